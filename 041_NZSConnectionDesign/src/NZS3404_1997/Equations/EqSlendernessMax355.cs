/*
 * Supplies a fixed web slenderness limit of 36, optionally scaled by a times factor, and logs it
 * citing ASI DG25 Table 3.1 under a display name from NomenclatureHSSMitredKnee. Neither Calc
 * overload takes inputs besides the factor. Each computes first and logs only when logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Static-only class with no fields. Logging helpers come from EqEquation.
    /// </summary>
    public class EqSlendernessMax355 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (36) = {7} * (36) = {5}{8}{5}"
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
                // The plain form writes the constant into the template text and passes no result,
                // so {6} is the last slot used.
                AddEquationToLog("{6} = 36"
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
            // Example: a factor of 0.9 gives 32.4. The factored template repeats the constant
            // because there is nothing symbolic to substitute.
            var result = TimesFactor * 36;
            if (IsLogginActive())
                WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            // The int literal makes result an int, which converts to double on the WriteToLog call
            // and on return, so the value is 36.0.
            var result = 36;
            if (IsLogginActive())
                WriteToLog(1, result);
            return result;
        }
    }
}
