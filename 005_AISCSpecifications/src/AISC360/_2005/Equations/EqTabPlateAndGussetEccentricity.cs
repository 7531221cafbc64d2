/*
 * Computes an eccentricity as the mean of two thicknesses t_p and t_g, optionally multiplied by
 * TimesFactor, and records the worked equation when logging is active. Each Calc overload computes
 * the result before calling WriteToLog. WriteToLog picks the scaled or plain template according to
 * MustApplyTimesFactor and formats the inputs and the result as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTabPlateAndGussetEccentricity : EqEquation
    {
        /// <summary>
        /// Unlike a ratio, the result here is formatted as a Length too, since the average of two
        /// thicknesses keeps their unit. The reference label and Medium priority pass through
        /// unchanged.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.eyccSymbol),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tpSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tgSymbol),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG. 24 Sec. 5.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.eyccSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tpSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tgSymbol),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG. 24 Sec. 5.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// By operator precedence this evaluates as (TimesFactor * (t_p + t_g)) / 2, which equals
        /// the factor times the mean. Example: TimesFactor 2, t_p 0.5 and t_g 0.75 give 2 * 1.25 /
        /// 2 = 1.25.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double t_g)
        {
            double Result = (TimesFactor * (t_p + t_g) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, t_g, Result);
            }

            return Result;
        }
        /// <summary>
        /// Example: t_p 0.5 and t_g 0.75 give 0.625. The value is logged with a factor of 1, and no
        /// input is checked, so negative thicknesses average as given.
        /// </summary>
        public static double Calc(double t_p, double t_g)
        {
            double Result = ((t_p + t_g) / 2);
            if (IsLogginActive())
            {
                WriteToLog(1, t_p, t_g, Result);
            }

            return Result;
        }
    }
}
