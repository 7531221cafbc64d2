namespace JalsaLia.BS5950_00.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>The interaction of tension and moment capacity (capacity ratio) from equation 44.</summary>
    public class EqCleatTensionCapacityInteraction : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="F_t">(F<sub>t</sub>) Bolt tension force.</param>
        /// <param name="P_ov">(P<sub>v</sub>) Overall tension capacity of the cleat.</param>
        /// <param name="M">(M) Moment due to tension forces.</param>
        /// <param name="M_ov">(M<sub>v</sub>) Overall moment capacity of the cleat.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double F_t, double P_ov, double M, double M_ov, double Result)
        {
            // The forces use the Force data type and the moments use MomentArea, each wrapped with
            // units. The result uses CapacityRatio and has no unit wrapper.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The "- 1" is part of the formula as written, so the reported value is the
                // combined ratio minus one rather than the ratio itself.
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + {10}/{11} - 1) = {7} * (({12}/{13}){1}2{1} + {14}/{15} - 1) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.InteractionTensionCapacity),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.Ft),
                        Nomenclature.DisplayName((int)All.Pov),
                        Nomenclature.DisplayName((int)All.M),
                        Nomenclature.DisplayName((int)All.Mov),
                        DoubleExtension.ToSmartString(F_t, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(P_ov, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M, DataType.MomentArea, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M_ov, DataType.MomentArea, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.CapacityRatio)
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + {9}/{10} - 1 = ({11}/{12}){1}2{1} + {13}/{14} - 1 = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.InteractionTensionCapacity),
                        Nomenclature.DisplayName((int)All.Ft),
                        Nomenclature.DisplayName((int)All.Pov),
                        Nomenclature.DisplayName((int)All.M),
                        Nomenclature.DisplayName((int)All.Mov),
                        DoubleExtension.ToSmartString(F_t, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(P_ov, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M, DataType.MomentArea, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M_ov, DataType.MomentArea, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.CapacityRatio)
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the interaction of tension and moment capacity (capacity ratio) from equation 44.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="F_t">(F<sub>t</sub>) Bolt tension force.</param>
        /// <param name="P_ov">(P<sub>v</sub>) Overall tension capacity of the cleat.</param>
        /// <param name="M">(M) Moment due to tension forces.</param>
        /// <param name="M_ov">(M<sub>v</sub>) Overall moment capacity of the cleat.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double F_t, double P_ov, double M, double M_ov)
        {
            // The tension term is squared and the moment term is linear, so the sign of F_t is
            // lost but a negative M lowers the result. Example: F_t = 100, P_ov = 200, M = 3, M_ov
            // = 10 gives 0.25 + 0.3 − 1 = −0.45. A result of 0 means the two terms together reach
            // exactly 1. A zero P_ov or M_ov gives an infinity, or NaN for 0/0, with no exception.
            double result = TimesFactor * (Math.Pow(F_t / P_ov, 2) + M / M_ov - 1);

            // Logging reads only the stored result, so the report and the returned value cannot
            // differ.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_t, P_ov, M, M_ov, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the interaction of tension and moment capacity (capacity ratio) from equation 44.
        /// </summary>
        /// <param name="F_t">(F<sub>t</sub>) Bolt tension force.</param>
        /// <param name="P_ov">(P<sub>v</sub>) Overall tension capacity of the cleat.</param>
        /// <param name="M">(M) Moment due to tension forces.</param>
        /// <param name="M_ov">(M<sub>v</sub>) Overall moment capacity of the cleat.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double F_t, double P_ov, double M, double M_ov)
        {
            // This overload is equivalent to Calc(1, F_t, P_ov, M, M_ov). The same rules for
            // division by zero and for signs apply.
            double result = Math.Pow(F_t / P_ov, 2) + M / M_ov - 1;

            if (IsLogginActive())
            {
                // The factor of 1 passed here keeps the log template choice the same as in the
                // factored overload.
                WriteToLog(1, F_t, P_ov, M, M_ov, result);
            }

            return result;
        }
    }
}
