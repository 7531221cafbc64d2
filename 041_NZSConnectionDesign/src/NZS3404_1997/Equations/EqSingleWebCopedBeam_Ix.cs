/*
 * Computes the second moment of area of a flange-plus-web section, and can log the working. The
 * axis lies at distance y_c from the flange's outer face. The sum adds each part's own inertia to
 * its area times the squared distance to that axis. The flange has centroid at 0.5·t_f, the term
 * in r has centroid at t_f + 0.223·r, and the web has centroid at t_f + 0.5·d_w. Two Calc
 * overloads, with and without TimesFactor, repeat the expression and pass the result to
 * WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSingleWebCopedBeam_Ix : EqEquation
    {
        /// <summary>
        /// Prints the expression twice, once with symbols and once with numbers. The line ends with
        /// the bold Result formatted as a moment of inertia.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double y_c, double r, double t_web, double d_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {8} to {13} are the symbol names in the order b_f, t_f, y_c, r,
                // t_web, d_w, and {14} to {19} are the same values. The constants 0.0152, 0.4292,
                // 0.223 and 12.0 are literal text here, so they must be edited by hand whenever
                // the Calc expression changes.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}3{1}/12.0 + {8}*{9}*({10} - 0.5*{9}){1}2{1} + 0.0152*{11}{1}4{1} + 0.4292*{11}{1}2{1}*({10} - {9} - 0.223*{11}){1}2{1} + {12}*{13}{1}3{1}/12.0 + {12}*{13}*({9} + 0.5*{13} - {10}){1}2{1}) = {7} * ({14}*{15}{1}3{1}/12.0 + {14}*{15}*({16} - 0.5*{15}){1}2{1} + 0.0152*{17}{1}4{1} + 0.4292*{17}{1}2{1}*({16} - {15} - 0.223*{17}){1}2{1} + {18}*{19}{1}3{1}/12.0 + {18}*{19}*({15} + 0.5*{19} - {16}){1}2{1}) = {5}{20}{5}",
                               new string[] {
                                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.I_x),
                                   DoubleExtension.ToSmartString(TimesFactor, DataType.Int),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.b_f),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.y_c),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.r),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                   DoubleExtension.ToSmartString(b_f, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(y_c, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(r, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(t_web, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Result, DataType.MomentOfInertia, "{2}[", "]{2}")}
                               , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, the symbol block starts at {7}, so every index is one lower
                // than in the branch above.
                AddEquationToLog("{6} = {7}*{8}{1}3{1}/12.0 + {7}*{8}*({9} - 0.5*{8}){1}2{1} + 0.0152*{10}{1}4{1} + 0.4292*{10}{1}2{1}*({9} - {8} - 0.223*{10}){1}2{1} + {11}*{12}{1}3{1}/12.0 + {11}*{12}*({8} + 0.5*{12} - {9}){1}2{1} = {13}*{14}{1}3{1}/12.0 + {13}*{14}*({15} - 0.5*{14}){1}2{1} + 0.0152*{16}{1}4{1} + 0.4292*{16}{1}2{1}*({15} - {14} - 0.223*{16}){1}2{1} + {17}*{18}{1}3{1}/12.0 + {17}*{18}*({14} + 0.5*{18} - {15}){1}2{1} = {5}{19}{5}",
                                new string[] {
                                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.I_x),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_f),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.y_c),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.r),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                    DoubleExtension.ToSmartString(b_f, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(y_c, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(r, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(t_web, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result, DataType.MomentOfInertia, "{2}[", "]{2}")}
                                , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_f = 150, t_f = 10, y_c = 50, r = 0, t_web = 8, d_w = 200. The flange gives
        /// 12500 + 1500 × 45² = 3050000 and the web gives 5333333 + 1600 × 60² = 11093333. The
        /// total is about 14143333 before TimesFactor.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double b_f,
            double t_f,
            double y_c,
            double r,
            double t_web,
            double d_w)
        {
            // All distances are measured from y_c, so y_c must be in the same length units as the
            // other inputs. Every distance is squared, so with non-negative widths and thicknesses
            // the sum is never negative, whatever y_c is.
            double Result =
                TimesFactor
                * (b_f * Math.Pow(t_f, 3) / 12
                 + b_f * t_f * Math.Pow(y_c - 0.5 * t_f, 2)
                 + 0.0152 * Math.Pow(r, 4)
                 + 0.4292 * Math.Pow(r, 2) * Math.Pow(y_c - t_f - 0.223 * r, 2)
                 + t_web * Math.Pow(d_w, 3) / 12
                 + t_web * d_w * Math.Pow(t_f + 0.5 * d_w - y_c, 2)
                );

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_f, t_f, y_c, r, t_web, d_w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled form; its expression must match the one inside the parentheses of the scaled
        /// overload.
        /// </summary>
        public static double Calc(
            double b_f,
            double t_f,
            double y_c,
            double r,
            double t_web,
            double d_w)
        {
            double Result =
                b_f * Math.Pow(t_f, 3) / 12
                + b_f * t_f * Math.Pow(y_c - 0.5 * t_f, 2)
                + 0.0152 * Math.Pow(r, 4)
                + 0.4292 * Math.Pow(r, 2) * Math.Pow(y_c - t_f - 0.223 * r, 2)
                + t_web * Math.Pow(d_w, 3) / 12
                + t_web * d_w * Math.Pow(t_f + 0.5 * d_w - y_c, 2);

            if (IsLogginActive())
            {
                // The value 1 stands for "no factor" so that this overload can reuse WriteToLog.
                WriteToLog(1, b_f, t_f, y_c, r, t_web, d_w, Result);
            }

            return Result;
        }
    }
}
