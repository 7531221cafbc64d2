/*
 * Computes a per-bolt bearing capacity of a supporting web as the product k_bs × d × t_w × p_bs,
 * optionally scaled by a factor, and logs the substituted formula when logging is active. Both
 * Calc overloads compute the value first and then log it. The overload without a factor logs with
 * a factor of 1, and MustApplyTimesFactor decides whether the factor appears in the logged text.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportingWebBearingCapacityPerBolt : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double k_bs, double d, double t_w, double p_bs, double Result)
        {
            var texFactor = TimesFactor.ToSmartString(DataType.Factor);
            // k_bs is formatted as a dimensionless factor, so unlike the length and stress inputs
            // it is not wrapped in the {2}[ … ]{2} delimiters.
            var texk_bs = k_bs.ToSmartString(DataType.Factor);
            var texd = d.ToSmartString(DataType.Length, "{2}[", "]{2}");
            var text_w = t_w.ToSmartString(DataType.Length, "{2}[", "]{2}");
            var texp_bs = p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}");
            var texResult = Result.ToSmartString(DataType.ForceInUnits, "{2}[", "]{2}");
            if (MustApplyTimesFactor(TimesFactor) == false)
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), Nomenclature.DisplayName(164), Nomenclature.DisplayName(64), Nomenclature.DisplayName(374), Nomenclature.DisplayName(270), texk_bs, texd, text_w, texp_bs, texResult }, "Cl. 6.3.3.3", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), texFactor, Nomenclature.DisplayName(164), Nomenclature.DisplayName(64), Nomenclature.DisplayName(374), Nomenclature.DisplayName(270), texk_bs, texd, text_w, texp_bs, texResult }, "Cl. 6.3.3.3", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double k_bs, double d, double t_w, double p_bs)
        {
            var Result = TimesFactor * (k_bs * d * t_w * p_bs);

            if (IsLogginActive())
                WriteToLog(TimesFactor, k_bs, d, t_w, p_bs, Result);

            return Result;
        }

        public static double Calc(double k_bs, double d, double t_w, double p_bs)
        {
            // Example: k_bs = 1, d = 20, t_w = 10, p_bs = 460 gives 20 × 10 = 200, then 200 × 460
            // = 92000. A zero in any input gives zero.
            var Result = k_bs * d * t_w * p_bs;

            if (IsLogginActive())
                WriteToLog(1, k_bs, d, t_w, p_bs, Result);

            return Result;
        }
    }
}
