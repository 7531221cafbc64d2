namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Effective yield stress of the seat and stiffeners: F_y plus two thirds of the gap to F_u.
    /// </summary>
    public class EqStiffenedSeatedEffectiveYieldStress : EqEquation
    {
        /// <summary>
        /// Equation Manual 2nd Edition Part 2 p. 9-95
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="F_y"></param>
        /// <param name="F_u"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} appears twice in the symbol form and {10} twice in the value form because
                // F_y occurs in both terms.
                AddEquationToLog(@"{6} = {7} * ({8} + (2/3)*({9} - {8})) = {7} * ({10} + (2/3)*({11} - {10})) = {5}{12}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(207),  //6	Effective yield stress of seat and stiffeners
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7
                                                      EquationNomenclatureAISC360.DisplayName(258),  //8	Specified minimum yield stress
                                                      EquationNomenclatureAISC360.DisplayName(239),  //9	Specified minimum tensile strength
                                                      F_y.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),     
                                                      F_u.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),        
                                                      Result.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}")     //12
                                               },
                                                2,
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                AddEquationToLog(@"{6} = {7} + (2/3)*({8} - {7}) = {9} + (2/3)*({10} - {9}) = {5}{11}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(207),  //6	Effective yield stress of seat and stiffeners
                                                      EquationNomenclatureAISC360.DisplayName(258),  //7	Specified minimum yield stress
                                                      EquationNomenclatureAISC360.DisplayName(239),  //8	Specified minimum tensile strength
                                                      F_y.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),     
                                                      F_u.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),        
                                                      Result.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}")     //11
                                               },
                                                2,
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// Equation Manual 2nd Edition Part 2 p. 9-95
        /// Effective yield stress of seat and stiffeners (ksi, MPa).
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="F_y">Specified minimum yield stress (ksi, MPa).</param>
        /// <param name="F_u">Specified minimum tensile strength (ksi, MPa).</param>
        public static double Calc(double TimesFactor, double F_y, double F_u)
        {
            // 2.0 / 3.0 is floating-point; an integer 2 / 3 would be 0 and return F_y alone.
            // Example: F_y = 36 ksi and F_u = 58 ksi give 36 + 14.67 = 50.67 ksi. If F_u equals
            // F_y the result is F_y, and if F_u is below F_y the result falls under F_y. Both
            // stresses must share a unit.
            double result = TimesFactor * (F_y + (2.0 / 3.0) * (F_u - F_y));

            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, F_u, result);

            return result;
        }

        /// <summary>
        /// Equation Manual 2nd Edition Part 2 p. 9-95
        /// Effective yield stress of seat and stiffeners (ksi, MPa).
        /// </summary>
        /// <param name="F_y">Specified minimum yield stress (ksi, MPa).</param>
        /// <param name="F_u">Specified minimum tensile strength (ksi, MPa).</param>
        public static double Calc(double F_y, double F_u)
        {
            var dTimesFactor = 1;

            // Same value as the scaled overload with factor 1.
            double result = F_y + (2.0 / 3.0) * (F_u - F_y);

            if (IsLogginActive()) WriteToLog(dTimesFactor, F_y, F_u, result);

            return result;
        }
    }
}
