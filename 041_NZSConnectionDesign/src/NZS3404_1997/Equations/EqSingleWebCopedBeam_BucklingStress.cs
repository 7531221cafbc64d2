/*
 * Computes a capped buckling stress for a coped beam web. Each Calc overload evaluates
 * π²E/(12(1−ν²)) × (t_web/(d_w+t_f))² × f × k, takes the smaller of that value and f_y, and can
 * scale the result by TimesFactor. When IsLogginActive reports true, both overloads hand their
 * inputs and the result to the private WriteToLog. WriteToLog picks one of two display templates,
 * depending on whether the factor is to be shown. The overloads repeat the same arithmetic, so a
 * change to the formula must be made in both of them and in both log templates.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSingleWebCopedBeam_BucklingStress : EqEquation
    {
        /// <summary>
        /// Formats the inputs and the already computed Result into one equation line with the ASI
        /// Handbook 1 Sec. 6.4 reference. It recomputes nothing, so the value shown is exactly what
        /// Calc returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double nu, double t_web, double d_w, double t_f, double f, double k, double f_y, double Result)
        {
            // In the factor branch, '{7} *' is printed in front of the Min. Otherwise the factor
            // does not appear in the displayed equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array indices 0 to 5 are the style markers: {1}…{1} wraps an exponent as
                // superscript, {2}[…]{2} wraps a unit, and {5} bolds the final value. Index {6}
                // onward holds the symbol names, then the formatted numbers, in the order the
                // template uses them.
                AddEquationToLog("{6} = {7} * (Min(π{1}2{1}*{8}/(12*(1 - {9}{1}2{1}))*({10}/({11} + {12})){1}2{1}*{13}*{14}, {15})) = {7} * (Min(π{1}2{1}*{16}/(12*(1 - {17}{1}2{1}))*({18}/({19} + {20})){1}2{1}*{21}*{22}, {23})) = {5}{24}{5}",
                               new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.f_cr),
                                   DoubleExtension.ToSmartString(TimesFactor, DataType.Int),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.E),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.nu),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.f),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.k_cr),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
                                   DoubleExtension.ToSmartString(E, DataType.Stress, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(nu, DataType.Int),
                                   DoubleExtension.ToSmartString(t_web, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(f, DataType.Int),
                                   DoubleExtension.ToSmartString(k, DataType.Int),
                                   DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}")}
                               , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry, every later placeholder moves down by one, so {7} here
                // is E rather than the factor. Adding or removing an argument means renumbering
                // the whole template.
                AddEquationToLog("{6} = Min(π{1}2{1}*{7}/(12*(1 - {8}{1}2{1}))*({9}/({10} + {11})){1}2{1}*{12}*{13}, {14}) = Min(π{1}2{1}*{15}/(12*(1 - {16}{1}2{1}))*({17}/({18} + {19})){1}2{1}*{20}*{21}, {22}) = {5}{23}{5}",
                                new string[]{ EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.f_cr),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.E),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.nu),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.f),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.k_cr),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
                                    DoubleExtension.ToSmartString(E, DataType.Stress, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(nu, DataType.Int),
                                    DoubleExtension.ToSmartString(t_web, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(f, DataType.Int),
                                    DoubleExtension.ToSmartString(k, DataType.Int),
                                    DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}")}
                                , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: E = 200000, ν = 0.3, t_web = 8, d_w = 300, t_f = 12, f = k = 1 and f_y = 300
        /// give 9.8696 × 200000 / 10.92 ≈ 180762. Multiplied by (8/312)² ≈ 0.000657 this is about
        /// 118.8, which is below f_y, so Result = 118.8 × TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double nu, double t_web, double d_w, double t_f, double f, double k, double f_y)
        {
            // The factor multiplies the whole Min, so the f_y cap is scaled as well. With k = 3
            // the buckling term becomes about 356.5, the cap of 300 wins, and a TimesFactor of 2
            // returns 600.
            double Result = TimesFactor * MathEx.Min(
                Math.Pow(Math.PI, 2) * E
                / (12 * (1 - Math.Pow(nu, 2)))
                * Math.Pow(t_web / (d_w + t_f), 2)
                * f * k,
                f_y);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, nu, t_web, d_w, t_f, f, k, f_y, Result);
            }

            return Result;
        }

        /// <summary>
        /// The same formula without a multiplier; its expression must stay identical to the scaled
        /// overload.
        /// </summary>
        public static double Calc(double E, double nu, double t_web, double d_w, double t_f, double f, double k, double f_y)
        {

            double Result = MathEx.Min(
                Math.Pow(Math.PI, 2) * E
                / (12 * (1 - Math.Pow(nu, 2)))
                * Math.Pow(t_web / (d_w + t_f), 2)
                * f * k,
                f_y);

            if (IsLogginActive())
            {
                // Passes 1 as the factor so that both overloads share one logging routine.
                WriteToLog(1, E, nu, t_web, d_w, t_f, f, k, f_y, Result);
            }

            return Result;
        }
    }
}
