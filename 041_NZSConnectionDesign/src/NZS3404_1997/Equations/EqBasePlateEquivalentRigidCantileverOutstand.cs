/*
 * Computes a length as t_i times the square root of phi_s*f_yi divided by 3*phi_c*sigma_b,
 * optionally scaled by a times factor, and logs the formula with all five inputs when logging is
 * active. The result is logged under nomenclature entry 40, the same entry that labels the input c
 * in both equivalent web rigid plate area equations. In the log, t_i and the result are formatted
 * as lengths, f_yi and sigma_b as stresses, and the two phi factors as plain numbers. The value is
 * computed before logging, so the log never alters it.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //================================== EqBasePlateEquivalentRigidCantileverOutstand ==================================
    public class EqBasePlateEquivalentRigidCantileverOutstand : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_i, double phi_s, double f_yi, double phi_c, double sigma_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1} tokens on each side of 1/2 wrap the exponent that writes the square
                // root. The remaining placeholders pair each label with its value in the order
                // t_i, phi_s, f_yi, phi_c, sigma_b.
                AddEquationToLog("{6} = {7} * ({8}*(({9}*{10})/(3*{11}*{12})){1}1/2{1}) = {7} * ({13}*(({14}*{15})/(3*{16}*{17})){1}1/2{1}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(40), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(101), NomenclatureBasePlate.DisplayName(76), NomenclatureBasePlate.DisplayName(55), NomenclatureBasePlate.DisplayName(75), NomenclatureBasePlate.DisplayName(94), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), phi_s.ToSmartString(), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), phi_c.ToSmartString(), sigma_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog("{6} = {7}*(({8}*{9})/(3*{10}*{11})){1}1/2{1} = {12}*(({13}*{14})/(3*{15}*{16})){1}1/2{1} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(101), NomenclatureBasePlate.DisplayName(76), NomenclatureBasePlate.DisplayName(55), NomenclatureBasePlate.DisplayName(75), NomenclatureBasePlate.DisplayName(94), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), phi_s.ToSmartString(), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), phi_c.ToSmartString(), sigma_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t_i, double phi_s, double f_yi, double phi_c, double sigma_b)
        {
            // Example: t_i = 20, phi_s = 0.9, f_yi = 250, phi_c = 0.6 and sigma_b = 15 give 225/27
            // ≈ 8.33, a root of ≈ 2.89 and a result of ≈ 57.7. A zero phi_c or sigma_b makes the
            // quotient infinite, or NaN if the numerator is also zero. A negative quotient makes
            // Math.Sqrt return NaN.
            double result = TimesFactor*(t_i*Math.Sqrt(phi_s*f_yi/(3*phi_c*sigma_b)));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_i, phi_s, f_yi, phi_c, sigma_b, result);
            return result;
        }

        public static double Calc(double t_i, double phi_s, double f_yi, double phi_c, double sigma_b)
        {
            double result = (t_i*Math.Sqrt(phi_s*f_yi/(3*phi_c*sigma_b)));
            // Logs with a factor of 1, so the printed formula matches the unscaled length.
            if (IsLogginActive()) WriteToLog(1, t_i, phi_s, f_yi, phi_c, sigma_b, result);
            return result;
        }
    }
}
