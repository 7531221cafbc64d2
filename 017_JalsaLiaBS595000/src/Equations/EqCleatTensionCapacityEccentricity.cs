namespace JalsaLia.BS5950_00.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>A factor for eccentricity in bolts correction for axial tension capacity.</summary>
    public class EqCleatTensionCapacityEccentricity : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_1">(l<sub>1</sub>) Length of the fin plate along the leg of the supporting member.</param>
        /// <param name="teta_2">(θ<sub>2</sub>) The angle between the supported member and a vertical line (0° for vertical members, 90° for horizontal members and 45° for diagonal members).</param>
        /// <param name="r_c">(r<sub>c</sub>) The root radius of the leg of the supporting member.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double L_1, double teta_2, double r_c, double t, double Result)
        {
            // Indices 0 to 5 of the argument array are fixed markup tokens in both branches, so
            // symbol names and values start at {6}. Every placeholder number in the template must
            // move with the array order.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this form, {7} is the factor. {8} to {11} are the symbol names and {12} to
                // {15} their values, so each symbol name sits at its value's index minus four.
                AddEquationToLog("{6} = {7} * ({8}*sin({9}) - ({10} + {11}/2)/(2){1}1/2{1}) = {7} * ({12}*sin({13}) - ({14} + {15}/2)/(2){1}1/2{1}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.y1),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.l1),
                        Nomenclature.DisplayName((int)All.teta2),
                        Nomenclature.DisplayName((int)All.rc),
                        Nomenclature.DisplayName((int)All.t),
                        DoubleExtension.ToSmartString(L_1, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(teta_2),
                        DoubleExtension.ToSmartString(r_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                // Without the factor, every index from {7} on is one lower than in the factored
                // template. Editing one branch does not update the other.
                AddEquationToLog("{6} = {7}*sin({8}) - ({9} + {10}/2)/(2){1}1/2{1} = {11}*sin({12}) - ({13} + {14}/2)/(2){1}1/2{1} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.y1),
                        Nomenclature.DisplayName((int)All.l1),
                        Nomenclature.DisplayName((int)All.teta2),
                        Nomenclature.DisplayName((int)All.rc),
                        Nomenclature.DisplayName((int)All.t),
                        DoubleExtension.ToSmartString(L_1, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(teta_2),
                        DoubleExtension.ToSmartString(r_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the factor for eccentricity in bolts correction for axial tension capacity.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_1">(l<sub>1</sub>) Length of the fin plate along the leg of the supporting member.</param>
        /// <param name="teta_2">(θ<sub>2</sub>) The angle between the supported member and a vertical line (0° for vertical members, 90° for horizontal members and 45° for diagonal members).</param>
        /// <param name="r_c">(r<sub>c</sub>) The root radius of the leg of the supporting member.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double L_1, double teta_2, double r_c, double t)
        {
            // Math.Sin reads teta_2 in radians. Example: L_1 = 100, teta_2 = π/2, r_c = 10, t = 10
            // gives 100·1 − (10 + 5)/√2 = 100 − 10.607 = 89.39. With a small L_1 or small angle,
            // the root term wins and the result goes negative, which is returned as is.
            double result = (MustApplyTimesFactor(TimesFactor) ? TimesFactor : 1) * (L_1 * Math.Sin(teta_2) - (r_c + t / 2) / Math.Sqrt(2));

            // The result is computed before the logging check, so the returned value is the same
            // whether the report is written or not.
            if (IsLogginActive())
            {
                // The report receives the computed result rather than recomputing it, so the
                // printed value always matches what the method returns.
                WriteToLog(TimesFactor, L_1, teta_2, r_c, t, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the factor for eccentricity in bolts correction for axial tension capacity.
        /// </summary>
        /// <param name="L_1">(l<sub>1</sub>) Length of the fin plate along the leg of the supporting member.</param>
        /// <param name="teta_2">(θ<sub>2</sub>) The angle between the supported member and a vertical line (0° for vertical members, 90° for horizontal members and 45° for diagonal members).</param>
        /// <param name="r_c">(r<sub>c</sub>) The root radius of the leg of the supporting member.</param>
        /// <param name="t">(t) Thickness of shear tab.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double L_1, double teta_2, double r_c, double t)
        {
            // This overload is the factored formula with the multiplier left out, so it equals
            // Calc(1, L_1, teta_2, r_c, t).
            double result = L_1 * Math.Sin(teta_2) - (r_c + t / 2) / Math.Sqrt(2);

            if (IsLogginActive())
            {
                // A factor of 1 is passed here so that WriteToLog picks its template from the same
                // MustApplyTimesFactor test as the factored overload.
                WriteToLog(1, L_1, teta_2, r_c, t, result);
            }

            return result;
        }
    }
}
