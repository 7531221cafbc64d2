/*
 * Computes half a member depth, optionally scaled by a times factor, and reports that value as the
 * cope length in the calculation log. Both Calc overloads compute the value first. Only when
 * logging is active do they call WriteToLog, which formats the same numbers into one of two
 * templates citing ASI DG3, DG4 and DG5 Sec. 10.9.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Declares no fields and only static members. It relies on EqEquation for IsLogginActive,
    /// MustApplyTimesFactor and AddEquationToLog, so each call stands on its own.
    /// </summary>
    public class EqSingleWebCopeMaxDepth : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template: the factored form shows the factor and the
        /// bracketed half-depth, and the plain form leaves the factor out. In both, array entries 0
        /// to 5 are fixed tokens, so the named quantities start at placeholder {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.LengthOfCope_h_edeb18b1)
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.DepthOfMember_d_cope_1430bc38)
                                                , d.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                            }
                                            , "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9"
                                            , EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.LengthOfCope_h_edeb18b1)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.DepthOfMember_d_cope_1430bc38)
                                                , d.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                            }
                                            , "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9"
                                            , EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.1 and d 400 give 1.1 * (0.5 * 400) = 220. The value is returned
        /// whether or not logging runs, so logging never alters it.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            var result = TimesFactor * (0.5 * d);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, result);
            return result;
        }

        /// <summary>
        /// Unfactored overload that passes 1 as the factor to WriteToLog, matching the unscaled
        /// arithmetic. Example: d 400 gives 200. A zero or negative d passes straight through as 0
        /// or a negative result.
        /// </summary>
        public static double Calc(double d)
        {
            var result = 0.5 * d;
            if (IsLogginActive())
                WriteToLog(1, d, result);
            return result;
        }
    }
}
