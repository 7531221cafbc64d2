/*
 * Computes a moment as force H_cUFM times eccentricity e_load, with an optional factor, and logs
 * it when logging is active. The log labels the force input "ErectionBraceHc", the same label
 * EqColumnConnectorHc gives its result. When that result is passed in here, the two entries read
 * as one chain.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Elements;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqColumnConnectorMc : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_cUFM, double e_load, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Force, length and moment use the ForceDouble, LengthLength and MomentDouble
                // formats, each wrapped in the {2} unit token; {7} repeats so the factor leads
                // both forms.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "ErectionBraceM", TimesFactor.ToSmartString(), "ErectionBraceHc", "ErectionBraceE", H_cUFM.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}"), e_load.ToSmartString(DataType.LengthLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentDouble, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "ErectionBraceM", "ErectionBraceHc", "ErectionBraceE", H_cUFM.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}"), e_load.ToSmartString(DataType.LengthLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentDouble, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double H_cUFM, double e_load)
        {
            // Example: H_cUFM = 30 and e_load = 0.2 give 6; the sign follows the product, so a
            // negative eccentricity gives a negative moment.
            var m = TimesFactor * (H_cUFM * e_load);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_cUFM, e_load, m);
            }
            return m;
        }

        /// <summary>
        /// Factor-free overload; it passes 1 as the factor to the shared logger.
        /// </summary>
        public static double Calc(double H_cUFM, double e_load)
        {
            var m = H_cUFM * e_load;

            if (IsLogginActive())
            {
                WriteToLog(1, H_cUFM, e_load, m);
            }
            return m;
        }
    }
}
