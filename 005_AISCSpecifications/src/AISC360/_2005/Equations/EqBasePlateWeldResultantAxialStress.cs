/*
 * Adds the bending and axial weld stresses and clamps the sum at zero, optionally scaling by a
 * factor, so only a non-negative net normal stress is returned. When logging is active, it records
 * max(f_bWeld + f_aWeld, 0.0) with symbols and formatted values. Each overload computes first and
 * then logs the same result.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateWeldResultantAxialStress : EqEquation
    {

        /// <summary>
        /// The templates print the clamp as max(..., 0.0), so a logged zero shows that the sum was
        /// negative or zero. The factored form wraps the expression in "{7} * (...)", which shifts
        /// the value indices up by one.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double f_bWeld, double f_aWeld,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max({8} + {9}, 0.0)) = {7} * (max({10} + {11}, 0.0)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_Weld),
                        TimesFactor.ToSmartString(DataType.NONE),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_bWeld),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_aWeld),
                        f_bWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                        f_aWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                    ,
                    "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = max({7} + {8}, 0.0) = max({9} + {10}, 0.0) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_Weld),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_bWeld),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_aWeld),
                        f_bWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                        f_aWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                    ,
                    "", EQuationPriority.Medium);

        }

        /// <summary>
        /// Example: f_bWeld = 2 and f_aWeld = -5 give a sum of -3, which is clamped to 0, so the
        /// result is 0 for any factor. With f_bWeld = 4, f_aWeld = 1 and a factor of 1.2, the
        /// result is 6.
        /// </summary>
        public static double Calc(double TimesFactor, double f_bWeld, double f_aWeld)
        {
            // ReSharper disable once InconsistentNaming
            double f_Weld = TimesFactor*MathEx.Max(f_bWeld + f_aWeld, 0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_bWeld, f_aWeld, f_Weld);
            }

            return f_Weld;
        }

        /// <summary>
        /// This is the unscaled clamp; 1.0 is passed to the log.
        /// </summary>
        public static double Calc(double f_bWeld, double f_aWeld)
        {
            // ReSharper disable once InconsistentNaming
            double f_Weld = MathEx.Max(f_bWeld + f_aWeld, 0);

            if (IsLogginActive())
            {
                WriteToLog(1.0d, f_bWeld, f_aWeld, f_Weld);
            }

            return f_Weld;
        }
    }
}
