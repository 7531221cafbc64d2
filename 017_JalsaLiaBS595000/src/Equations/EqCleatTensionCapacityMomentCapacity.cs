namespace JalsaLia.BS5950_00.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>The plastic moment capacity of the combined net section from equation 45.</summary>
    public class EqCleatTensionCapacityMomentCapacity : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_e">(L<sub>e</sub>) Effective net length of the fin plate.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <param name="p_uv">(p<sub>uv</sub> or p<sub>uc</sub>) Design strength of the plate.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double L_e, double t, double p_uv, double Result)
        {
            // The strength is displayed under the py symbol and formatted as Stress. The result is
            // formatted as MomentArea.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this form, {7} is the factor and {11} to {13} are the values. The plain
                // template below renumbers each of them one lower.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}*{10}/4) = {7} * ({11}*{12}{1}2{1}*{13}/4) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.Mov),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.NetLength),
                        Nomenclature.DisplayName((int)All.t),
                        Nomenclature.DisplayName((int)All.py),
                        DoubleExtension.ToSmartString(L_e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(p_uv, DataType.Stress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.MomentArea, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}*{9}/4 = {10}*{11}{1}2{1}*{12}/4 = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.Mov),
                        Nomenclature.DisplayName((int)All.NetLength),
                        Nomenclature.DisplayName((int)All.t),
                        Nomenclature.DisplayName((int)All.py),
                        DoubleExtension.ToSmartString(L_e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(p_uv, DataType.Stress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.MomentArea, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the plastic moment capacity of the combined net section from equation 45.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_e">(L<sub>e</sub>) Effective net length of the fin plate.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <param name="p_uv">(p<sub>uv</sub> or p<sub>uc</sub>) Design strength of the plate.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double L_e, double t, double p_uv)
        {
            // L_e·t²/4 is the plastic modulus of a rectangle L_e wide and t thick, multiplied by
            // the strength. Example: L_e = 134 mm, t = 10 mm, p_uv = 275 N/mm² gives 134·100·275/4
            // = 921,250 N·mm. Because t is squared, doubling the thickness quadruples the
            // capacity. A negative L_e from the net-length step carries through as a negative
            // capacity.
            double result = TimesFactor * (L_e * Math.Pow(t, 2) * p_uv / 4);

            // The result is fixed before the logging check, so turning the report on or off cannot
            // change it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_e, t, p_uv, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the plastic moment capacity of the combined net section from equation 45.
        /// </summary>
        /// <param name="L_e">(L<sub>e</sub>) Effective net length of the fin plate.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <param name="p_uv">(p<sub>uv</sub> or p<sub>uc</sub>) Design strength of the plate.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double L_e, double t, double p_uv)
        {
            // This overload is equivalent to Calc(1, L_e, t, p_uv).
            double result = L_e * Math.Pow(t, 2) * p_uv / 4;

            if (IsLogginActive())
            {
                // The factor of 1 passed here keeps the log template choice the same as in the
                // factored overload.
                WriteToLog(1, L_e, t, p_uv, result);
            }

            return result;
        }
    }
}
