/*
 * Computes the X-joint chord strength factor as 2.6 times (1 + beta)/(1 - 0.7*beta) times gamma to
 * the power 0.15, optionally multiplied by a factor. Each Calc overload evaluates the formula
 * first and then, only when logging is active, hands the inputs and finished result to WriteToLog.
 * WriteToLog uses MustApplyTimesFactor to choose between a template that shows the multiplier and
 * one that omits it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord strength factor Qu for X joints. For example, beta = 0.5 and gamma = 16 give 2.6 *
    /// (1.5 / 0.65) * 1.516 = 9.10.
    /// </summary>
    public class EqCHSChordQuFactorXJoint : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double beta, double gamma, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The report label uses the ChordQuFactor_TYJoint display name.
                AddEquationToLog($@"{{6}} = {{7}} * (2.6*((1 + {{8}})/(1 - 0.7*{{8}}))*{{9}}{{1}}0.15{{1}}) = {{7}} * (2.6*((1 + {{10}})/(1 - 0.7*{{10}}))*{{11}}{{1}}0.15{{1}}) = {{5}}{{12}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordQuFactor_TYJoint", TimesFactor.ToSmartString(), "ChordFactorBeta", "ChordGammaRatio", beta.ToSmartString(), gamma.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor placeholder, the beta and gamma names take {7} and {8}, their
                // values {9} and {10}, and the result {11}.
                AddEquationToLog($@"{{6}} = 2.6*((1 + {{7}})/(1 - 0.7*{{7}}))*{{8}}{{1}}0.15{{1}} = 2.6*((1 + {{9}})/(1 - 0.7*{{9}}))*{{10}}{{1}}0.15{{1}} = {{5}}{{11}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordQuFactor_TYJoint", "ChordFactorBeta", "ChordGammaRatio", beta.ToSmartString(), gamma.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The denominator 1 - 0.7*beta reaches zero at beta of about 1.43, giving infinity, and
        /// goes negative above it. For example, beta = 1.0 gives 2.6 * 2/0.3 = 17.33 before the
        /// gamma term.
        /// </summary>
        public static double Calc(double TimesFactor, double beta, double gamma)
        {
            //Reference is 4.11.3
            double _Result = TimesFactor * (2.6 * ((1 + beta) / (1 - 0.7 * beta)) * Math.Pow(gamma, 0.15));
            // Logging only reports the computed value, so the returned result is the same whether
            // or not logging is on.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, gamma, _Result);
            }
            return _Result;
        }

        /// <summary>
        /// Same formula with a multiplier of 1, and the report shows the form without a multiplier.
        /// </summary>
        public static double Calc(double beta, double gamma)
        {
            //Reference is 4.11.3
            double _Result = (2.6 * ((1 + beta) / (1 - 0.7 * beta)) * Math.Pow(gamma, 0.15));
            if (IsLogginActive())
            {
                WriteToLog(1, beta, gamma, _Result);
            }
            return _Result;
        }
    }
}
