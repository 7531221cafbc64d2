/*
 * Computes y_bh minus half of d, optionally scaled by a times factor, and logs the working when
 * logging is active. Every input and the result are formatted as lengths. Each overload evaluates
 * the expression once, hands the result to WriteToLog, and then returns it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacitySingleDeltaY : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double y_bh, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The "/2" in the template is literal text; it matches the d / 2 in Calc and is
                // not a placeholder.
                AddEquationToLog("{6} = {7} * ({8} - {9}/2) = {7} * ({10} - {11}/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(161), TimesFactor.ToSmartString(), Nomenclature.DisplayName(661), Nomenclature.DisplayName(114),
                y_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8}/2 = {9} - {10}/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(161), Nomenclature.DisplayName(661), Nomenclature.DisplayName(114),
                y_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double y_bh, double d)
        {
            // d / 2 is evaluated before the subtraction. Example: y_bh 180 and d 400 give 180 -
            // 200 = -20, so the result can be negative and nothing here clamps it.
            double result = TimesFactor * (y_bh - d / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, y_bh, d, result);
            }

            return result;
        }

        public static double Calc(double y_bh, double d)
        {
            double result = y_bh - d / 2;

            if (IsLogginActive())
            {
                // Logs with factor 1, which is the value the single-factor overload implicitly
                // applies.
                WriteToLog(1, y_bh, d, result);
            }

            return result;
        }
    }
}
