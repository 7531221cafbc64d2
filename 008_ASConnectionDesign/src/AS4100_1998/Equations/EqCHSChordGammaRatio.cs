/*
 * Computes the chord ratio of diameter over twice the nominal wall thickness, with an optional
 * multiplier, and logs the working when logging is active. The two Calc overloads share one
 * WriteToLog, and the unscaled form passes a multiplier of 1. Diameter and thickness are formatted
 * with DataType.Length, while the ratio is written as a plain number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSChordGammaRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 8 and 9 are the names of the two inputs and 10 and 11 their formatted
                // values, in the same order. The unscaled template drops the multiplier and shifts
                // each later index down by one.
                AddEquationToLog($@"{{6}} = {{7}} * ({{8}}/(2*{{9}})) = {{7}} * ({{10}}/(2*{{11}})) = {{5}}{{12}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGammaRatio", TimesFactor.ToSmartString(), "ChordDiameter", "ChordThicknessNominal", d_0.ToSmartString(DataType.Length, "{2}[","]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog($@"{{6}} = {{7}}/(2*{{8}}) = {{9}}/(2*{{10}}) = {{5}}{{11}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGammaRatio", "ChordDiameter", "ChordThicknessNominal", d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_0, double t_0)
        {
            // Example: d_0 168.3 and t_0 6.4 give 168.3 / 12.8 ≈ 13.15. A zero t_0 is a
            // floating-point division by zero, which yields infinity or NaN rather than throwing.
            double _Result = TimesFactor * ( d_0 / (2 * t_0));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, t_0, _Result);
            }
            return _Result;
        }

        public static double Calc(double d_0, double t_0)
        {
            double _Result = d_0 / (2 * t_0);
            if (IsLogginActive())
            {
                WriteToLog(1, d_0, t_0, _Result);
            }
            return _Result;
        }
    }
}
