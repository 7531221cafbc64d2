/*
 * Returns the fixed ratio 0.25, optionally multiplied by a factor, and records the working in the
 * equation log under the DG27 Table 3.1 reference when logging is active. Each Calc computes its
 * value first and only then calls WriteToLog, so the logged result is always the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqK_ChordCircBranchMinWidthRatio : EqEquation
    {
        // DG27 Table 3.1
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.25) = {7} * (0.25) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(68), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)}, "ASI DG27 Table 3.1", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = 0.25", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(68)}, "ASI DG27 Table 3.1", EQuationPriority.Medium);
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double TimesFactor)
        {
            // The factor scales the constant directly: a factor of 2 gives 0.5 and a factor of 0
            // gives 0. No range is enforced on the factor.
            double result = TimesFactor * 0.25;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }

            return result;
        }
        ///-----------------------------------------------------------------------
        public static double Calc()
        {
            double result = 0.25;

            if (IsLogginActive())
            {
                // Passes 1 because this result is unscaled. WriteToLog then leaves the choice
                // between the factored and the plain equation text to MustApplyTimesFactor.
                WriteToLog(1, result);
            }

            return result;
        } // End of function Calc
    }
}
