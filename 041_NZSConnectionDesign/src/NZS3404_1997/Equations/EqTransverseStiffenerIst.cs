/*
 * Computes a second moment of area from five lengths. It sums two plate terms based on b_es and
 * t_s with two web strip terms based on t_wc and the lengths L_w1 and L_w2. The whole result can
 * be scaled by a multiplier. When logging is active, it writes the full expression, the
 * substituted values and the result formatted as UT_AREA_AREA.
 */
using System;

using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerIst : EqEquation {
        /// <summary>
        /// The templates repeat b_es and t_wc in several slots ({8}/{10} scaled, {7}/{9} unscaled).
        /// Each symbol appears once in the array but several times in the string, so reordering the
        /// array changes every repeated occurrence.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_es, double t_s, double t_wc, double L_w1, double L_w2, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((2.0*{8}{1}3{1}*{9})/12 + 2.0*{8}*{9}*(({8} + {10})/2.0){1}2{1} + ({11}*{10}{1}3{1}/12) + ({12}*{10}{1}3{1}/12)) = {7} * ((2.0*{13}{1}3{1}*{14})/12 + 2.0*{13}*{14}*(({13} + {15})/2.0){1}2{1} + ({16}*{15}{1}3{1}/12) + ({17}*{15}{1}3{1}/12)) = {5}{18}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(068), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(020), NomenclatureStiffeners.DisplayName(152), NomenclatureStiffeners.DisplayName(157), NomenclatureStiffeners.DisplayName(083), NomenclatureStiffeners.DisplayName(084), b_es.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), t_s.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_AREA_AREA, "{2}[", "]{2}") }, "ASI DG12 p. 66", EQuationPriority.High);
            }
            else{
                AddEquationToLog("{6} = (2.0*{7}{1}3{1}*{8})/12 + 2.0*{7}*{8}*(({7} + {9})/2.0){1}2{1} + ({10}*{9}{1}3{1}/12) + ({11}*{9}{1}3{1}/12) = (2.0*{12}{1}3{1}*{13})/12 + 2.0*{12}*{13}*(({12} + {14})/2.0){1}2{1} + ({15}*{14}{1}3{1}/12) + ({16}*{14}{1}3{1}/12) = {5}{17}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(068), NomenclatureStiffeners.DisplayName(020), NomenclatureStiffeners.DisplayName(152), NomenclatureStiffeners.DisplayName(157), NomenclatureStiffeners.DisplayName(083), NomenclatureStiffeners.DisplayName(084), b_es.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), t_s.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_AREA_AREA, "{2}[", "]{2}") }, "ASI DG12 p. 66", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double b_es, double t_s, double t_wc, double L_w1, double L_w2) {
            // Terms in order: 2·b³·t/12 for two plates about their own axis, 2·b·t·((b + t_wc)/2)²
            // for shifting the plates by half of b_es + t_wc, and L·t_wc³/12 for each web strip.
            // Example: b_es 100, t_s 10, t_wc 10 and L_w1 = L_w2 = 150 mm give 1,666,667 +
            // 6,050,000 + 12,500 + 12,500 = 7,741,667 mm⁴.
            double result = TimesFactor * ( 2.0d * Math.Pow(b_es, 3d) * t_s / 12.0d + 2.0d * b_es * t_s * Math.Pow((b_es + t_wc) / 2.0d, 2d) + L_w1 * Math.Pow(t_wc, 3.0d) / 12.0d + L_w2 * Math.Pow(t_wc, 3.0d) / 12.0d );
            if(IsLogginActive())
                WriteToLog(TimesFactor, b_es, t_s, t_wc, L_w1, L_w2, result);
            return result;
        }

        public static double Calc(double b_es, double t_s, double t_wc, double L_w1, double L_w2) {
            // Uses the same four-term sum without scaling. The two expressions must be kept
            // identical, or the two overloads will give different results.
            double result = 2.0d * Math.Pow(b_es, 3d) * t_s / 12.0d + 2.0d * b_es * t_s * Math.Pow((b_es + t_wc) / 2.0d, 2d) + L_w1 * Math.Pow(t_wc, 3.0d) / 12.0d + L_w2 * Math.Pow(t_wc, 3.0d) / 12.0d;
            if(IsLogginActive())
                WriteToLog(1, b_es, t_s, t_wc, L_w1, L_w2, result);
            return result;
        }
    }
}
