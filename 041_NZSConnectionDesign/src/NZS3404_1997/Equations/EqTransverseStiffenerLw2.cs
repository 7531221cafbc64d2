/*
 * Computes a stiffener width limit: the smaller of 17.5*t_wc/sqrt(f_ycw/250 MPa) and half the
 * stiffener spacing, optionally scaled by a factor, and records the worked equation in the design
 * log. Both public Calc overloads evaluate the same expression. Only when logging is active do
 * they hand their inputs and result to WriteToLog, which fills one of two templates. The overload
 * without a factor passes 1.0 to the logger, so the base class decides which template that value
 * gets.
 */
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 17.5*t_wc/Sqrt(f_ycw/250MPa) CLAUSE 13.2.1.1 ASI DG12 p. 66
    /// </summary>
    public class EqTransverseStiffenerLw2 : EqEquation
    {
        /// <summary>
        /// Indices 0 to 5 of the argument array are formatting tokens used inside the templates,
        /// and display names and values start at 6. The factor template puts TimesFactor at 7, so
        /// every later index is one higher than in the plain template. Each array must stay aligned
        /// with its own string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_wc, double f_ycw, double s_stiff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min((17.5*{8}/({9}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{10})) = " +
                                 "{7} * (Min((17.5*{11}/({12}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{13})) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.TransverseStiffener.w), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Column.t_wc), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Common.f_yw),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.TransverseStiffener.s_stiffAvg),
                    t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), s_stiff.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG12 p. 66", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Min((17.5*{7}/({8}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{9}) = " +
                                 "Min((17.5*{10}/({11}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{12}) = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.TransverseStiffener.w),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Column.t_wc), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Common.f_yw),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.TransverseStiffener.s_stiffAvg),
                    t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), s_stiff.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG12 p. 66", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double t_wc, double f_ycw, double s_stiff)
        {
            // 250 MPa is built from the global N and mm units, so the ratio under the root has no
            // units whatever system f_ycw is stored in. Example: t_wc = 10 mm, f_ycw = 250 MPa and
            // s_stiff = 300 mm give min(175, 150) = 150 mm before the factor. With f_ycw = 0 the
            // first term becomes infinite, which leaves 0.5*s_stiff.
            var res = TimesFactor * MathEx.Min(new[] {
				17.5 * t_wc / Math.Sqrt(f_ycw / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)),
				0.50 * s_stiff
			});

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_wc, f_ycw, s_stiff, res);

            return res;
        }

        /// <summary>
        /// Same expression with no scaling, so any change to the formula must be made in both
        /// overloads.
        /// </summary>
        public static double Calc(double t_wc, double f_ycw, double s_stiff)
        {
            var res = MathEx.Min(new[] {
				17.5 * t_wc / Math.Sqrt(f_ycw / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)),
				0.50 * s_stiff
			});

            if (IsLogginActive())
                WriteToLog(1.0, t_wc, f_ycw, s_stiff, res);
            
            return res;
        }
    }
}
