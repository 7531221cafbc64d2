/*
 * Computes the T/Y-joint chord factor 2.6 × (1 + 6.8 beta²) × gamma^0.2, optionally scaled, and
 * writes the working to the equation log when logging is active. The two Calc overloads evaluate
 * the same expression and share WriteToLog, with the unscaled one passing a multiplier of 1. Gamma
 * is logged as ChordGammaRatio, the same name EqCHSChordGammaRatio uses for its result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSChordQuFactorTYJoint : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double beta, double gamma, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1} pairs wrap the exponents 2 and 0.2 in both the symbolic and numeric
                // parts of the line.
                AddEquationToLog($@"{{6}} = {{7}} * (2.6*(1 + 6.8*{{8}}{{1}}2{{1}})*{{9}}{{1}}0.2{{1}}) = {{7}} * (2.6*(1 + 6.8*{{10}}{{1}}2{{1}})*{{11}}{{1}}0.2{{1}}) = {{5}}{{12}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordQuFactor_TYJoint", TimesFactor.ToSmartString(), "ChordFactorBeta", "ChordGammaRatio", beta.ToSmartString(), gamma.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog($@"{{6}} = 2.6*(1 + 6.8*{{7}}{{1}}2{{1}})*{{8}}{{1}}0.2{{1}} = 2.6*(1 + 6.8*{{9}}{{1}}2{{1}})*{{10}}{{1}}0.2{{1}} = {{5}}{{11}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordQuFactor_TYJoint", "ChordFactorBeta", "ChordGammaRatio", beta.ToSmartString(), gamma.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: beta 0.5 and gamma 32 give 2.6 × (1 + 6.8 × 0.25) × 32^0.2 = 2.6 × 2.7 × 2 =
        /// 14.04. Squaring makes the sign of beta irrelevant, while a negative gamma makes Math.Pow
        /// return NaN.
        /// </summary>
        public static double Calc(double TimesFactor,double beta, double gamma)
        {
            //Reference is 4.11.3
            double _Result = TimesFactor * (2.6 * (1 + 6.8 * Math.Pow(beta, 2)) * Math.Pow(gamma, 0.2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, gamma, _Result);
            }
            return _Result;
        }

        public static double Calc(double beta, double gamma)
        {
            //Reference is 4.11.3
            double _Result = (2.6 * (1 + 6.8 * Math.Pow(beta, 2)) * Math.Pow(gamma, 0.2));
            if (IsLogginActive())
            {
                WriteToLog(1, beta, gamma, _Result);
            }
            return _Result;
        }
    }
}
