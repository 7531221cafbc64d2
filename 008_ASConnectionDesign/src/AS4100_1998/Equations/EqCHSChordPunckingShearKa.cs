/*
 * Computes the punching shear factor ka = (1 + sin θ) / (2 sin θ) from the branch angle through
 * MathEx.SinDeg, optionally scaled. When logging is active it writes the working to the equation
 * log. The unscaled Calc passes a multiplier of 1 to the shared WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSChordPunckingShearKa : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double theta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {8} and {9} each appear twice, once for the numerator sine and once
                // for the denominator sine, so one array entry feeds both.
                AddEquationToLog($@"{{6}} = {{7}} * ((1 + SinDeg({{8}}))/(2*SinDeg({{8}}))) = {{7}} * ((1 + SinDeg({{9}}))/(2*SinDeg({{9}}))) = {{5}}{{10}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordFactorKa", TimesFactor.ToSmartString(), "BranchAngle", theta_1.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog($@"{{6}} = (1 + SinDeg({{7}}))/(2*SinDeg({{7}})) = (1 + SinDeg({{8}}))/(2*SinDeg({{8}})) = {{5}}{{9}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordFactorKa", "BranchAngle", theta_1.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double theta_1)
        {
            // SinDeg is called twice with the same angle. Example: a sine of 0.5 gives 1.5 / 1.0 =
            // 1.5, and a sine of 1 gives 2 / 2 = 1, the smallest value for sines between 0 and 1.
            // A zero sine divides by zero and yields infinity.
            double _Result = TimesFactor * ((1 + MathEx.SinDeg(theta_1)) / (2 * MathEx.SinDeg(theta_1))); 
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, theta_1, _Result);
            }
            return _Result;
        }

        public static double Calc(double theta_1)
        {
            double _Result = ((1 + MathEx.SinDeg(theta_1)) / (2 * MathEx.SinDeg(theta_1))); 
            if (IsLogginActive())
            {
                WriteToLog(1, theta_1, _Result);
            }
            return _Result;
        }
    }
}
