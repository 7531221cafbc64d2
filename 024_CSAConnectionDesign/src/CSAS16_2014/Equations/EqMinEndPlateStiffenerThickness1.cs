/*
 * Scales a width by the ratio of two yield stresses to get a minimum thickness, with an optional
 * outer multiplier. When logging is active, the steps are logged under the t_smin1 symbol, which
 * EqMinEndPlateStiffenerThickness takes as one of its two candidates. Each Calc overload computes
 * first and then hands the inputs and result to WriteToLog.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinEndPlateStiffenerThickness1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double w_b, double F_yb, double F_ys, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the multiplier and the formatted values begin at {11}. In the
                // template without a multiplier the values begin at {10}, so the two arrays are
                // not interchangeable.
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin1), TimesFactor.ToSmartString(DataType.MultiplyFactor), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.w_prime),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_ybi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_yssi), w_b.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), F_yb.ToSmartString(DataType.Force_Pressure, "{2}[", "]{2}"),
                    F_ys.ToSmartString(DataType.Force_Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "MCSA Eq. 6.10", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.w_prime),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_ybi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_yssi), w_b.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), F_yb.ToSmartString(DataType.Force_Pressure, "{2}[", "]{2}"),
                    F_ys.ToSmartString(DataType.Force_Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "MCSA Eq. 6.10", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double w_b, double F_yb, double F_ys)
        {
            // The stress ratio is formed before multiplying by the width. Example: w_b = 100, F_yb
            // = 350 and F_ys = 300 give 100*(350/300) ≈ 116.7. An F_ys of zero gives infinity, or
            // NaN if F_yb is also zero, under double arithmetic rather than raising an exception.
            double result = TimesFactor * (w_b * (F_yb / F_ys));
            if (IsLogginActive())
                WriteToLog(TimesFactor, w_b, F_yb, F_ys, result);
            return result;
        }
        public static double Calc(double w_b, double F_yb, double F_ys)
        {
            // Same formula without the multiplier. The result keeps the unit of w_b because the
            // stress units cancel in the ratio.
            double result = w_b * (F_yb / F_ys);
            if (IsLogginActive())
                WriteToLog(1, w_b, F_yb, F_ys, result);
            return result;
        }
    }
}
