/*
 * Computes 4.3 × beta × √gamma, optionally scaled, and writes the working to the equation log when
 * logging is active. Each Calc computes the value and then passes inputs and result to the shared
 * WriteToLog. WriteToLog picks a scaled or unscaled template through MustApplyTimesFactor, and the
 * two-argument Calc passes a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSChordMomentQuFactorXJoint : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta, double gamma,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1} pair wraps the 0.5 exponent in both parts of the template, matching the
                // square root that Calc takes with Math.Pow.
                AddEquationToLog($@"{{6}} = {{7}} * (4.3*{{8}}*{{9}}{{1}}0.5{{1}}) = {{7}} * (4.3*{{10}}*{{11}}{{1}}0.5{{1}}) = {{5}}{{12}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordQuFactor_TYJoint", TimesFactor.ToSmartString(), "ChordFactorBeta", "ChordGammaRatio", beta.ToSmartString(), gamma.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.9", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog($@"{{6}} = 4.3*{{7}}*{{8}}{{1}}0.5{{1}} = 4.3*{{9}}*{{10}}{{1}}0.5{{1}} = {{5}}{{11}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordQuFactor_TYJoint", "ChordFactorBeta", "ChordGammaRatio", beta.ToSmartString(), gamma.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.9", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double beta, double gamma)
        {
            // Example: beta 0.5 and gamma 16 give 4.3 × 0.5 × 4 = 8.6. Math.Pow with exponent 0.5
            // returns NaN for a negative gamma, so gamma must be zero or more for a real result.
            double _Result = TimesFactor * (4.3 * (beta) * Math.Pow(gamma, 0.5));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, gamma, _Result);
            }
            return _Result;
        }

        public static double Calc(double beta, double gamma)
        {
            double _Result = (4.3 * beta * Math.Pow(gamma, 0.5));
            if (IsLogginActive())
            {
                WriteToLog(1, beta, gamma, _Result);
            }
            return _Result;
        }
    }
}
