/*
 * Computes a reduced width from b by removing 2 * t_w, scaling the remainder by lambda_ey /
 * lambda_ef and adding one t_w back, optionally multiplying the whole result by a factor. With
 * equation logging active, the substituted formula is logged under the SCNZ 14.1 XVII.D.8.
 * reference, with the FLANGEWIDTHRHS symbol for b. The two Calc overloads share WriteToLog, and
 * the unscaled one passes a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEffectiveFlangeWidthRHS : EqEquation
    {

        #region Write the log

        #region Calc

        /// <summary>
        /// Takes the result already computed by Calc, so what is logged is exactly what is
        /// returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                    , double b
                                    , double t_w
                                    , double lambda_ey
                                    , double lambda_ef
                                    , double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The template writes 2*{9} and 2*{13} literally, so the doubling of t_w appears
                // in the log without a separate value; t_w is also reused for the added term.
                AddEquationToLog(
                    "{6} = {7} * (({8} - 2*{9})*({10}/{11}) + {9}) = {7} * (({12} - 2*{13})*({14}/{15}) + {13}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.REDUCEDFLANGEWIDTH),      //6
                    TimesFactor.ToSmartString(), //7
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FLANGEWIDTHRHS),    //8
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.WEBTHICKNESS),    //9
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOWEB),    //10
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOFLANGE),    //11
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //12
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
                    "{6} = ({7} - 2*{8})*({9}/{10}) + {8} = ({11} - 2*{12})*({13}/{14}) + {12} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.REDUCEDFLANGEWIDTH),      //6
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FLANGEWIDTHRHS),    //7
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.WEBTHICKNESS),    //8
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOWEB),    //9
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPSILONRATIOFLANGE),    //10
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //11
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
                                , double b
                                , double t_w
                                , double lambda_ey
                                , double lambda_ef)
        {
            // For b = 200, t_w = 10, lambda_ey = 30 and lambda_ef = 40 the width is (200 - 20) *
            // 0.75 + 10 = 145, and TimesFactor 0.9 gives 130.5; the factor also scales the added
            // t_w.
            double aResult = TimesFactor * ((b - 2 * t_w) * (lambda_ey / lambda_ef) + t_w);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t_w, lambda_ey, lambda_ef, aResult);
            }

            return aResult;
        }

        public static double Calc(double b
                                , double t_w
                                , double lambda_ey
                                , double lambda_ef)
        {
            // With a ratio of 1 the result is b - t_w, for example 190 for b = 200 and t_w = 10,
            // and with a ratio of 0 it is t_w. A b smaller than 2 * t_w makes the scaled part
            // negative, and a lambda_ef of 0 gives infinity or NaN.
            double aResult = (b - 2 * t_w) * (lambda_ey / lambda_ef) + t_w;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1D, b, t_w, lambda_ey, lambda_ef, aResult);
            }

            return aResult;
        }

        #endregion
    }
}
