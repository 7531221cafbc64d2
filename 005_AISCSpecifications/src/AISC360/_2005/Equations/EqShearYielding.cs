/*
 * Computes shear yielding strength as PhiOmega × 0.60 × F_y × A_g, optionally multiplied by a
 * factor, for AISC Eq. J4-3. Each Calc overload computes the value before handing inputs and
 * result to WriteToLog, and only when logging is active. WriteToLog logs the formula with symbols
 * and then with formatted numbers, marked high priority, and includes the factor only when
 * MustApplyTimesFactor accepts it.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework;
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Follows the same layout as the shear rupture equation but uses yield stress and gross area
    /// in place of tensile strength and net area.
    /// </summary>
    public class EqShearYielding : EqEquation
    {
        /// <summary>
        /// Equation J4-3
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega"></param>
        /// <param name="F_y"></param>
        /// <param name="A_g"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_g, double Result)
        {

            // The branch only changes the logged text; both paths record the same result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} to {10} are the symbols for the factor, yield stress and gross area, and
                // {11} to {13} their formatted values, so symbols and numbers line up position by
                // position.
                AddEquationToLog(@"{6} = {7} * ({8}*0.60*{9}*{10}) = {7} * ({11}*0.60*{12}*{13}) = {5}{14}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(582), //6
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7
                                                      EquationNomenclatureAISC360.DisplayName(568), //8
                                                      EquationNomenclatureAISC360.DisplayName(258), //9
                                                      EquationNomenclatureAISC360.DisplayName(17), //10
                                                      PhiOmega.ToSmartString(DataType.UNITLESS),    //11
                                                      F_y.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),         //12
                                                      A_g.ToSmartString(DataType.AREA, "{2}[", "]{2}"),           //13
                                                      Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),     //14
                                               },
                                                "Eq. J4-3",
                                                 EQuationPriority.High
                                               );
            }
            else
            {
                // With no factor entry in the array, the symbols occupy {7} to {9} and the values
                // {10} to {12}.
                AddEquationToLog(@"{6} = {7}*0.60*{8}*{9} = {10}*0.60*{11}*{12} = {5}{13}{5}",
														   new string[]
											   { 
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(582), //6
                EquationNomenclatureAISC360.DisplayName(568), //7
                EquationNomenclatureAISC360.DisplayName(258), //8
                EquationNomenclatureAISC360.DisplayName(17), //9
                PhiOmega.ToSmartString(DataType.UNITLESS),    //10
                F_y.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),         //11
                A_g.ToSmartString(DataType.AREA, "{2}[", "]{2}"),           //12
                Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),     //13
                                               },
                                                "Eq. J4-3",
                                                 EQuationPriority.High
                                               );
            }
        }

        /// <summary>
        /// Equation J4-3
        /// Yielding Strength (kips, N)
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega">Resistance safety factor - Compression</param>
        /// <param name="F_y">Specified minimum yield strength (ksi, MPa)</param>
        /// <param name="A_g">The gross area subjected to shear (in2,mm2).</param>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_g)
        {
            // With PhiOmega = 1.0, F_y = 50 and A_g = 3 the result is 1.0 × 0.6 × 50 × 3 = 90; a
            // negative or zero area carries straight through to the result.
            var result = TimesFactor * (PhiOmega * 0.6 * F_y * A_g);

            // Logging runs after the calculation, so the logged result equals the returned one.
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, A_g, result);

            return result;
        }

        /// <summary>
        /// Equation J4-3
        /// Yielding Strength (kips, N)
        /// </summary>
        /// <param name="PhiOmega">Resistance safety factor - Compression</param>
        /// <param name="F_y">Specified minimum yield strength (ksi, MPa)</param>
        /// <param name="A_g">The gross area subjected to shear (in2,mm2).</param>
        public static double Calc(double PhiOmega, double F_y, double A_g)
        {
            // The factor of 1 is passed only to WriteToLog and is not used in the formula.
            var dTimesFactor = 1;
            // The 0.6 here must stay in step with the 0.60 written in both log templates.
            var result = PhiOmega * 0.6 * F_y * A_g;

            // No log entry is made when logging is off; the value is returned regardless.
            if (IsLogginActive()) WriteToLog(dTimesFactor, PhiOmega, F_y, A_g, result);

            return result;
        }
    }
}
