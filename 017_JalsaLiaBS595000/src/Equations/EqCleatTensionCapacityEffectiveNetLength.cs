namespace JalsaLia.BS5950_00.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>Effective net length for one angle in a group of bolts.</summary>
    public class EqCleatTensionCapacityEffectiveNetLength : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="e_e">(e<sub>e</sub>) Edge distance from the angle edge to the side of the bolt hole containing the bolt.</param>
        /// <param name="n">(n) Number of bolts in the group under consideration.</param>
        /// <param name="p_e">(p<sub>e</sub>) Gauge spacing of the bolts.</param>
        /// <param name="D_h">(d<sub>h</sub>) Diameter of bolt hole.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double e_e, int n, double p_e, double D_h, double Result)
        {
            // Only the factored branch adds {7}. Every later placeholder in the plain template is
            // one lower, so the two templates must be edited together.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The count n is written with Convert.ToString and without the unit wrapper used
                // for the lengths, because it is a pure number.
                AddEquationToLog("{6} = {7} * (2*{8} + ({9} - 1)*{10} - {9}*{11}) = {7} * (2*{12} + ({13} - 1)*{14} - {13}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.NetLength),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.ee),
                        Nomenclature.DisplayName((int)All.n),
                        Nomenclature.DisplayName((int)All.pe),
                        Nomenclature.DisplayName((int)All.dh),
                        DoubleExtension.ToSmartString(e_e, DataType.Length, "{2}[", "]{2}"),
                        System.Convert.ToString(n),
                        DoubleExtension.ToSmartString(p_e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(D_h, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + ({8} - 1)*{9} - {8}*{10} = 2*{11} + ({12} - 1)*{13} - {12}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.NetLength),
                        Nomenclature.DisplayName((int)All.ee),
                        Nomenclature.DisplayName((int)All.n),
                        Nomenclature.DisplayName((int)All.pe),
                        Nomenclature.DisplayName((int)All.dh),
                        DoubleExtension.ToSmartString(e_e, DataType.Length, "{2}[", "]{2}"),
                        System.Convert.ToString(n),
                        DoubleExtension.ToSmartString(p_e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(D_h, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the effective net length for one angle in a group of bolts.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="e_e">(e<sub>e</sub>) Edge distance from the angle edge to the side of the bolt hole containing the bolt.</param>
        /// <param name="n">(n) Number of bolts in the group under consideration.</param>
        /// <param name="p_e">(p<sub>e</sub>) Gauge spacing of the bolts.</param>
        /// <param name="D_h">(d<sub>h</sub>) Diameter of bolt hole.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double e_e, int n, double p_e, double D_h)
        {
            // Writing (n - 1d) makes the bracket floating-point before it is scaled by p_e.
            // Example: e_e = 30, n = 3, p_e = 70, D_h = 22 gives 60 + 140 − 66 = 134. With n = 1
            // this is 2·e_e − D_h. With n = 0 it falls to 2·e_e − p_e.
            double result = (MustApplyTimesFactor(TimesFactor) ? TimesFactor : 1d) * (2 * e_e + (n - 1d) * p_e - n * D_h);

            // Logging happens after the calculation and only reads the result, so turning the
            // report off never changes the value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_e, n, p_e, D_h, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the effective net length for one angle in a group of bolts.
        /// </summary>
        /// <param name="e_e">(e<sub>e</sub>) Edge distance from the angle edge to the side of the bolt hole containing the bolt.</param>
        /// <param name="n">(n) Number of bolts in the group under consideration.</param>
        /// <param name="p_e">(p<sub>e</sub>) Gauge spacing of the bolts.</param>
        /// <param name="D_h">(d<sub>h</sub>) Diameter of bolt hole.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double e_e, int n, double p_e, double D_h)
        {
            // This is the same formula as the factored overload with the multiplier left out. A
            // negative result is returned without clamping.
            double result = 2 * e_e + (n - 1d) * p_e - n * D_h;

            if (IsLogginActive())
            {
                // The factor of 1 lets WriteToLog decide which template to use, exactly as the
                // factored overload does.
                WriteToLog(1, e_e, n, p_e, D_h, result);
            }

            return result;
        }
    }
}
