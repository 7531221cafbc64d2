/*
 * Computes an effective area as effective width times thickness, b_e * t, optionally scaled by a
 * factor, and logs the working when logging is active. Both Calc overloads compute first and use
 * one writer. That writer attaches the same clause reference string in either branch and labels
 * the result as an area.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// </summary>
    public class EqMemberCompressiveEffectiveArea : EqEquation
    {
        #region Helper

        /// <summary>
        /// The factored template puts the factor at index 7 and the values at indices 10 to 12. The
        /// plain template drops the factor, so its values sit at 9 to 11.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_e, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("AreaEffective"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("FlangeWidthEff"),
                        NomenclatureMembers.DisplayName("TheiknessOfMaterial"),
                        b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                        },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("AreaEffective"),
                        NomenclatureMembers.DisplayName("FlangeWidthEff"),
                        NomenclatureMembers.DisplayName("TheiknessOfMaterial"),
                        b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                        },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
        }

        #endregion

        /// <summary>
        /// Calculates the member's compressive effective area.
        /// </summary>
        /// <param name="TimesFactor">> The times factor.</param>
        /// <param name="b_e">> The FlangeWidthEff.</param>
        /// <param name="t">> The TheiknessOfMaterial.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_e, double t)
        {
            // Example: b_e = 150 mm and t = 10 mm give 1500 mm², and TimesFactor 0.9 gives 1350
            // mm². The factor scales the product, so it is applied once rather than to each
            // length.
            double result = TimesFactor * (b_e * t);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_e, t, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the member's compressive effective area.
        /// </summary>
        ///<param name="b_e">> The FlangeWidthEff.</param>
        ///<param name="t">> The TheiknessOfMaterial.</param>
        public static double Calc(double b_e, double t)
        {
            // Unscaled product; the writer receives 1 and uses the template without the factor.
            double result = (b_e * t);
            if (IsLogginActive())
            {
                WriteToLog(1, b_e, t, result);
            }
            return result;
        }
    }
}
