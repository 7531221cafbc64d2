namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>The axial tensile capacity of the fin plate from equation 45.</summary>
    public class EqCleatTensionCapacityTensileCapacity : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_e">(L<sub>e</sub>) Effective net length of the fin plate.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <param name="p_uv">(p<sub>uv</sub> or p<sub>uc</sub>) Design strength of the plate.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double L_e, double t, double p_uv, double Result)
        {
            // This class takes the same inputs as the moment capacity but uses t linearly, so its
            // result is formatted as Force rather than MomentArea.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this form, {7} is the factor and {11} to {13} are the values. The plain
                // template below renumbers each of them one lower.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.Pov),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.NetLength),
                        Nomenclature.DisplayName((int)All.t),
                        Nomenclature.DisplayName((int)All.py),
                        DoubleExtension.ToSmartString(L_e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(p_uv, DataType.Stress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.Pov),
                        Nomenclature.DisplayName((int)All.NetLength),
                        Nomenclature.DisplayName((int)All.t),
                        Nomenclature.DisplayName((int)All.py),
                        DoubleExtension.ToSmartString(L_e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(p_uv, DataType.Stress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the axial tensile capacity of the fin plate from equation 45.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_e">(L<sub>e</sub>) Effective net length of the fin plate.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <param name="p_uv">(p<sub>uv</sub> or p<sub>uc</sub>) Design strength of the plate.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double L_e, double t, double p_uv)
        {
            // Example: L_e = 134 mm, t = 10 mm, p_uv = 275 N/mm² gives 134·10·275 = 368,500 N. The
            // capacity scales linearly with each input, and a zero or negative L_e carries
            // straight through.
            double result = TimesFactor * (L_e * t * p_uv);

            // The result is fixed before the logging check, so turning the report on or off cannot
            // change it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_e, t, p_uv, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the axial tensile capacity of the fin plate from equation 45.
        /// </summary>
        /// <param name="L_e">(L<sub>e</sub>) Effective net length of the fin plate.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <param name="p_uv">(p<sub>uv</sub> or p<sub>uc</sub>) Design strength of the plate.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double L_e, double t, double p_uv)
        {
            // This overload is equivalent to Calc(1, L_e, t, p_uv).
            double result = L_e * t * p_uv;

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
