/*
 * Computes a bolt elongation length as the sum of the clamped plate, flange, backing plate and
 * washer thicknesses plus half of the head and nut heights, optionally scaled by a factor. Both
 * Calc overloads compute the sum first and, only when logging is active, pass every term and the
 * result to WriteToLog. WriteToLog uses MustApplyTimesFactor to choose the template with or
 * without the factor and tags the entry with the "[EC3-8] Table 6.2" reference at Low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Equation to calc bolt elongation length.
    /// </summary>
    public class EqBoltElongationLength: EqEquation
    {
        /// <summary>
        /// Takes six lengths plus the result. Display names come from NomenclatureMEP, and every
        /// value, the result included, is formatted as Length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_fc, double t_bp, double t_washer, double b_head, double b_nut, double Result)
        {
            // In the factor template {7} is the factor, the six symbols are {8}–{13}, the values
            // are {14}–{19}, and the result is {20}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbolic and numeric parts must list the terms in the same order as the
                // array, or the printed values end up next to the wrong symbols.
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10} + {11} + 0.5*({12} + {13})) = {7} * ({14} + {15} + {16} + {17} + 0.5*({18} + {19})) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureMEP.DisplayName(49),
                    // 7 TimesFactor
                    TimesFactor.ToSmartString(),
                      // 8 t_p
                    NomenclatureMEP.DisplayName(88),
                    // 9 t_fc
                    NomenclatureMEP.DisplayName(87),
                    // 10 t_bp
                    NomenclatureMEP.DisplayName(84),
                    // 11 t_washer
                    NomenclatureMEP.DisplayName(89),
                    // 12 b_head
                    NomenclatureMEP.DisplayName(8),
                    // 13 b_nut
                    NomenclatureMEP.DisplayName(9),
                    // 14 t_p=
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 15 t_fc=
                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 16 t_bp=
                    t_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 t_washer=
                    t_washer.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 18 b_head=
                    b_head.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 19 b_nut=
                    b_nut.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 20 Result
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    // Clause
                    "[EC3-8] Table 6.2", EQuationPriority.Low);
            }
            else
            {
                // Plain template with the factor removed. The symbols run from {7} to {12}, the
                // values from {13} to {18}, and the result is {19}.
                AddEquationToLog("{6} = {7} + {8} + {9} + {10} + 0.5*({11} + {12}) = {13} + {14} + {15} + {16} + 0.5*({17} + {18}) = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureMEP.DisplayName(49),
                      // 7 t_p
                    NomenclatureMEP.DisplayName(88),
                    // 8 t_fc
                    NomenclatureMEP.DisplayName(87),
                    // 9 t_bp
                    NomenclatureMEP.DisplayName(84),
                    // 10 t_washer
                    NomenclatureMEP.DisplayName(89),
                    // 11 b_head
                    NomenclatureMEP.DisplayName(8),
                    // 12 b_nut
                    NomenclatureMEP.DisplayName(9),
                    // 13 t_p=
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 14 t_fc=
                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 15 t_bp=
                    t_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 16 t_washer=
                    t_washer.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 b_head=
                    b_head.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 18 b_nut=
                    b_nut.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 19 Result
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    // Clause
                    "[EC3-8] Table 6.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the whole length, including the half head and nut contribution.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double t_fc, double t_bp, double t_washer, double b_head, double b_nut)
        {
            // Only half of the head and nut heights counts. For example, t_p=20, t_fc=15, t_bp=0,
            // t_washer=4, b_head=13, b_nut=16 gives 39+0.5*29 = 53.5. A zero term, such as no
            // backing plate, simply drops out of the sum.
            var Result = TimesFactor * (t_p + t_fc + t_bp + t_washer + 0.5 * (b_head + b_nut));

            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, t_fc, t_bp, t_washer, b_head, b_nut, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload, returning 53.5 for the sample inputs.
        /// </summary>
        public static double Calc(double t_p, double t_fc, double t_bp, double t_washer, double b_head, double b_nut)
        {
            var Result = t_p + t_fc + t_bp + t_washer + 0.5 * (b_head + b_nut);

            // The logged factor of 1.0 keeps the printed equation in step with the unscaled sum.
            if (IsLogginActive()) WriteToLog(1.0, t_p, t_fc, t_bp, t_washer, b_head, b_nut, Result);

            return Result;
        }
    }
}
