/*
 * Computes alpha_v as the square root of 1/(1 + 4g^2/(3t_0^2)), optionally scaled, and logs the
 * working when logging is active. Its result is logged under alpha_v, the name the effective shear
 * area equation uses for one of its inputs.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordShearAlphaFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double g, double t_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The g input is labelled with the gain display name in both templates. The
                // exponents 2 and 1/2 are written as literal text between {1} tokens rather than
                // filled from values.
                AddEquationToLog("{6} = {7} * ((1/(1 + (4*{8}{1}2{1})/(3*{9}{1}2{1}))){1}1/2{1}) = {7} * ((1/(1 + (4*{10}{1}2{1})/(3*{11}{1}2{1}))){1}1/2{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.alpha_v),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.gain),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Unitless) }, "DG26 Sec. 3.11.7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (1/(1 + (4*{7}{1}2{1})/(3*{8}{1}2{1}))){1}1/2{1} = (1/(1 + (4*{9}{1}2{1})/(3*{10}{1}2{1}))){1}1/2{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.alpha_v),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.gain),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Unitless) }, "DG26 Sec. 3.11.7", EQuationPriority.Medium);
            }
        }


        public static double Calc(double TimesFactor, double g, double t_0)
        {
            // Because g and t_0 are squared, their signs do not matter, and for a nonzero t_0 the
            // unscaled value lies between 0 and 1. g = 0 gives exactly 1, while g = 10 and t_0 = 5
            // give 400/75 ≈ 5.333, then 1/6.333 ≈ 0.158, with a square root of about 0.397. The
            // value falls as g grows relative to t_0.
            double result = TimesFactor * Math.Sqrt(1.0 / (1.0 + 4.0 * (Math.Pow(g, 2.0)) / (3.0 * (Math.Pow(t_0, 2.0)))));

            if (IsLogginActive())
                WriteToLog(TimesFactor, g, t_0, result);
            
            return result;
        }

        public static double Calc(double g, double t_0)
        {
            double result =  Math.Sqrt(1.0 / (1.0 + 4.0 * (Math.Pow(g, 2.0)) / (3.0 * (Math.Pow(t_0, 2.0)))));

            if (IsLogginActive())
                WriteToLog(1, g, t_0, result);

            return result;
        }
    }
}
