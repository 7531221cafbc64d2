/*
 * Computes a length as twice d_jbp, optionally scaled by a multiplier, and can record the formula
 * in the equation log. Each Calc overload computes the value first and calls WriteToLog only when
 * IsLogginActive reports true, so logging does not affect the result. The overload without a
 * multiplier passes 1.0, and MustApplyTimesFactor chooses between the factored and plain
 * templates.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// b_bp' - length of the bearing pad
    /// [Ref.: DG6 Part 2 p.77]
    /// </summary>		
    public class EqBearingPadWeldLength : EqEquation
    {

        /// <summary>
        /// Only one input symbol is shown here. The first six array entries fill {0} to {5}, the
        /// symbol names and values start at {6}, and the result is placed between two copies of
        /// {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_jbp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template prints {7} before both brackets, so the multiplier entry
                // appears once in the array but twice in the output.
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                                new string[]
                                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureMembers.DisplayName(167),           // 6
                TimesFactor.ToSmartString(DataType.FACTOR ),    // 7
                NomenclatureMembers.DisplayName(409),           // 8
                d_jbp.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),  // 9
                Result.ToSmartString(DataType.GENERAL, "{2}[", "]{2}")  // 10
                                },
                                "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                                new string[]
                                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureMembers.DisplayName(167),           // 6
                NomenclatureMembers.DisplayName(409),           // 7
                d_jbp.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),  // 8
                Result.ToSmartString(DataType.GENERAL, "{2}[", "]{2}")  // 9
                                },
                                "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
        }		// WriteToLog ( factor, length )

        /// <summary>
        /// Example: d_jbp = 150 gives 300, and with TimesFactor 0.5 the result is 150. A zero d_jbp
        /// yields 0.
        /// </summary>
        public static double Calc(double TimesFactor, double d_jbp)
        {
            double Result = TimesFactor * (2.0 * d_jbp);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_jbp, Result);
            }

            return Result;
        }		// Calc ()

        /// <summary>
        /// The unscaled overload returns 2 · d_jbp; for d_jbp = 150 that is 300.
        /// </summary>
        public static double Calc(double d_jbp)
        {   // const factor of 1.0 when Times-Factor is not needed. 

            double Result = 2.0 * d_jbp;

            if (IsLogginActive())
            {   						// Save code to not enter WriteToLog in vain
                WriteToLog(1.0, d_jbp, Result);
            }

            return Result;
        }		// Calc ()

    } // class EqBearingPadWeldLength
}
