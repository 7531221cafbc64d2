/*
 * Computes a length s as t_lug plus two thirds of the weld size, optionally scaled by a factor,
 * and logs the substitution. Each Calc overload computes first and calls WriteToLog only when
 * IsLogginActive is true. The two-argument overload passes a factor of 1. All inputs and the
 * result are formatted as SmallDisplacement values in the log.
 */
namespace AISCSpecifications.ACI318._2008.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqShearLugWeldVarS : EqEquation
    {
        /// <summary>
        /// The weld size is shown under the symbol w, with the w_size value printed beside it. When
        /// MustApplyTimesFactor accepts the factor, the whole sum is bracketed and multiplied by
        /// it; otherwise the bare sum is written.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_lug, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    @"{6} = {7} * ({8} + 2*{9}/3) = {7} * ({10} + 2*{11}/3) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                        TimesFactor.ToSmartString(DataType.NoUnit),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_lug),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w),
                        t_lug.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                        w_size.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                    },
                    Reference.DG1_p43,
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} + 2*{8}/3 = {9} + 2*{10}/3 = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_lug),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w),
                        t_lug.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                        w_size.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                    },
                    Reference.DG1_p43,
                    EQuationPriority.High);
            }
        }

        public static double Calc(
            double TimesFactor,
            double t_lug,
            double w_size)
        {
            // 2 * w_size is multiplied before dividing by 3, all in double arithmetic, so there is
            // no integer truncation. Example: t_lug = 0.5 and w_size = 0.75 give 0.5 + 1.5 / 3 =
            // 1.0; with TimesFactor = 2 the result is 2.0.
            var returnValue = TimesFactor * (t_lug + (2 * w_size / 3));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_lug, w_size, returnValue);
            }

            return returnValue;
        }

        public static double Calc(double t_lug, double w_size)
        {
            // Zero inputs are accepted: w_size = 0 returns t_lug unchanged.
            var returnValue = t_lug + (2 * w_size / 3);

            if (IsLogginActive())
            {
                WriteToLog(1, t_lug, w_size, returnValue);
            }

            return returnValue;
        }
    }
}
