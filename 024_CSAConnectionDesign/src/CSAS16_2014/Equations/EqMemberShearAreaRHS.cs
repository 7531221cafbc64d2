/*
 * Computes a shear area as twice a depth times a thickness, with an optional outer multiplier, and
 * records the worked equation in the design log when logging is active. Both Calc overloads
 * compute the value first and then give the same numbers to the private WriteToLog. WriteToLog
 * picks one template that shows the multiplier and one that leaves it out. Nothing is stored
 * between calls.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberShearAreaRHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are fixed tokens shared by every template here, so
                // the equation symbols start at {6}. {7} appears twice so the multiplier is
                // printed in both the symbolic and the numeric expansion.
                AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Shear_Area_CHS), TimesFactor.ToSmartString(DataType.MultiplyFactor),
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.h_i), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t_i),
                    h.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), t.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 13.4.1.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Shear_Area_CHS), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.h_i), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t_i),
                    h.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), t.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 13.4.1.1", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double h, double t)
        {
            // Example: h = 200 and t = 10 give 2*200*10 = 4000, and a factor of 0.5 gives 2000.
            // The result is computed whether or not logging is on.
            double result = TimesFactor * (2 * h * t);
            if (IsLogginActive())
                WriteToLog(TimesFactor, h, t, result);
            return result;
        }
        public static double Calc(double h, double t)
        {
            double result = 2 * h * t;
            // Passing 1 as the factor lets one logging routine serve both overloads;
            // MustApplyTimesFactor decides which template is printed.
            if (IsLogginActive())
                WriteToLog(1, h, t, result);
            return result;
        }
    }
}
