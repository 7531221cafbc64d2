namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework;
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Bearing dimension parameter, 2 + 0.866 * T / L_SS, optionally scaled. The ratio makes it
    /// unitless, so T and L_SS only need to share a unit.
    /// </summary>
    public class EqStiffenedSeatedFactorC : EqEquation
    {
        /// <summary>
        ///  Equation p. 9-96
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="T">Stiffened seat thickness</param>
        /// <param name="L_SS">Longer leg of single angle seat or width of outstanding element of the stiffened seat</param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double T, double L_SS, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result {12} is formatted as UNITLESS, while T and L_SS are shown as lengths.
                AddEquationToLog(@"{6} = {7} * (2 + 0.866*({8}/{9})) = {7} * (2 + 0.866*({10}/{11})) = {5}{12}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(120),  //6	Bearing dimension parameter
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7 
                                                      EquationNomenclatureAISC360.DisplayName(698),  //8	[1-1]  Stiffened seat thickness (thickness of angle leg projecting beyond the edge of the support)
                                                      EquationNomenclatureAISC360.DisplayName(400),  //9	[1-1]  Longer leg of single angle seat or width of outstanding element of the stiffened seat
                                                      T.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),      
                                                      L_SS.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),      
                                                      Result.ToSmartString(DataType.UNITLESS)    //12
                                               },
                                                2,
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                AddEquationToLog(@"{6} = 2 + 0.866*({7}/{8}) = 2 + 0.866*({9}/{10}) = {5}{11}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(120),  //6	Bearing dimension parameter
                                                      EquationNomenclatureAISC360.DisplayName(698),  //7	[1-1]  Stiffened seat thickness (thickness of angle leg projecting beyond the edge of the support)
                                                      EquationNomenclatureAISC360.DisplayName(400),  //8	[1-1]  Longer leg of single angle seat or width of outstanding element of the stiffened seat
                                                      T.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),      
                                                      L_SS.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),      
                                                      Result.ToSmartString(DataType.UNITLESS)    //11
                                               },
                                                2,
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// LRFD p. 9-96
        /// Bearing dimension parameter
        /// Gusset plates
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="T">[1-1]  Stiffened seat thickness (thickness of angle leg projecting beyond the edge of the support)</param>
        /// <param name="L_SS">[1-1]  Longer leg of single angle seat or width of outstanding element of the stiffened seat</param>
        public static double Calc(double TimesFactor, double T, double L_SS)
        {
            // Example: T = 0.5 in and L_SS = 5 in give 2 + 0.866 * 0.1 = 2.0866. With factor 1,
            // nonnegative T and positive L_SS, the result is at least 2. Because this is double
            // division, L_SS = 0 returns infinity (or NaN if T is also 0) rather than throwing.
            var result = TimesFactor * (2 + 0.866 * (T / L_SS));

            if (IsLogginActive()) WriteToLog(TimesFactor, T, L_SS, result);

            return result;
        }

        /// <summary>
        /// LRFD p. 9-96
        /// Bearing dimension parameter
        /// Gusset plates
        /// </summary>
        /// <param name="T">[1-1]  Stiffened seat thickness (thickness of angle leg projecting beyond the edge of the support)</param>
        /// <param name="L_SS">[1-1]  Longer leg of single angle seat or width of outstanding element of the stiffened seat</param>
        public static double Calc(double T, double L_SS)
        {
            var dTimesFactor = 1;

            // Same value as Calc(1, T, L_SS).
            var result = 2 + 0.866 * (T / L_SS);

            if (IsLogginActive()) WriteToLog(dTimesFactor, T, L_SS, result);

            return result;
        }
    }
}
