/*
 * Computes a reduced width by scaling the part of b_f beyond t_w with the ratio lambda_ey /
 * lambda_ef and then adding t_w back, optionally multiplying the whole result by a factor. When
 * equation logging is active the substituted formula is logged with the SCNZ 14.1 XVII.D.8.
 * reference, using NomenclatureBasePlate symbols. Both Calc overloads compute first and then call
 * the shared WriteToLog, the unscaled one passing a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEffectiveFlangeWidth : EqEquation
    {

        #region Write the log

        #region Calc

        /// <summary>
        /// Receives the inputs in the same order as Calc plus the already computed result, so the
        /// log reports the returned value instead of recomputing it.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                    , double b_f
                                    , double t_w
                                    , double lambda_ey
                                    , double lambda_ef
                                    , double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders 9 and 13 each appear twice, once inside the bracket and once as the
                // added term, mirroring the expression in Calc; the ratios are printed plainly and
                // the widths as lengths.
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9})*({10}/{11}) + {9}) = {7} * (({12} - {13})*({14}/{15}) + {13}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.REDUCEDFLANGEWIDTH),      //6
                    TimesFactor.ToSmartString(), //7
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FLANGEWIDTH),    //8
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.WEBTHICKNESS),    //9
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOWEB),    //10
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOFLANGE),    //11
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //12
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //13
                    lambda_ey.ToSmartString(),                 //14
                    lambda_ef.ToSmartString(),                 //15
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}              //16
                    , "SCNZ 14.1 XVII.D.8."
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} - {8})*({9}/{10}) + {8} = ({11} - {12})*({13}/{14}) + {12} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.REDUCEDFLANGEWIDTH),      //6
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FLANGEWIDTH),    //7
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.WEBTHICKNESS),    //8
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOWEB),    //9
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOFLANGE),    //10
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //11
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //12
                    lambda_ey.ToSmartString(),                  //13
                    lambda_ef.ToSmartString(),                  //14
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}             //15
                    , "SCNZ 14.1 XVII.D.8."
                    , EQuationPriority.Low);
            }
        }

        #endregion

        #endregion

        #region Methods

        public static double Calc(double TimesFactor
                                , double b_f
                                , double t_w
                                , double lambda_ey
                                , double lambda_ef)
        {
            // TimesFactor multiplies the whole expression, including the added t_w. For b_f = 200,
            // t_w = 10, lambda_ey = 30 and lambda_ef = 40 the width is 190 * 0.75 + 10 = 152.5,
            // and TimesFactor 0.9 gives 137.25.
            double aResult = TimesFactor * ((b_f - t_w) * (lambda_ey / lambda_ef) + t_w);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_f, t_w, lambda_ey, lambda_ef, aResult);
            }

            return aResult;
        }

        public static double Calc(double b_f
                                , double t_w
                                , double lambda_ey
                                , double lambda_ef)
        {
            // A ratio of 1 returns b_f itself and a ratio of 0 returns t_w, so for b_f above t_w
            // the result lies between them while the ratio is between 0 and 1. A lambda_ef of 0
            // gives infinity or NaN under double division.
            double aResult = (b_f - t_w) * (lambda_ey / lambda_ef) + t_w;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1D, b_f, t_w, lambda_ey, lambda_ef, aResult);
            }

            return aResult;
        }

        #endregion
    }
}
