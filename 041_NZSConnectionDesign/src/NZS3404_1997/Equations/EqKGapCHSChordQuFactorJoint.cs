/*
 * Evaluates the joint factor Qu = 1.65·(1 + 8β^1.6)·γ^0.3·(1 + 1/(1.2 + (g/t_0)^0.8)), optionally
 * scaled by a multiplier. When logging is active, the formula is logged in symbolic and numeric
 * form. The overload without a multiplier logs with a factor of 1, and WriteToLog picks its
 * template from MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqKGapCHSChordQuFactorJoint : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta, double gamma, double g, double t_0,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each exponent is written between a pair of {1} markers, for example {8}{1}1.6{1}
                // for beta to the power 1.6. The multiplier {7} appears on both sides, names take
                // {8} to {11}, and values take {12} to {15}, with g and t_0 formatted as lengths.
                AddEquationToLog(
                    "{6} = {7} * (1.65*(1 + 8*{8}{1}1.6{1})*{9}{1}0.3{1}*(1 + 1/(1.2 + ({10}/{11}){1}0.8{1}))) = {7} * (1.65*(1 + 8*{12}{1}1.6{1})*{13}{1}0.3{1}*(1 + 1/(1.2 + ({14}/{15}){1}0.8{1}))) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.Qu), TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.beta),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.gamma),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.g),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.t_0), beta.ToSmartString(), gamma.ToSmartString(),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString()
                    }, "ASI DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier, every placeholder from {7} onward moves down by one.
                AddEquationToLog(
                    "{6} = 1.65*(1 + 8*{7}{1}1.6{1})*{8}{1}0.3{1}*(1 + 1/(1.2 + ({9}/{10}){1}0.8{1})) = 1.65*(1 + 8*{11}{1}1.6{1})*{12}{1}0.3{1}*(1 + 1/(1.2 + ({13}/{14}){1}0.8{1})) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.Qu),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.beta),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.gamma),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.g),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.t_0), beta.ToSmartString(), gamma.ToSmartString(),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString()
                    }, "ASI DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Only the ratio g/t_0 enters the formula, so both lengths must share a unit. Example:
        /// beta 0.5, gamma 20, g 50 and t_0 5 give 1.65·3.639·2.456·(1 + 1/7.510) ≈ 16.71. Math.Pow
        /// returns NaN for a negative base with these fractional exponents, so beta, gamma and
        /// g/t_0 must not be negative.
        /// </summary>
        public static double Calc(double TimesFactor, double beta, double gamma, double g, double t_0)
        {
            var value = TimesFactor * (1.65 * (1 + 8 * System.Math.Pow(beta, 1.6)) * System.Math.Pow(gamma, 0.3) *
                                       (1 + 1 / (1.2 + System.Math.Pow(g / t_0, 0.8))));
            if (IsLogginActive())
                WriteToLog(TimesFactor, beta, gamma, g, t_0, value);
            return value;
        }

        public static double Calc(double beta, double gamma, double g, double t_0)
        {
            var value = 1.65 * (1 + 8 * System.Math.Pow(beta, 1.6)) * System.Math.Pow(gamma, 0.3) *
                        (1 + 1 / (1.2 + System.Math.Pow(g / t_0, 0.8)));
            if (IsLogginActive())
                WriteToLog(1, beta, gamma, g, t_0, value);
            return value;
        }
    }
}
