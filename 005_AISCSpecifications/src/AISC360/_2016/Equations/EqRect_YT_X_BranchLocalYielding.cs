using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Class to calculate equation -
    /// Branch local yielding  
    /// </summary>
    public class EqRect_YT_X_BranchLocalYielding : EqEquation
    {
        #region Private Functions
        /// <summary>
        /// Both templates print the same terms twice, first as symbols and then as values, so the
        /// two halves must list their terms in the same order. The first six array entries fill {0}
        /// to {5}, so named terms start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_yb, double t_b, double H_b, double B_e, double Result)
        {
            // The factored template uses {7} in both halves, so the same factor value appears
            // beside the symbols and beside the numbers.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*(2*{10} + 2*{11} - 4*{9})) = {7} * ({12}*{13}*(2*{14} + 2*{15} - 4*{13})) = {5}{16}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(116),  //6
                        TimesFactor.ToSmartString(), //7
                        EquationNomenclatureAISC360Truss.DisplayName(58),  //8
                        EquationNomenclatureAISC360Truss.DisplayName(161),  //9
                        EquationNomenclatureAISC360Truss.DisplayName(71),  //10
                        EquationNomenclatureAISC360Truss.DisplayName(12), //11 
                        F_yb.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //12
                        t_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"), //13
                        H_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),  //14
                        B_e.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"), //15
                        Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") }, //16
                        "Eq. K2-12  (2010)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*(2*{9} + 2*{10} - 4*{8}) = {11}*{12}*(2*{13} + 2*{14} - 4*{12}) = {5}{15}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(116),  //6
                        EquationNomenclatureAISC360Truss.DisplayName(58),  //7
                        EquationNomenclatureAISC360Truss.DisplayName(161),  //8
                        EquationNomenclatureAISC360Truss.DisplayName(71),  //9
                        EquationNomenclatureAISC360Truss.DisplayName(12),  //10
                        F_yb.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //11
                        t_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),  //12
                        H_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),  //13
                        B_e.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),  //14
                        Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") },  //15
                        "Eq. K2-12  (2010)", EQuationPriority.Medium);
            }
        }
        #endregion

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Branch local yielding  .</para>
        /// </summary>
        /// <param name="TimesFactor">Factor for multiplication result.</param>
        /// <param name="F_yb">The F_yb. Yield strength of brace.</param>
        /// <param name="t_b">The t_b. Wall thickness of brace.</param>
        /// <param name="H_b">The H_b. Depth of brace.</param>
        /// <param name="B_e">The B_e. Effective width of brace.</param>
        /// <returns>
        /// <para>Axial strength for branch local yielding </para>
        /// <para>  F_yb * t_b * (2 * H_b + 2 * B_e - 4 * t_b)  </para>
        /// </returns>
        public static double Calc(double TimesFactor, double F_yb, double t_b, double H_b, double B_e)
        {
            // Example: F_yb = 350, t_b = 10, H_b = 200, B_e = 150 gives 2*200 + 2*150 - 4*10 =
            // 660, so 350*10*660 = 2,310,000 before TimesFactor. The bracket goes negative only if
            // 4*t_b exceeds 2*H_b + 2*B_e, and nothing here checks for that.
            double Result = TimesFactor * (F_yb * t_b * (2 * H_b + 2 * B_e - 4 * t_b));

            // Result is computed before logging, so the log shows exactly the value returned. When
            // logging is off, no strings are formatted.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_yb, t_b, H_b, B_e, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Branch local yielding  .</para>
        /// </summary>
        /// <param name="F_yb">The F_yb. Yield strength of brace.</param>
        /// <param name="t_b">The t_b. Wall thickness of brace.</param>
        /// <param name="H_b">The H_b. Depth of brace.</param>
        /// <param name="B_e">The B_e. Effective width of brace.</param>
        /// <returns>
        /// <para>Axial strength for branch local yielding </para>
        /// <para>  F_yb * t_b * (2 * H_b + 2 * B_e - 4 * t_b)  </para>
        /// </returns>
        public static double Calc(double F_yb, double t_b, double H_b, double B_e)
        {
            // Same formula as the factored overload, with no multiplier applied.
            double Result = F_yb * t_b * (2 * H_b + 2 * B_e - 4 * t_b);

            // Passes 1.0 as the factor so the shared logger can still choose a template. The
            // returned value is never scaled.
            if (IsLogginActive()) WriteToLog(1.0, F_yb, t_b, H_b, B_e, Result);

            return Result;
        }

    }
}
