/*
 * Computes a local shear capacity as 0.6 × p_y × (0.9 × l × t_w), optionally scaled by a factor,
 * and records the formula with its symbols and substituted values when logging is active. Both
 * Calc overloads compute the value first and log second, so the returned number is the same
 * whether or not logging is on. The overload without a factor logs with a factor of 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportWebLocalShearCapacityOneSide : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double p_y, double l, double t_w, double Result)
        {
            var texFactor = TimesFactor.ToSmartString(DataType.Factor);
            var texp_y = p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}");
            var texl = l.ToSmartString(DataType.Length, "{2}[", "]{2}");
            var text_w = t_w.ToSmartString(DataType.Length, "{2}[", "]{2}");
            var texResult = Result.ToSmartString(DataType.ForceInUnits, "{2}[", "]{2}");
            // Chooses between the plain template and one that shows the factor. Array positions
            // 0–5 hold fixed markers, so symbol names start at {6} and the formatted values follow
            // them.
            if (MustApplyTimesFactor(TimesFactor) == false)
                AddEquationToLog("{6} = 0.6*{7}*(0.9*{8}*{9}) = 0.6*{10}*(0.9*{11}*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(313), Nomenclature.DisplayName(323), Nomenclature.DisplayName(169), Nomenclature.DisplayName(374), texp_y, texl, text_w, texResult }, "BCSA-JSCSC p167", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} * (0.6*{8}*(0.9*{9}*{10})) = {7} * (0.6*{11}*(0.9*{12}*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(313), texFactor, Nomenclature.DisplayName(323), Nomenclature.DisplayName(169), Nomenclature.DisplayName(374), texp_y, texl, text_w, texResult }, "BCSA-JSCSC p167", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double p_y, double l, double t_w)
        {
            var Result = TimesFactor * (0.6 * p_y * (0.9 * l * t_w));

            if (IsLogginActive())
                WriteToLog(TimesFactor, p_y, l, t_w, Result);

            return Result;
        }

        public static double Calc(double p_y, double l, double t_w)
        {
            // Example: p_y = 275, l = 100, t_w = 10 gives 0.9 × 100 × 10 = 900, then 0.6 × 275 ×
            // 900 = 148500.
            var Result = 0.6 * p_y * (0.9 * l * t_w);

            if (IsLogginActive())
                WriteToLog(1, p_y, l, t_w, Result);

            return Result;
        }
    }
}
