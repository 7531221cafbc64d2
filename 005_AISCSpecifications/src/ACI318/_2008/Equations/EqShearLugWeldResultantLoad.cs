/*
 * Computes a resultant weld stress as the square root of the sum of the squares of f_cWeld and
 * f_vWeld, optionally scaled by a factor, and writes the working to the equation log. Each Calc
 * overload evaluates the result before checking IsLogginActive, so logging never changes the
 * returned value. The unfactored overload matches the factored one with a factor of 1. Both log
 * against the same reference with high priority.
 */
namespace AISCSpecifications.ACI318._2008.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqShearLugWeldResultantLoad : EqEquation
    {
        /// <summary>
        /// The {1} SUPERSCRIPT marker is placed around the 2 and 1/2 exponents so the log renders
        /// squares and a square root. The factored template differs only by the factor text at {7},
        /// which shifts every later placeholder index up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_cWeld, double f_vWeld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    @"{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_weld),
                        TimesFactor.ToSmartString(DataType.NoUnit),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_cWeld),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_vWeld),
                        f_cWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_vWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    },
                    Reference.DG1_p43,
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    @"{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_weld),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_cWeld),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_vWeld),
                        f_cWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_vWeld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    },
                    Reference.DG1_p43,
                    EQuationPriority.High);
            }
        }

        public static double Calc(
            double TimesFactor,
            double f_cWeld,
            double f_vWeld)
        {
            // Example: f_cWeld = 3 and f_vWeld = 4 give sqrt(9 + 16) = 5, and with TimesFactor = 2
            // the result is 10. Squaring removes the sign of either stress, so the root is never
            // negative; only a negative factor can make the result negative. A NaN input carries
            // through to the result.
            var returnValue = TimesFactor * Math.Sqrt(Math.Pow(f_cWeld, 2) + Math.Pow(f_vWeld, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_cWeld, f_vWeld, returnValue);
            }

            return returnValue;
        }

        public static double Calc(double f_cWeld, double f_vWeld)
        {
            // Same expression without scaling, so f_cWeld = 0 returns the absolute value of
            // f_vWeld.
            var returnValue = Math.Sqrt(Math.Pow(f_cWeld, 2) + Math.Pow(f_vWeld, 2));

            if (IsLogginActive())
            {
                WriteToLog(1, f_cWeld, f_vWeld, returnValue);
            }

            return returnValue;
        }
    }
}
