/*
 * Computes a punching-shear capacity as φ·0.58·(φ_m·f_y0)·π·d_i·t_0·k_a / sin θ_i, optionally
 * scaled by a multiplier, and returns it as a double. Both Calc overloads evaluate the same
 * product. When logging is active, they pass every input and the result to WriteToLog, which picks
 * one of two display templates. No state is kept between calls. The k_a input uses the same
 * nomenclature key as the result logged by EqKGapCHSChordPunckingShearKa.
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
    /// ECCL9: equation 3.11.4-2
    /// </summary>
    public class EqKGapCHSChordPunchingShearCap : EqEquation
    {
        /// <summary>
        /// Only builds the log entry and never changes Result, so editing a template cannot alter a
        /// computed capacity.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y0, double d_i, double t_0, double k_a, double theta_i, double Result)
        {

            // Chooses between the template that prints the multiplier in front of the bracketed
            // formula and the one without it; the second Calc passes 1 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {0}–{5} are the six fixed tokens that open the array. {6} is the result symbol,
                // {7} the multiplier, {8}–{14} the input symbols, {15}–{21} their values and {22}
                // the result. Inserting or removing an array entry shifts every later index and
                // misaligns the printed equation.
                AddEquationToLog("{6} = {7} * ({8}*0.58*({9}*{10})*π*{11}*{12}*{13}/SinDeg({14})) = {7} * ({15}*0.58*({16}*{17})*π*{18}*{19}*{20}/SinDeg({21})) = {5}{22}{5}",
                            new string[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.N_p_IPi),
                                TimesFactor.ToSmartString(DataType.Double_Times_Symbol),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.φ_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.m_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.f_y0_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_i_DG26_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.t_0_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.k_a_AS4100_1998_G26_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.theta_i_IPi),
                                phi.ToSmartString(DataType.Double_Times_Symbol),
                                phi_m.ToSmartString(DataType.Double_Times_Symbol),
                                f_y0.ToSmartString(DataType.Double_Design_Strength, "{2}[", "]{2}"),
                                d_i.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                t_0.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                k_a.ToSmartString(DataType.Double_Times_Symbol),
                                theta_i.ToSmartString(DataType.Double_Times_Symbol),
                                Result.ToSmartString(DataType.Load_kN, "{2}[", "]{2}")
                            }, "DG26 Sec. 3.11.4", EQuationPriority.High);

            }
            else
            {
                // Same layout without the multiplier, so every index after {6} is one lower:
                // symbols {7}–{13}, values {14}–{20}, result {21}.
                AddEquationToLog("{6} = {7}*0.58*({8}*{9})*π*{10}*{11}*{12}/SinDeg({13}) = {14}*0.58*({15}*{16})*π*{17}*{18}*{19}/SinDeg({20}) = {5}{21}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.N_p_IPi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.φ_IPi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.m_IPi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.f_y0_IPi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_i_DG26_IPi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.t_0_IPi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.k_a_AS4100_1998_G26_IPi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.theta_i_IPi),
                            phi.ToSmartString(DataType.Double_Times_Symbol),
                            phi_m.ToSmartString(DataType.Double_Times_Symbol),
                            f_y0.ToSmartString(DataType.Double_Design_Strength, "{2}[", "]{2}"),
                            d_i.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                            k_a.ToSmartString(DataType.Double_Times_Symbol),
                            theta_i.ToSmartString(DataType.Double_Times_Symbol),
                            Result.ToSmartString(DataType.Load_kN, "{2}[", "]{2}")
                        }, "DG26 Sec. 3.11.4", EQuationPriority.High);

            }

        }

        /// <summary>
        /// It is a times on top!
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="phi"></param>
        /// <param name="phi_m"></param>
        /// <param name="f_y0"></param>
        /// <param name="d_i"></param>
        /// <param name="t_0"></param>
        /// <param name="k_a"></param>
        /// <param name="theta_i"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double phi,
            double phi_m, double f_y0, double d_i, double t_0, double k_a,
            double theta_i)
        {
            // The multiplier scales the whole capacity. Example with φ = 0.9, φ_m = 1, f_y0 = 350,
            // d_i = 100, t_0 = 5, k_a = 1, θ_i = 90: 0.9·0.58·350 = 182.7, then ·π ≈ 573.97, then
            // ·100·5 ≈ 286,984, then /sin 90° = 286,984. No unit conversion happens here, so the
            // caller's units set the scale of the result. A zero sine makes the double division
            // infinite instead of throwing.
            double Result = TimesFactor * (phi * 0.58 * (phi_m * f_y0) * Math.PI * d_i * t_0 * k_a / MathEx.SinDeg(theta_i));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, phi_m, f_y0, d_i, t_0, k_a, theta_i, Result);
            return Result;
        }



        public static double Calc(double phi,
            double phi_m, double f_y0, double d_i, double t_0, double k_a,
            double theta_i)
        {
            // Factor-free form of the bracket above; an edit to the expression must be made in
            // both overloads.
            double Result = phi * 0.58 * (phi_m * f_y0) * Math.PI * d_i * t_0 * k_a / MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                WriteToLog(1, phi, phi_m, f_y0, d_i, t_0, k_a, theta_i, Result);
            return Result;
        }


    }
}
