/*
 * Computes a length as 2·d_jbp + b_w, optionally scaled by a multiplier, and can log the formula
 * with its symbols and values. The flow matches the other equation classes: Calc computes the
 * result, then calls WriteToLog only when IsLogginActive reports true. The overload without a
 * multiplier passes 1.0, and MustApplyTimesFactor picks the template. Compared with
 * EqBearingPadWeldLength, this formula adds b_w to the doubled d_jbp.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// b_bp' - length of the bearing pad
    /// [Ref.: DG6 Part 2 p.79]
    /// </summary>		
    public class EqBearingPadWeldLengthAcrossBottomPad : EqEquation
    {
        /// <summary>
        /// The two templates differ only in the multiplier entry at {7}. In the plain template
        /// every later index is one lower, so the two arrays must stay aligned with their strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_jbp, double b_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The multiplier applies to the whole sum, so the template places 2·d_jbp + b_w
                // inside the parentheses after {7}.
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}",
                                new string[]
                                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureMembers.DisplayName(167),           // 6
                TimesFactor.ToSmartString(DataType.FACTOR ),    // 7
                NomenclatureMembers.DisplayName(409),           // 8
                NomenclatureMembers.DisplayName(410),           // 9
                d_jbp.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),  // 10
                b_w.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),    // 11
                Result.ToSmartString(DataType.GENERAL, "{2}[", "]{2}")  // 12
                                },
                                "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}",
                                new string[]
                                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureMembers.DisplayName(167),           // 6
                NomenclatureMembers.DisplayName(409),           // 7
                NomenclatureMembers.DisplayName(410),           // 8
                d_jbp.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),  // 9
                b_w.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),    // 10
                Result.ToSmartString(DataType.GENERAL, "{2}[", "]{2}")  // 11
                                },
                                "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
        }		// WriteToLog ( factor, length )

        /// <summary>
        /// Example: d_jbp = 150 and b_w = 100 give 300 + 100 = 400, and with TimesFactor 0.5 the
        /// result is 200. Only d_jbp is doubled; b_w is added once.
        /// </summary>
        public static double Calc(double TimesFactor, double d_jbp, double b_w)
        {
            double Result = TimesFactor * (2.0 * d_jbp + b_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_jbp, b_w, Result);
            }

            return Result;
        }		// Calc ()

        /// <summary>
        /// The unscaled overload; for the inputs above it returns 400.
        /// </summary>
        public static double Calc(double d_jbp, double b_w)
        {   // const factor of 1.0 when Times-Factor is not needed. 

            double Result = 2.0 * d_jbp + b_w;

            if (IsLogginActive())
            {   						// Save code to not enter WriteToLog in vain
                // Passing 1.0 keeps the logged arguments matching the unscaled result.
                WriteToLog(1.0, d_jbp, b_w, Result);
            }

            return Result;
        }		// Calc ()
    }
}
