/*
 * Computes the chord punching shear capacity φ × 0.58 × (φm × fy) × π × d1 × t0 × ka / sin θ,
 * optionally scaled, and logs the full substitution when logging is active. The ka argument
 * carries the log name ChordFactorKa, the same name EqCHSChordPunckingShearKa writes for its
 * result, so that value can be computed first and passed in here. Both Calc overloads evaluate the
 * same expression, and the shorter one passes a multiplier of 1. Stress, length and force values
 * are formatted with their DataType; the factors are written as plain numbers.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSChordPunchingShearCapacity : EqEquation
    {
        /// <summary>
        /// In the scaled template, indices 8 to 14 are the symbol names and 15 to 21 the matching
        /// values in the same order, with 22 the result. Adding an input therefore means inserting
        /// both a name and a value and shifting every later index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y0, double d_1, double t_0, double k_a, double theta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog($@"{{6}} = {{7}} * ({{8}}*0.58*({{9}}*{{10}})*π*{{11}}*{{12}}*{{13}}/SinDeg({{14}})) = {{7}} * ({{15}}*0.58*({{16}}*{{17}})*π*{{18}}*{{19}}*{{20}}/SinDeg({{21}})) = {{5}}{{22}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordPunchingShearCapacity", TimesFactor.ToSmartString(), "ResistanceReductionFactorPhi", "FeatureChordShearStrengthFactor", "MaterialReductionFactorChordPhiM", "MaterialYieldMainChord", "ChordThicknessNominal", "ChordFactorKa", "BranchAngle", phi.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_a.ToSmartString(), theta_1.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.5", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog($@"{{6}} = {{7}}*0.58*({{8}}*{{9}})*π*{{10}}*{{11}}*{{12}}/SinDeg({{13}}) = {{14}}*0.58*({{15}}*{{16}})*π*{{17}}*{{18}}*{{19}}/SinDeg({{20}}) = {{5}}{{21}}{{5}}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordPunchingShearCapacity", "ResistanceReductionFactorPhi", "FeatureChordShearStrengthFactor", "MaterialReductionFactorChordPhiM", "MaterialYieldMainChord", "ChordThicknessNominal", "ChordFactorKa", "BranchAngle", phi.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_a.ToSmartString(), theta_1.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.5", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y0, double d_1, double t_0, double k_a, double theta_1)
        {
            // Example: φ 0.9, φm 1.0, fy 350, d1 100, t0 8, ka 1 and an angle whose sine is 1 give
            // 0.9 × 0.58 × 350 × π × 800 ≈ 459,175. As the sine shrinks toward zero the result
            // grows without bound, and a zero sine gives infinity.
            double _Result = TimesFactor * (phi * 0.58 * (phi_m * f_y0) * Math.PI * d_1 * t_0 * k_a / MathEx.SinDeg(theta_1));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, phi_m, f_y0, d_1, t_0, k_a, theta_1, _Result);
            }
            return _Result;
        }

        /// <summary>
        /// Evaluates the same expression as the scaled overload without the multiplier, then logs
        /// with a multiplier of 1 so the unscaled template can be chosen.
        /// </summary>
        public static double Calc(double phi, double phi_m, double f_y0, double d_1, double t_0, double k_a, double theta_1)
        {
            double _Result = (phi * 0.58 * (phi_m * f_y0) * Math.PI * d_1 * t_0 * k_a / MathEx.SinDeg(theta_1));
            if (IsLogginActive())
            {
                WriteToLog(1, phi, phi_m, f_y0, d_1, t_0, k_a, theta_1, _Result);
            }
            return _Result;
        }
    }
}
