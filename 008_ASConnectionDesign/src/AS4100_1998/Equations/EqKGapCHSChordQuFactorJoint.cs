/*
 * Computes the dimensionless factor Q_u = 1.65(1 + 8β^1.6)γ^0.3(1 + 1/(1.2 + (g/t_0)^0.8)),
 * optionally scaled by a multiplier, and logs the substituted formula when logging is active. The
 * β input uses the same nomenclature key as the result of EqKGapCHSChordToCHSBranchBeta. Both
 * overloads share one expression and one logging routine.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ASConnectionDesign.Design;
using ConnectionDesignFramework;
using MathExtensions;
using System;
using Bentley.GeometryNET;

//DESIGN GUIDE 26

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ECCL9: equation 3.11.3-11
    /// </summary>
    public class EqKGapCHSChordQuFactorJoint : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta, double gamma, double g, double t_0, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1} brackets each exponent to match the Math.Pow calls, so {8}{1}1.6{1} is
                // β^1.6. Symbols occupy {8}–{11}, values {12}–{15} and the result {16}.
                AddEquationToLog("{6} = {7} * (1.65*(1 + 8*{8}{1}1.6{1})*{9}{1}0.3{1}*(1 + 1/(1.2 + ({10}/{11}){1}0.8{1}))) = {7} * (1.65*(1 + 8*{12}{1}1.6{1})*{13}{1}0.3{1}*(1 + 1/(1.2 + ({14}/{15}){1}0.8{1}))) = {5}{16}{5}",
            new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.Q_u_IPi),
                TimesFactor.ToSmartString(DataType.Double_Times_Symbol),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.β_IPi),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.γ_IPi),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.g_DG26_IPi),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.t_0_IPi),
                beta.ToSmartString(DataType.Double_Times_Symbol),
                gamma.ToSmartString(DataType.Double_Times_Symbol),
                g.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                t_0.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Double_Times_Symbol)
            }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);


            }
            else
            {
                // Each index is one lower than in the multiplier branch: symbols {7}–{10}, values
                // {11}–{14}, result {15}.
                AddEquationToLog("{6} = 1.65*(1 + 8*{7}{1}1.6{1})*{8}{1}0.3{1}*(1 + 1/(1.2 + ({9}/{10}){1}0.8{1})) = 1.65*(1 + 8*{11}{1}1.6{1})*{12}{1}0.3{1}*(1 + 1/(1.2 + ({13}/{14}){1}0.8{1})) = {5}{15}{5}",
            new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.Q_u_IPi),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.β_IPi),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.γ_IPi),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.g_DG26_IPi),
                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.t_0_IPi),
                beta.ToSmartString(DataType.Double_Times_Symbol),
                gamma.ToSmartString(DataType.Double_Times_Symbol),
                g.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                t_0.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Double_Times_Symbol)
            }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);

            }

        }


        public static double Calc(double TimesFactor, double beta, double gamma, double g, double t_0)
        {
            // Example with β = 0.5, γ = 20, g = 20, t_0 = 5: 0.5^1.6 ≈ 0.330, so the first bracket
            // ≈ 3.64. Next, 20^0.3 ≈ 2.46, and (20/5)^0.8 ≈ 3.03 gives 1 + 1/4.23 ≈ 1.236. The
            // product is 1.65·3.64·2.46·1.236 ≈ 18.2. A larger g/t_0 drives the last bracket
            // toward 1. Math.Pow returns NaN for a negative β, γ or g/t_0 with these fractional
            // exponents, and that NaN reaches the caller unchanged.
            double Result = TimesFactor * (1.65 * (1 + 8 * Math.Pow(beta, 1.6)) * Math.Pow(gamma, 0.3) * (1 + 1 / (1.2 + Math.Pow(g / t_0, 0.8))));
            if (IsLogginActive())
                WriteToLog(TimesFactor, beta, gamma, g, t_0, Result);
            return Result;
        }



        public static double Calc(double beta, double gamma, double g, double t_0)
        {
            // Factor-free form; keep its expression identical to the bracket in the overload
            // above.
            double Result = 1.65 * (1 + 8 * Math.Pow(beta, 1.6)) * Math.Pow(gamma, 0.3) * (1 + 1 / (1.2 + Math.Pow(g / t_0, 0.8)));
            if (IsLogginActive())
                WriteToLog(1, beta, gamma, g, t_0, Result);
            return Result;
        }


    }
}
