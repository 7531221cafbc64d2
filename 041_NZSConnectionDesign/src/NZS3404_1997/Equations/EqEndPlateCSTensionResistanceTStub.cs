/*
 * Computes a tension resistance as t_p²·(1 + delta·alpha)·N_bolts divided by 4·(e_1 − d_b/2 +
 * t)/(0.9·f_yp·p), optionally times a multiplier. When equation logging is active, it writes the
 * formula, the substituted values and the result. Both Calc overloads evaluate the same
 * expression, then pass the result to WriteToLog, which chooses between a factored and a plain
 * text form through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSTensionResistanceTStub : EqEquation
    {

        // TimesFactor				 	t_p^2*(1.0+delta*alpha)*N_bolts
        // ------------    x 	------------------------------------------
        // 		4.0*(e_1-d_b/2.0+t)/(0.9*f_yp*p)

        private static void WriteToLog(double TimesFactor, double t_p, double delta, double alpha, double N_bolts, double e_1, double d_b, double t, double f_yp, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The array order must match the placeholders. {6} is the result name, {7} the
                // multiplier, {8} to {16} the symbol names, and {17} to {26} the values in formula
                // order, including the result. delta and N_bolts are formatted without a unit.
                AddEquationToLog("{6} = {7} * ({8}{1}2{1}*(1.0 + {9}*{10})*{11}/(4.0*({12} - ({13}/2.0) + {14})/(0.9*{15}*{16}))) = {7} * ({17}{1}2{1}*(1.0 + {18}*{19})*{20}/(4.0*({21} - ({22}/2.0) + {23})/(0.9*{24}*{25}))) = {5}{26}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSplice.DisplayName(12), TimesFactor.ToSmartString(), NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(11), NomenclatureEPSplice.DisplayName(10), NomenclatureEPSplice.DisplayName(77), NomenclatureEPSplice.DisplayName(7), NomenclatureEPSplice.DisplayName(78), NomenclatureEPSplice.DisplayName(75), NomenclatureEPSplice.DisplayName(6), NomenclatureEPSplice.DisplayName(8), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), delta.ToSmartString(), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_bolts.ToSmartString(), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTension, "{2}[", "]{2}") }, "ASI DG24 Sec. 3.11.5");
            }
            else
            {
                // Without the multiplier, every index from {7} on is one lower than in the
                // factored text.
                AddEquationToLog("{6} = {7}{1}2{1}*(1.0 + {8}*{9})*{10}/(4.0*({11} - ({12}/2.0) + {13})/(0.9*{14}*{15})) = {16}{1}2{1}*(1.0 + {17}*{18})*{19}/(4.0*({20} - ({21}/2.0) + {22})/(0.9*{23}*{24})) = {5}{25}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSplice.DisplayName(12), NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(11), NomenclatureEPSplice.DisplayName(10), NomenclatureEPSplice.DisplayName(77), NomenclatureEPSplice.DisplayName(7), NomenclatureEPSplice.DisplayName(78), NomenclatureEPSplice.DisplayName(75), NomenclatureEPSplice.DisplayName(6), NomenclatureEPSplice.DisplayName(8), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), delta.ToSmartString(), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_bolts.ToSmartString(), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTension, "{2}[", "]{2}") }, "ASI DG24 Sec. 3.11.5");
            }
        }

        // TimesFactor  	t_p^2*(1.0+delta*alpha)*N_bolts
        //     ------------    x 	------------------------------------------
        //                               4.0*(e_1-d_b/2.0+t)/(0.9*f_yp*p)

        public static double Calc(double TimesFactor, double t_p, double delta, double alpha, double N_bolts, double e_1, double d_b, double t, double f_yp, double p)
        {
            // Dividing by 4·(e_1 − d_b/2 + t)/(0.9·f_yp·p) equals multiplying by
            // 0.9·f_yp·p/(4·(e_1 − d_b/2 + t)). Example: t_p = 20, delta = 0.8, alpha = 0.5,
            // N_bolts = 2, e_1 = 50, d_b = 20, t = 10, f_yp = 250 and p = 100 give 400·1.4·2 =
            // 1120, times 22,500 over 200, so 126,000.
            double result = TimesFactor * (Math.Pow(t_p, 2) * (1 + delta * alpha) * N_bolts / (4 * (e_1 - d_b / 2d + t) / (0.9 * f_yp * p)));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, delta, alpha, N_bolts, e_1, d_b, t, f_yp, p, result);
            }

            return result;
        }

        // 						 t_p^2*(1.0+delta*alpha)*N_bolts
        // ------------    x 	------------------------------------------
        // 		4.0*(e_1-d_b/2.0+t)/(0.9*f_yp*p)

        public static double Calc(double t_p, double delta, double alpha, double N_bolts, double e_1, double d_b, double t, double f_yp, double p)
        {
            // If e_1 − d_b/2 + t is zero, the result is infinite. If it is negative, the result
            // turns negative. A zero f_yp or p makes the inner division infinite, which drives the
            // result to zero.
            double result = Math.Pow(t_p, 2) * (1 + delta * alpha) * N_bolts / (4 * (e_1 - d_b / 2d + t) / (0.9 * f_yp * p));

            if (EqEquation.IsLogginActive())
            {
                // The multiplier of 1 keeps the logged text in step with this overload's unscaled
                // result.
                WriteToLog(1d, t_p, delta, alpha, N_bolts, e_1, d_b, t, f_yp, p, result);
            }

            return result;
        }
    }
}
