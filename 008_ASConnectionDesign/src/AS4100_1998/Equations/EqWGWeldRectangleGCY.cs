/*
 * Computes half of weld_d, optionally multiplied by a times factor, and logs the worked equation
 * when logging is active. Calc computes first, and WriteToLog then picks a template with or
 * without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldRectangleGCY : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "c_gy", TimesFactor.ToSmartString(), "weld_d", weld_d.ToSmartString(DataType.GRAD_SMALL_DASH), Result.ToSmartString(DataType.GRAD_SMALL_DASH)
                }, "ASI Handbook 1 Table 25");
                // Returning here prevents the unfactored template below from also being logged.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}", new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "c_gy", "weld_d", weld_d.ToSmartString(DataType.GRAD_SMALL_DASH), Result.ToSmartString(DataType.GRAD_SMALL_DASH)
            }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_d)
        {
            // Example: weld_d = 300 gives 150, and TimesFactor = 0.5 gives 75.
            double result = TimesFactor * (weld_d / 2);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_d, result);
            }
            return result;
        }

        public static double Calc(double weld_d)
        {
            double result = weld_d / 2;
            if (EqEquation.IsLogginActive())
            {
                // A factor of 1 is logged, so the logged result matches weld_d / 2.
                WriteToLog(1, weld_d, result);
            }
            return result;
        }
    }
}
