/*
 * Combines bending, axial and shear stresses on a weld into one resultant, sqrt(max(f_bWeld +
 * f_aWeld, 0)² + f_vWeld²), optionally multiplied by a factor, and logs it under the f_w symbol.
 * The two normal components are added first and clamped at zero, so a net value below zero
 * contributes nothing and the shear alone sets the result. Calc computes first and calls
 * WriteToLog only when IsLogginActive is true. MustApplyTimesFactor picks between the template
 * with the factor and the one without.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateWeldCombinedStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_bWeld, double f_aWeld, double f_vWeld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

            {
                // The template is split over two string literals joined with +. Slot {1} wraps the
                // exponents 2 and 1/2, and the literal 0.0 mirrors the clamp applied in Calc.
                AddEquationToLog(
                    "{6} = {7} * (((max({8} + {9}, 0.0)){1}2{1} + {10}{1}2{1}){1}1/2{1}) = {7} * " +
                    "(((max({11} + {12}, 0.0)){1}2{1} + {13}{1}2{1}){1}1/2{1}) = {5}{14}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_w),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_bWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_aWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_vWeld),
                        
                        f_bWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_aWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        f_vWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ((max({7} + {8}, 0.0)){1}2{1} + {9}{1}2{1}){1}1/2{1} = " +
                    "((max({10} + {11}, 0.0)){1}2{1} + {12}{1}2{1}){1}1/2{1} = {5}{13}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_w),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_bWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_aWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_vWeld),

                        f_bWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_aWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        f_vWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double f_bWeld, double f_aWeld, double f_vWeld)
        {
            // Example: f_bWeld = 120, f_aWeld = 40 and f_vWeld = 120 give sqrt(160² + 120²) =
            // sqrt(40,000) = 200. With f_bWeld = -80 and f_aWeld = 30, the sum -50 clamps to 0 and
            // the result is |f_vWeld| = 120. Squaring makes the sign of f_vWeld irrelevant, so the
            // result is never negative unless TimesFactor is.
            double Result = TimesFactor *
                System.Math.Sqrt(System.Math.Pow(MathEx.Max(f_bWeld + f_aWeld, 0), 2) + 
                System.Math.Pow(f_vWeld, 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_bWeld, f_aWeld, f_vWeld, Result);

            return Result;
        }

        public static double Calc(double f_bWeld, double f_aWeld, double f_vWeld)
        {
            // Unscaled form with the same clamping; the log gets a factor of 1.
            double Result = System.Math.Sqrt(System.Math.Pow(MathEx.Max(f_bWeld + f_aWeld, 0), 2) + 
                System.Math.Pow(f_vWeld, 2));

            if (IsLogginActive())
                WriteToLog(1, f_bWeld, f_aWeld, f_vWeld, Result);

            return Result;
        }
    }
}
