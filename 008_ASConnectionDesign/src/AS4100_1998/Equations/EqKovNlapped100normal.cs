/*
 * Adds two terms, each a value times SinDeg of its angle, optionally scales the sum by a
 * multiplier, and logs the equation when logging is active. WriteToLog fetches the five display
 * names once. It then builds the logged text in three chained stages: the symbolic form, the same
 * with numbers substituted, and finally the result. The shorter Calc passes 1 as the multiplier,
 * and both overloads compute the result before logging it.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovNlapped100normal : EqEquation
    {
        static private void WriteToLog(double TimesFactor, double N_x1, double theta_1, double N_x2, double theta_2, double Result)
        {
            string s = Nomenclature.DisplayName(210);
            string symbol1 = Nomenclature.DisplayName(207);
            string symbol2 = Nomenclature.DisplayName(185);
            string symbol3 = Nomenclature.DisplayName(208);
            string symbol4 = Nomenclature.DisplayName(186);

            string equationText, SymbolicEquation, NumericalEquation;
            // Each string appends to the one before it, so placeholder changes in the first stage
            // carry into the other two. The factor branch uses {7} for the multiplier, which
            // pushes every later index up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                equationText = "{6} = {7} * ({8}*SinDeg({9}) + {10}*SinDeg({11}))";
                SymbolicEquation = equationText + " = {7} * ({12}*SinDeg({13}) + {14}*SinDeg({15}))";
                NumericalEquation = SymbolicEquation + " = {5}{16}{5}";

                // Angles are formatted with the default ToSmartString, while forces and the result
                // use DataType.Integer inside the {2} markers.
                AddEquationToLog(NumericalEquation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", s, TimesFactor.ToSmartString(), symbol1, symbol2, symbol3, symbol4, N_x1.ToSmartString(DataType.Integer, "{2}[", "]{2}"), theta_1.ToSmartString(), N_x2.ToSmartString(DataType.Integer, "{2}[", "]{2}"), theta_2.ToSmartString(), Result.ToSmartString(DataType.Integer, "{2}[", "]{2}") }, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
            }
            else
            {
                equationText = "{6} = {7}*SinDeg({8}) + {9}*SinDeg({10})";
                SymbolicEquation = equationText + " = {11}*SinDeg({12}) + {13}*SinDeg({14})";
                NumericalEquation = SymbolicEquation + " = {5}{15}{5}";
                AddEquationToLog(NumericalEquation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", s, symbol1, symbol2, symbol3, symbol4, N_x1.ToSmartString(DataType.Integer, "{2}[", "]{2}"), theta_1.ToSmartString(), N_x2.ToSmartString(DataType.Integer, "{2}[", "]{2}"), theta_2.ToSmartString(), Result.ToSmartString(DataType.Integer, "{2}[", "]{2}") }, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double N_x1, double theta_1, double N_x2, double theta_2)
        {
            // Example, taking SinDeg as the sine of an angle in degrees: N_x1 100 at 30 and N_x2
            // 200 at 90 give 100*0.5 + 200*1 = 250, and TimesFactor 2 gives 500. An angle whose
            // SinDeg is 0 drops its term from the sum.
            double result = TimesFactor * ((N_x1 * MathEx.SinDeg(theta_1)) + (N_x2 * MathEx.SinDeg(theta_2)));

            if (IsLogginActive()) { WriteToLog(TimesFactor, N_x1, theta_1, N_x2, theta_2, result); }

            return result;
        }

        public static double Calc(double N_x1, double theta_1, double N_x2, double theta_2)
        { 
            // Same sum without scaling; 1 is logged as the multiplier.
            double result = ((N_x1 * MathEx.SinDeg(theta_1)) + (N_x2 * MathEx.SinDeg(theta_2)));

            if (IsLogginActive()) { WriteToLog(1, N_x1, theta_1, N_x2, theta_2, result); }

            return result;
        }
    }
}
