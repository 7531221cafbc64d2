/*
 * Computes the second moment of area of a tee made of a flange b by t_f and a web t_w by h_b minus
 * d_n minus t_f, taken about the line at y_NA from the outer face of the flange. The result is
 * optionally scaled by a factor and logged when logging is active. The flange centroid sits at
 * t_f/2 and the web centroid at t_f plus half the web height, and each part's own term is added to
 * its area times its squared offset from y_NA. Any y_NA is accepted, but only the true centroid
 * gives the tee's centroidal value.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Second moment of area of the tee left at a notch, about its centroid at y_NA from the outer face of the flange.
    /// </summary>
    public class EqInertiaYYOfTheTeeSection : EqEquation
    {
        /// <summary>
        /// In both templates the placeholders do not follow the array order: b's name is used first
        /// and y_NA's name appears inside the offsets. The symbol names occupy 8 to 13 and the
        /// values 14 to 19 in the factor branch, and 7 to 12 and 13 to 18 in the plain branch. The
        /// web height h_b - d_n - t_f is spelled out in full at each use.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_b, double d_n, double t_f, double t_w, double y_NA, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({13}*{10}{1}3.0{1}/12.0 + {13}*{10}*({12} - {10}/2.0){1}2.0{1} + {11}*({8} - {9} - {10}){1}3.0{1}/12.0 + {11}*({8} - {9} - {10})*(({8} - {9} - {10})/2.0 + {10} - {12}){1}2.0{1}) = {7} * ({19}*{16}{1}3.0{1}/12.0 + {19}*{16}*({18} - {16}/2.0){1}2.0{1} + {17}*({14} - {15} - {16}){1}3.0{1}/12.0 + {17}*({14} - {15} - {16})*(({14} - {15} - {16})/2.0 + {16} - {18}){1}2.0{1}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("I_y"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(Symbol.EQnOverallDepthOfTheSection), Nomenclature.DisplayName(Symbol.EQnRootRadiusOfSectionMember), Nomenclature.DisplayName(Symbol.EQnTotalFlangeThicknessOfSectionMember), Nomenclature.DisplayName(Symbol.EQnConnectingHeightOfSectionMember), Nomenclature.DisplayName(Symbol.EQnCentroidOfTheTeeSection), Nomenclature.DisplayName(Symbol.EQnContactFlangeWidthOfSectionMember), h_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_n.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_f.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), y_NA.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    }, "SCI P358 p.18, p.121", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {12}*{9}{1}3.0{1}/12.0 + {12}*{9}*({11} - {9}/2.0){1}2.0{1} + {10}*({7} - {8} - {9}){1}3.0{1}/12.0 + {10}*({7} - {8} - {9})*(({7} - {8} - {9})/2.0 + {9} - {11}){1}2.0{1} = {18}*{15}{1}3.0{1}/12.0 + {18}*{15}*({17} - {15}/2.0){1}2.0{1} + {16}*({13} - {14} - {15}){1}3.0{1}/12.0 + {16}*({13} - {14} - {15})*(({13} - {14} - {15})/2.0 + {15} - {17}){1}2.0{1} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("I_y"), 
                        Nomenclature.DisplayName(Symbol.EQnOverallDepthOfTheSection), Nomenclature.DisplayName(Symbol.EQnRootRadiusOfSectionMember), Nomenclature.DisplayName(Symbol.EQnTotalFlangeThicknessOfSectionMember), Nomenclature.DisplayName(Symbol.EQnConnectingHeightOfSectionMember), Nomenclature.DisplayName(Symbol.EQnCentroidOfTheTeeSection), Nomenclature.DisplayName(Symbol.EQnContactFlangeWidthOfSectionMember), h_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_n.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_f.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), y_NA.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    }, "SCI P358 p.18, p.121", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the whole sum, including both offset terms.
        /// </summary>
        public static double Calc(double TimesFactor, double h_b, double d_n, double t_f, double t_w, double y_NA, double b)
        {
            // Flange and web about their own axes plus their areas times the squared distance to y_NA (the centroid from EqCentroidOfTheTeeSection).
            double result = TimesFactor * (b * Math.Pow(t_f, 3.0) / 12.0 + b * t_f * Math.Pow(y_NA - t_f / 2.0, 2.0) + t_w * Math.Pow(h_b - d_n - t_f, 3.0) / 12.0 + t_w * (h_b - d_n - t_f) * Math.Pow((h_b - d_n - t_f) / 2.0 + t_f - y_NA, 2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, h_b, d_n, t_f, t_w, y_NA, b, result);
            return result;
        }

        /// <summary>
        /// For example, b = 100, t_f = 10, t_w = 6, h_b = 200 and d_n = 50 give a 140 mm web, and
        /// y_NA = 39.24 gives terms of 8333, 1172380, 1372000 and 1395559, about 3.95e6 mm4 in all.
        /// The code expects h_b greater than d_n + t_f; otherwise the web height is negative and
        /// both web terms become negative, lowering the sum.
        /// </summary>
        public static double Calc(double h_b, double d_n, double t_f, double t_w, double y_NA, double b)
        {
            double result = b * Math.Pow(t_f, 3.0) / 12.0 + b * t_f * Math.Pow(y_NA - t_f / 2.0, 2.0) + t_w * Math.Pow(h_b - d_n - t_f, 3.0) / 12.0 + t_w * (h_b - d_n - t_f) * Math.Pow((h_b - d_n - t_f) / 2.0 + t_f - y_NA, 2.0);
            if (IsLogginActive()) WriteToLog(1, h_b, d_n, t_f, t_w, y_NA, b, result);
            return result;
        }
    }
}
