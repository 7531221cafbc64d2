/*
 * Returns a minimum depth ratio of 0.2, optionally multiplied by a times factor, and logs it under
 * the DG25 and DG26 table references when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSBranch_MinDepthRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The $@ strings double every brace so the text keeps literal {6}-style
                // placeholders for AddEquationToLog. Single braces would be read as
                // interpolations.
                AddEquationToLog($@"{{6}} = {{7}} * (0.2) = {{7}} * (0.2) = {{5}}{{8}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinDepthRatio", TimesFactor.ToSmartString(), Result.ToSmartString() }, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog($@"{{6}} = 0.2", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinDepthRatio" }, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.5 gives 0.3.
            double _Result = TimesFactor * 0.20;
            if (IsLogginActive())
            {
               WriteToLog(TimesFactor, _Result);
            }
            return _Result;
        }

        public static double Calc()
        {
            double _Result = 0.20;
            if (IsLogginActive())
            {
                WriteToLog(1, _Result);
            }
            return _Result;
        }
    }
}
