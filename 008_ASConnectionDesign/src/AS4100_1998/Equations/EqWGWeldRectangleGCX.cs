/*
 * Computes half of weld_b, optionally multiplied by a times factor, and logs the worked equation
 * when logging is active. Calc computes first, and WriteToLog then picks a template with or
 * without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldRectangleGCX : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double weld_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "c_gx", TimesFactor.ToSmartString(), "weld_b", weld_b.ToSmartString(DataType.GRAD_SMALL_DASH), Result.ToSmartString(DataType.GRAD_SMALL_DASH)
                }, "ASI Handbook 1 Table 25");
                // Returning here prevents the unfactored template below from also being logged.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}", new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "c_gx", "weld_b", weld_b.ToSmartString(DataType.GRAD_SMALL_DASH), Result.ToSmartString(DataType.GRAD_SMALL_DASH)
            }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_b)
        {
            // Example: weld_b = 150 gives 75, and TimesFactor = 2 gives 150.
            double result = TimesFactor * (weld_b / 2);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_b, result);
            }
            return result;
        }

        public static double Calc(double weld_b)
        {
            double result = weld_b / 2;
            if (EqEquation.IsLogginActive())
            {
                // A factor of 1 is logged, so the logged result matches weld_b / 2.
                WriteToLog(1, weld_b, result);
            }
            return result;
        }
    }
}
