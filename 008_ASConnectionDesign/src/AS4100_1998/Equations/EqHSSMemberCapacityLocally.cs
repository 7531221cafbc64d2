/*
 * Provides a ratio test and two alternative tension capacity formulas for a member. Condition
 * checks whether L_sl/w reaches 0.7. CalcTrue gives a reduced net-area capacity that rises with
 * that ratio, and CalcFalse gives a capacity from net tension area plus gross shear area. Neither
 * Calc method checks Condition, so the caller chooses which one to use. Every public method
 * computes its result first and logs it through its own writer only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Collections.Generic;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSMemberCapacityLocally : EqEquation
    {
        /// <summary>
        /// Uses a single template because no factor applies here. {10} carries the bool as text
        /// from Convert.ToString, which gives "True" or "False".
        /// </summary>
        private static void WriteConditionToLog(double L_sl, double w, bool Result)
        {
            List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "EffectiveNetFractureArea",
                        "ConnectionLengthOfGroover",
                        L_sl.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        Convert.ToString(Result)
                    };
            string style = "{6}/{7}>=0.7{3} ® {3}{8}/{9}>=0.7{3} ® {3}{5}{10}{5}";

            AddEquationToLog(style, replacements.ToArray(),
                ""
                , EQuationPriority.High
            );
        }

        /// <summary>
        /// The exponents 2.4 and 5.7 are written literally in the template, each wrapped in the {1}
        /// token. Names sit at {8} to {11} and values at {12} to {15}, and without the factor both
        /// ranges start one lower.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_n, double f_u, double L_sl, double w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "CapacityFractureAreaInTension",

                        TimesFactor.ToSmartString(DataType.Multiplier),
                        "EffectiveNetArea",
                        "TensileStrengthOfSteel",

                        "EffectiveNetFractureArea",
                        "ConnectionLengthOfGroover",

                        A_n.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Standard, "{2}[", "]{2}"),

                        L_sl.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),

                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                string style = "{6} = {7} * (0.9*0.85*{8}*{9}*(1 - 1/(1 + ({10}/{11}){1}2.4{1}){1}5.7{1})) = {7} * (0.9*0.85*{12}*{13}*(1 - 1/(1 + ({14}/{15}){1}2.4{1}){1}5.7{1})) = {5}{16}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG21 Sec. 3.11"
                    , EQuationPriority.High
                );

            }
            else
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "CapacityFractureAreaInTension",
                        "EffectiveNetArea",
                        "TensileStrengthOfSteel",

                        "EffectiveNetFractureArea",
                        "ConnectionLengthOfGroover",

                        A_n.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Standard, "{2}[", "]{2}"),

                        L_sl.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),

                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                string style = "{6} = 0.9*0.85*{7}*{8}*(1 - 1/(1 + ({9}/{10}){1}2.4{1}){1}5.7{1}) = 0.9*0.85*{11}*{12}*(1 - 1/(1 + ({13}/{14}){1}2.4{1}){1}5.7{1}) = {5}{15}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG21 Sec. 3.11"
                    , EQuationPriority.High
                );

            }
        }

        /// <summary>
        /// Names at {8} to {12} and values at {13} to {17} follow the argument order A_nt, f_u,
        /// A_gv, phi_m, f_y. The f_u index is reused inside the parentheses, so moving f_u in the
        /// list changes two spots in each template.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double A_nt, double f_u, double A_gv, double phi_m, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "CapacityFractureAreaInTension",

                        TimesFactor.ToSmartString(DataType.Multiplier),
                        "BlockRuptureAreaNet",
                        "TensileStrengthOfSteel",

                        "BlockRuptureAreaGross",
                        "PhiT_m",
                        "YieldStrengthOfSteel",

                        A_nt.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Standard, "{2}[", "]{2}"),

                        A_gv.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        phi_m.ToSmartString(DataType.Multiplier),
                        f_y.ToSmartString(DataType.Standard, "{2}[", "]{2}"),

                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                string style = "{6} = {7} * (0.75*({8}*{9} + 0.6*{10}*({11}*{12} + {9})/2)) = {7} * (0.75*({13}*{14} + 0.6*{15}*({16}*{17} + {14})/2)) = {5}{18}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG21 Sec. 3.11"
                    , EQuationPriority.High
                );

            }
            else
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "CapacityFractureAreaInTension",
                        "BlockRuptureAreaNet",
                        "TensileStrengthOfSteel",

                        "BlockRuptureAreaGross",
                        "PhiT_m",
                        "YieldStrengthOfSteel",

                        A_nt.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Standard, "{2}[", "]{2}"),

                        A_gv.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        phi_m.ToSmartString(DataType.Multiplier),
                        f_y.ToSmartString(DataType.Standard, "{2}[", "]{2}"),

                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                string style = "{6} = 0.75*({7}*{8} + 0.6*{9}*({10}*{11} + {8})/2) = 0.75*({12}*{13} + 0.6*{14}*({15}*{16} + {13})/2) = {5}{17}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG21 Sec. 3.11"
                    , EQuationPriority.High
                );

            }

        }

        /// <summary>
        /// Returns only the ratio test and computes no capacity.
        /// </summary>
        public static bool Condition(double L_sl, double w)
        {
            // The 0.7 limit is lowered by MathEx.ZERO, so a ratio that falls short of 0.7 by no
            // more than that amount still passes. Example: L_sl 140 and w 200 give 0.7, which is
            // true, while L_sl 120 gives 0.6, which is false. A w of zero gives infinity for a
            // positive L_sl, which passes, and NaN when L_sl is also zero, which fails.
            bool Result = (L_sl / w) >= 0.7 - MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(L_sl, w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Takes no phi argument, because the 0.9 and 0.85 factors are fixed both in the formula
        /// and in the log template.
        /// </summary>
        public static double CalcTrue(double A_n, double f_u, double L_sl, double w)
        {
            // 0.765 is the value of 0.9*0.85, the form the log shows. The factor 1 - 1/(1 +
            // (L_sl/w)^2.4)^5.7 is 0 when L_sl is 0 and approaches 1 as the ratio grows. Example:
            // L_sl/w = 1 gives 1 - 1/2^5.7, which is about 1 - 1/51.98 = 0.981. With A_n 1000 and
            // f_u 400, 0.765*400000*0.981 comes to about 300100.
            double Result = 0.765 * A_n * f_u * (1 - 1 / Math.Pow(1 + Math.Pow(L_sl / w, 2.4), 5.7));
            if (IsLogginActive())
            {
                // A factor of 1 lets MustApplyTimesFactor pick the unfactored template.
                WriteCalcTrueToLog(1, A_n, f_u, L_sl, w, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double A_n, double f_u, double L_sl, double w)
        {
            // TimesFactor multiplies the whole capacity; a factor of 2, for example, doubles the
            // roughly 300100 of the unscaled example.
            double Result = TimesFactor * 0.9 * 0.85 * A_n * f_u * (1 - 1 / Math.Pow(1 + Math.Pow(L_sl / w, 2.4), 5.7));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, A_n, f_u, L_sl, w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unlike CalcTrue, this takes phi_m as an argument, but the outer 0.75 stays fixed in the
        /// formula and in both templates.
        /// </summary>
        public static double CalcFalse(double A_nt, double f_u, double A_gv, double phi_m, double f_y)
        {
            // The shear term averages phi_m*f_y and f_u before applying 0.6*A_gv. Example: A_nt
            // 500, f_u 400, A_gv 1000, phi_m 0.9 and f_y 300 give 500*400 = 200000 plus
            // 0.6*1000*(270 + 400)/2 = 201000, and 0.75*401000 = 300750.
            double Result = 0.75 * (A_nt * f_u + 0.6 * A_gv * (phi_m * f_y + f_u) / 2);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, A_nt, f_u, A_gv, phi_m, f_y, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double A_nt, double f_u, double A_gv, double phi_m, double f_y)
        {
            // Same formula with the whole result scaled by TimesFactor. The unscaled overload
            // instead passes 1 to its log writer.
            double Result = TimesFactor * 0.75 * (A_nt * f_u + 0.6 * A_gv * (phi_m * f_y + f_u) / 2);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, A_nt, f_u, A_gv, phi_m, f_y, Result);
            }

            return Result;
        }
    }
}
