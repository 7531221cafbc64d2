/*
 * Supplies a fixed web slenderness limit of 43, optionally scaled by a times factor, and logs it
 * citing ASI DG25 Table 3.1 with a display name from NomenclatureHSSMitredKnee. Neither Calc
 * overload takes geometric inputs. Each computes the value, then writes it to the log only when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Static-only class with no fields. Logging is inherited from EqEquation.
    /// </summary>
    public class EqSlendernessMax235 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (43) = {7} * (43) = {5}{8}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.WebSlendernessLimit_k1_I35_de1aef44
                                                            )
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , Result.ToSmartString(DataType.Real)
                                            }
                                            , "ASI DG25 Table 3.1"
                                            , EQuationPriority.Medium);
            }
            else
            {
                // The plain template prints the constant directly and has no result slot, so the
                // array stops at the display name in {6}.
                AddEquationToLog("{6} = 43"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.WebSlendernessLimit_k1_I35_de1aef44
                                                            )
                                            }
                                            , "ASI DG25 Table 3.1"
                                            , EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 0.9 gives 38.7. The factored template shows the constant on
            // both sides because there are no symbolic inputs to substitute.
            var result = TimesFactor * 43;
            if (IsLogginActive())
                WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            // result is inferred as int here. It widens to double when passed to WriteToLog and
            // when returned, so callers always receive 43.0.
            var result = 43;
            if (IsLogginActive())
                WriteToLog(1, result);
            return result;
        }
    }
}
