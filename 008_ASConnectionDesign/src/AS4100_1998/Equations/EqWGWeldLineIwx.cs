/*
 * Computes d³/12 for a weld length, the same expression as the line Iwp class, with an optional
 * times factor. It writes the worked equation to the equation log when logging is active. Each
 * Calc computes first and then passes the inputs and the result to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldLineIwx : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}{1}3{1}/12) = {7} * ({9}{1}3{1}/12) = {5}{10}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "i_wx", TimesFactor.ToSmartString(), "weld_d", weld_d.ToSmartString(DataType.GRAD_SMALL_DASH), Result.ToSmartString(DataType.GRAD_FORCE)
                }, "ASI Handbook 1 Table 25");
                // Returning here ends the factored branch, so each call writes exactly one log
                // entry.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}{1}3{1}/12 = {8}{1}3{1}/12 = {5}{9}{5}", new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "i_wx", "weld_d", weld_d.ToSmartString(DataType.GRAD_SMALL_DASH), Result.ToSmartString(DataType.GRAD_FORCE)
            }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_d)
        {
            // Example: weld_d = 60 gives 216,000/12 = 18,000, and a factor of 2 gives 36,000.
            double num = TimesFactor * (Math.Pow(weld_d, 3) / 12);
            if (EqEquation.IsLogginActive())
            {
                EqWGWeldLineIwx.WriteToLog(TimesFactor, weld_d, num);
            }
            return num;
        }

        public static double Calc(double weld_d)
        {
            double num = Math.Pow(weld_d, 3) / 12;
            if (EqEquation.IsLogginActive())
            {
                // The overload without a factor logs with 1, keeping the logged and returned
                // values equal.
                EqWGWeldLineIwx.WriteToLog(1, weld_d, num);
            }
            return num;
        }
    }
}
