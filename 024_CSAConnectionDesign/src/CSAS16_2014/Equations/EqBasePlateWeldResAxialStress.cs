/*
 * Adds a bending and an axial weld stress and clamps the sum at zero, so only a net positive value
 * survives, then optionally multiplies by a factor. The result is logged under f_w, the same
 * symbol the combined weld stress equation uses. Calc computes the value first and calls
 * WriteToLog only while IsLogginActive is true. MustApplyTimesFactor chooses the template with or
 * without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateWeldResAxialStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_bWeld, double f_aWeld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template prints the max(..., 0.0) clamp explicitly, so a zero result in the
                // log can be traced back to a negative sum of the two inputs.
                AddEquationToLog(
                    "{6} = {7} * (max({8} + {9}, 0.0)) = {7} * (max({10} + {11}, 0.0)) = {5}{12}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_w),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_bWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_aWeld),

                        f_bWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_aWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = max({7} + {8}, 0.0) = max({9} + {10}, 0.0) = {5}{11}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_w),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_bWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_aWeld),

                        f_bWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_aWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_bWeld, double f_aWeld)
        {
            // Example: f_bWeld = 90 and f_aWeld = 60 give 150, or 300 with TimesFactor = 2. With
            // f_bWeld = -90 and f_aWeld = 60 the sum is -30, which clamps to 0 before the factor
            // is applied, so the result is 0 for any factor.
            double Result = TimesFactor * (MathEx.Max(f_bWeld + f_aWeld, 0));

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_bWeld, f_aWeld, Result);

            return Result;
        }

        public static double Calc(double f_bWeld, double f_aWeld)
        {
            // Unscaled clamp; the log receives a factor of 1.
            double Result = MathEx.Max(f_bWeld + f_aWeld, 0);

            if (IsLogginActive())
                WriteToLog(1, f_bWeld, f_aWeld, Result);

            return Result;
        }
    }
}
