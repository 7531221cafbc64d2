/*
 * Computes a bearing-pad end-plate distance as a quarter of d_bs, optionally scaled by a factor,
 * and logs it under the h_ep_bp symbol when logging is active. Each overload calculates first and
 * then logs. Neither log call here passes a section reference string.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadEndPlateMinimumDistanceFromBottomFlangeToTop : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_bs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indexes 6 and 8 hold the h_ep_bp and d_bs display names and 7 holds the factor.
                // Indexes 9 and 10 hold the formatted d_bs and the result. The line therefore
                // shows the symbolic form and then the numeric form.
                AddEquationToLog("{6} = {7} * (0.25*{8}) = {7} * (0.25*{9}) = {5}{10}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.h_ep_bp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.d_bs),
                    d_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                });
            }
            else
            {
                // Without a factor, every index after 6 shifts down by one: 7 is the d_bs name, 8
                // its value and 9 the result.
                AddEquationToLog("{6} = 0.25*{7} = 0.25*{8} = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.h_ep_bp),
                    Nomenclature.DisplayName(Nomenclature.e.d_bs),
                    d_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                });
            }
        }

        public static double Calc(double TimesFactor, double d_bs)
        {
            // d_bs is used as given, with no mm conversion. With d_bs = 400 mm and a factor of
            // 1.1, the result is 1.1 * 100 = 110 mm.
            var Result = TimesFactor * (0.25 * d_bs);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_bs, Result);
            return Result;
        }

        public static double Calc(double d_bs)
        {
            var Result = 0.25 * d_bs;
            if (IsLogginActive()) WriteToLog(1, d_bs, Result);
            return Result;
        }
    }
}
