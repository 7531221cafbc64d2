/*
 * Computes a second moment of area for a stiffened section built from two plates and two web
 * strips. Each plate has width b_es and thickness t_s and is taken about its own centroid, plus a
 * parallel-axis shift of (b_es + t_wc)/2. The web strips have lengths L_w1 and L_w2 and thickness
 * t_wc. An optional multiplier scales the whole sum. Each overload computes the value and, if
 * logging is active, passes the inputs and result to WriteToLog, which formats lengths and the
 * inertia result with their units.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqTransverseStiffenerIst : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_es, double t_s, double t_wc, double L_w1, double L_w2, double Result)
        {
            // The template that includes the multiplier is used only when MustApplyTimesFactor
            // says so. Otherwise the multiplier is left out of the logged text, and every later
            // placeholder index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((2.0*{8}{1}3{1}*{9})/12 + 2.0*{8}*{9}*(({8} + {10})/2.0){1}2{1} + ({11}*{10}{1}3{1}/12) + ({12}*{10}{1}3{1}/12)) = {7} * ((2.0*{13}{1}3{1}*{14})/12 + 2.0*{13}*{14}*(({13} + {15})/2.0){1}2{1} + ({16}*{15}{1}3{1}/12) + ({17}*{15}{1}3{1}/12)) = {5}{18}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.I_st), TimesFactor.ToSmartString(), Nomenclature.DisplayName(eNomenclature.b_es), Nomenclature.DisplayName(eNomenclature.t_s), Nomenclature.DisplayName(eNomenclature.t_wc), Nomenclature.DisplayName(eNomenclature.L_w1), Nomenclature.DisplayName(eNomenclature.L_w2), b_es.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")}
                    , "DG. 12 p. 66", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (2.0*{7}{1}3{1}*{8})/12 + 2.0*{7}*{8}*(({7} + {9})/2.0){1}2{1} + ({10}*{9}{1}3{1}/12) + ({11}*{9}{1}3{1}/12) = (2.0*{12}{1}3{1}*{13})/12 + 2.0*{12}*{13}*(({12} + {14})/2.0){1}2{1} + ({15}*{14}{1}3{1}/12) + ({16}*{14}{1}3{1}/12) = {5}{17}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.I_st), Nomenclature.DisplayName(eNomenclature.b_es), Nomenclature.DisplayName(eNomenclature.t_s), Nomenclature.DisplayName(eNomenclature.t_wc), Nomenclature.DisplayName(eNomenclature.L_w1), Nomenclature.DisplayName(eNomenclature.L_w2), b_es.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")}
                    , "DG. 12 p. 66", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_es, double t_s, double t_wc, double L_w1, double L_w2)
        {
            // Example: b_es = 100, t_s = 10, t_wc = 10, L_w1 = L_w2 = 150. The own-axis term is
            // 2·100³·10/12 ≈ 1,666,667, the shift term is 2·100·10·55² = 6,050,000, and the strips
            // add 2·12,500 = 25,000. The total is ≈ 7,741,667 in length units to the fourth power.
            var a = TimesFactor * ((2.0 * Math.Pow(b_es, 3.0) * t_s / 12.0) + (2.0 * b_es * t_s * Math.Pow((b_es + t_wc) / 2.0, 2.0)) + (L_w1 * Math.Pow(t_wc, 3.0) / 12.0) + (L_w2 * Math.Pow(t_wc, 3.0) / 12.0));
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b_es, t_s, t_wc, L_w1, L_w2, a);
            return a;
        }
        public static double Calc(double b_es, double t_s, double t_wc, double L_w1, double L_w2)
        {
            // This is the same expression as the overload above, only without the multiplier, so a
            // change to the formula must be made in both places and in both log templates.
            var a = (2.0 * Math.Pow(b_es, 3.0) * t_s / 12.0) + (2.0 * b_es * t_s * Math.Pow((b_es + t_wc) / 2.0, 2.0)) + (L_w1 * Math.Pow(t_wc, 3.0) / 12.0) + (L_w2 * Math.Pow(t_wc, 3.0) / 12.0);
            if (EqEquation.IsLogginActive())
                WriteToLog(1, b_es, t_s, t_wc, L_w1, L_w2, a);
            return a;
        }
    }
}
