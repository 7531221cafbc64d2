/*
 * Computes the chord factor 0.45 − 0.25 × beta, optionally scaled by a multiplier. When logging is
 * active it also writes the working as an equation line. Both Calc overloads compute the value
 * first and then pass the inputs and result to WriteToLog. The single-argument form passes a
 * multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSChordFactorC1Compression : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double beta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The $ and doubled braces hold no interpolation, so they yield literal {6}, {7}…
                // placeholders that index the string array. Here index 7 is the multiplier, 9 the
                // beta value and 10 the result.
                AddEquationToLog($@"{{6}} = {{7}} * (0.45 - 0.25*{{8}}) = {{7}} * (0.45 - 0.25*{{9}}) = {{5}}{{10}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordFactorC1Compression", TimesFactor.ToSmartString(), "ChordFactorBeta", beta.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog($@"{{6}} = 0.45 - 0.25*{{7}} = 0.45 - 0.25*{{8}} = {{5}}{{9}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordFactorC1Compression", "ChordFactorBeta", beta.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: TimesFactor 2 and beta 0.6 give 2 × (0.45 − 0.15) = 0.60. The result reaches
        /// zero at beta 1.8 and turns negative above it, and nothing clamps it.
        /// </summary>
        public static double Calc(double TimesFactor, double beta)
        {
            double _Result = TimesFactor * (0.45 - 0.25 * beta);
            // The value is computed before the logging check, so the returned result is the same
            // whether or not logging runs. WriteToLog and its formatting run only when logging is
            // active.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, _Result);
            }
            return _Result;
        }

        public static double Calc(double beta)
        {
            double _Result = (0.45 - 0.25 * beta);
            if (IsLogginActive())
            {
                WriteToLog(1, beta, _Result);
            }
            return _Result;
        }
    }
}
