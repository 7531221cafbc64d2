/*
 * Computes a compression capacity as the product phi * k_f * A_n * (phi_m * f_y), optionally
 * scaled by TimesFactor, and logs the working when logging is active. Both Calc overloads compute
 * first, then pass the inputs and the result to one writer that picks the factored or unfactored
 * template. The log labels A_n as an area, f_y as a stress and the result as a force, all
 * formatted in the global unit system.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation calc plate for the member's compression capacity of a structural section clause 3.11.3 DesignGuide25.
    /// </summary>
    public class EqMemberCompressionCapacity : EqEquation
    {
        #region Helper

        /// <summary>
        /// Both templates list five display names, then the five formatted inputs, then the result.
        /// The factored template inserts the factor at index 7, so every later index is one higher
        /// than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double k_f, double A_n, double phi_m, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*({11}*{12})) = {7} * ({13}*{14}*{15}*({16}*{17})) = {5}{18}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("CompressionCapacity"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("SectionCapacity"),
                        NomenclatureMembers.DisplayName("CorrectionFactorDim"),
                        NomenclatureMembers.DisplayName("AreaEffective"),
                        NomenclatureMembers.DisplayName("CompressionMaterialFactor"),
                        NomenclatureMembers.DisplayName("CompressiveStrength"),
                        phi.ToSmartString(DataType.None),
                        k_f.ToSmartString(DataType.None),
                        A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        phi_m.ToSmartString(DataType.None),
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*({10}*{11}) = {12}*{13}*{14}*({15}*{16}) = {5}{17}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("CompressionCapacity"),
                        NomenclatureMembers.DisplayName("SectionCapacity"),
                        NomenclatureMembers.DisplayName("CorrectionFactorDim"),
                        NomenclatureMembers.DisplayName("AreaEffective"),
                        NomenclatureMembers.DisplayName("CompressionMaterialFactor"),
                        NomenclatureMembers.DisplayName("CompressiveStrength"),
                        phi.ToSmartString(DataType.None),
                        k_f.ToSmartString(DataType.None),
                        A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        phi_m.ToSmartString(DataType.None),
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.Medium);
            }
        }

        #endregion

        /// <summary>
        /// Calculates the member's compression capacity of a structural section.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="k_f">The k f.</param>
        /// <param name="A_n">The a n.</param>
        /// <param name="phi_m">The phi m.</param>
        /// <param name="f_y">The f y.</param>
        public static double Calc(double TimesFactor, double phi, double k_f, double A_n, double phi_m, double f_y)
        {
            // Every term multiplies, so a zero in any input gives zero capacity and a negative
            // input flips the sign. Example: phi 0.9, k_f 1.0, A_n 1000 mm², phi_m 1.0 and f_y 300
            // MPa give 0.9 * 1.0 * 1000 * 300 = 270000 N, or 270 kN.
            double result = TimesFactor * (phi * k_f * A_n * (phi_m * f_y));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, k_f, A_n, phi_m, f_y, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the member's compression capacity of a structural section.
        /// </summary>
        /// <param name="phi">The phi.</param>
        /// <param name="k_f">The k f.</param>
        /// <param name="A_n">The a n.</param>
        /// <param name="phi_m">The phi m.</param>
        /// <param name="f_y">The f y.</param>
        public static double Calc(double phi, double k_f, double A_n, double phi_m, double f_y)
        {
            // Identical product without the factor; the writer receives 1 and uses the plain
            // template.
            double result = phi * k_f * A_n * (phi_m * f_y);
            if (IsLogginActive())
            {
                WriteToLog(1, phi, k_f, A_n, phi_m, f_y, result);
            }
            return result;
        }
    }
}
