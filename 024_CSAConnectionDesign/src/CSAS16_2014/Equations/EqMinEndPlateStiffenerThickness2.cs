/*
 * Computes a minimum thickness as the square root of a yield stress times a height, divided by
 * 250, with an optional outer multiplier. When logging is active, it logs the result under the
 * t_smin2 symbol, which EqMinEndPlateStiffenerThickness takes as its second candidate. Both
 * overloads compute first and then pass everything to WriteToLog.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinEndPlateStiffenerThickness2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_ysMPa, double h_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The printed exponent 1/2 corresponds to System.Math.Sqrt in Calc. The stress is
                // formatted as a plain factor with no unit wrapper, while h_s and the result carry
                // thickness units.
                AddEquationToLog("{6} = {7} * (({8}){1}1/2{1}*{9}/250) = {7} * (({10}){1}1/2{1}*{11}/250) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin2), TimesFactor.ToSmartString(DataType.MultiplyFactor), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.f_yss),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h), F_ysMPa.ToSmartString(DataType.MultiplyFactor), h_s.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "MCSA Eq. 6.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}){1}1/2{1}*{8}/250 = ({9}){1}1/2{1}*{10}/250 = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.f_yss),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h), F_ysMPa.ToSmartString(DataType.MultiplyFactor), h_s.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "MCSA Eq. 6.11", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double F_ysMPa, double h_s)
        {
            // Example: F_ysMPa = 400 and h_s = 250 give sqrt(400)*250/250 = 20. The stress enters
            // the square root as a bare number, consistent with its unitless formatting in the
            // log. A negative value makes Sqrt return NaN.
            double result = TimesFactor * (System.Math.Sqrt(F_ysMPa)*h_s/250);
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_ysMPa, h_s, result);
            return result;
        }
        public static double Calc(double F_ysMPa, double h_s)
        {
            // Same as the multiplier overload with a factor of 1.
            double result = System.Math.Sqrt(F_ysMPa) * h_s / 250;
            if (IsLogginActive())
                WriteToLog(1, F_ysMPa, h_s, result);
            return result;
        }
    }
}
