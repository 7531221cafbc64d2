/*
 * Returns the constant chord factor 0.20, optionally scaled by a multiplier, and logs it when
 * logging is active. The parameterless Calc passes 1 as the multiplier, so WriteToLog can choose
 * the unscaled form, which writes only the name and the constant.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSChordFactorC1Tension : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholder {7} appears twice, once in the symbolic part and once in the numeric
                // part, and both are filled from the multiplier at index 7.
                AddEquationToLog($@"{{6}} = {{7}} * (0.20) = {{7}} * (0.20) = {{5}}{{8}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordFactorC1Compression", TimesFactor.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog($@"{{6}} = 0.20", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordFactorC1Compression" }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.5 gives 1.5 × 0.20 = 0.30.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double _Result = TimesFactor * (0.20);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, _Result);
            }
            return _Result;
        }

        public static double Calc()
        {
            double _Result = (0.20);
            if (IsLogginActive())
            {
                WriteToLog(1, _Result);
            }
            return _Result;
        }
    }
}
