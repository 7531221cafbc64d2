/*
 * Computes e_Bottom_min as a quarter of d_bs, optionally multiplied by a TimesFactor, and logs it
 * at low priority with an empty clause reference when logging is active. The input and the result
 * are both formatted as lengths.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingPadEndPlateMinimumDistanceFromBottomFlangeToTop : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the template. The 0.25 coefficient is written literally
        /// into both, so it must match Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_bs, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.25*{8}) = {7} * (0.25*{9}) = {5}{10}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.e_Bottom_min),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_bs),
                    d_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            }
            else
            {
                // Plain template: the symbol at {8} gives way to the value at {8}, and the result
                // sits at {9}.
                EqEquation.AddEquationToLog("{6} = 0.25*{7} = 0.25*{8} = {5}{9}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.e_Bottom_min),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_bs),
                    d_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_bs)
        {
            // Example: d_bs 300 gives 75; with a TimesFactor of 2 the result is 150.
            double rr_Mid = TimesFactor * (0.25 * d_bs);
            if (IsLogginActive()) { WriteToLog(TimesFactor, d_bs, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double d_bs)
        {
            // Unscaled form; logs with a factor of 1.
            double rr_Mid = 0.25 * d_bs;
            if (IsLogginActive()) { WriteToLog(1, d_bs, rr_Mid); }
            return rr_Mid;
        }
    }
}
