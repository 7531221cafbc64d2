/*
 * Divides d_1 by SinDeg of theta_1, optionally scales the result by a multiplier, and logs the
 * equation when logging is active. WriteToLog builds its text in three chained stages (symbolic,
 * substituted, result). It chooses a template with or without the multiplier through
 * MustApplyTimesFactor. The shorter Calc passes 1 as the multiplier, and both overloads compute
 * the result before logging it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovOverlapMeasureP : EqEquation
    {
        static private void WriteToLog(double TimesFactor, double d_1, double theta_1, double Result)
        {
            string symbol1 = Nomenclature.DisplayName(156);
            string symbol2 = Nomenclature.DisplayName(44);
            string symbol3 = Nomenclature.DisplayName(185);

            // Each of the three strings extends the previous one, so placeholder numbers must stay
            // in step across all three.
            string equationText, SymbolicEquation="", NumericalEquation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                equationText = "{6} = {7} * ({8}/SinDeg({9}))";
                SymbolicEquation = equationText + " = {7} * ({10}/SinDeg({11}))";
                NumericalEquation = SymbolicEquation + " = {5}{12}{5}";

                AddEquationToLog(NumericalEquation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", symbol1, TimesFactor.ToSmartString(), symbol2, symbol3, d_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), theta_1.ToSmartString(), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG27 Sec. 3.8", EQuationPriority.Medium);
            }
            else
            {
                equationText = "{6} = {7}/SinDeg({8})";
                SymbolicEquation = equationText + " = {9}/SinDeg({10})";
                NumericalEquation = SymbolicEquation + " = {5}{11}{5}";

                AddEquationToLog(NumericalEquation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", symbol1, symbol2, symbol3, d_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), theta_1.ToSmartString(), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG27 Sec. 3.8", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_1, double theta_1)
        {          
            // Example, taking SinDeg as the sine in degrees: d_1 100 at theta_1 30 gives 100/0.5 =
            // 200, and TimesFactor 2 gives 400. If SinDeg returns 0, double division produces
            // infinity or NaN instead of throwing, and that value is returned and logged.
            double result = TimesFactor * (d_1 / MathEx.SinDeg(theta_1));

            if (IsLogginActive()) { WriteToLog(TimesFactor, d_1, theta_1, result); }

            return result;
        }
        public static double Calc(double d_1, double theta_1)
        {
            // Unscaled form of the same quotient.
            double result = (d_1 / MathEx.SinDeg(theta_1));

            if (IsLogginActive()) { WriteToLog(1, d_1, theta_1, result); }

            return result;
        }
    }
}
