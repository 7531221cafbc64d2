/*
 * Returns the fixed ratio 0.25, optionally multiplied by a factor. It follows the same
 * compute-then-log pattern as the circular-branch ratio, but labels the logged symbol with
 * Nomenclature.DisplayName(35). The value is computed before WriteToLog runs, so logging never
 * alters the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqK_ChordRectBranchMinWidthRatio : EqEquation
    {
        // DG27 Table 3.1
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.25) = {7} * (0.25) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(35), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)}, "ASI DG27 Table 3.1", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = 0.25", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(35)}, "ASI DG27 Table 3.1", EQuationPriority.Medium);
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double TimesFactor)
        {
            // With a factor of 0.8 the result is 0.8 * 0.25 = 0.2. Negative or zero factors pass
            // straight through.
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
                // The factor is given as 1 to describe the unscaled 0.25. Whether the factored
                // template is written is decided inside WriteToLog by MustApplyTimesFactor.
                WriteToLog(1, result);
            }

            return result;
        } // End of function Calc
    }
}
