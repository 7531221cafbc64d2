/*
 * Computes a minimum transverse stiffener thickness as the larger of half the flange thickness and
 * one fifteenth of a width. The result can optionally be scaled, and it is logged citing Sec.
 * J10-8. Calc computes the value first and calls WriteToLog afterward only if logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTransverseStiffenerMinThickness : EqEquation
    {
        /// <summary>
        /// Logs t_f, b and the result as lengths, since both candidates in the max are lengths. The
        /// factor branch inserts the multiplier at {7} and shifts later placeholders by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_f, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (max(0.5*{8}, {9}/15)) = " +
                    "{7} * (max(0.5*{10}, {11}/15)) = " +
                    "{5}{12}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_thickness_of_the_stiffener),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f_thickness_of_flange),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_width),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Sec. J10-8", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = max(0.5*{7}, {8}/15) = " +
                    "max(0.5*{9}, {10}/15) = " +
                    "{5}{11}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_thickness_of_the_stiffener),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f_thickness_of_flange),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_width),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Sec. J10-8", EQuationPriority.High);
        }

        /// <summary>
        /// Example: t_f 1.0 and b 9 give max(0.5, 0.6) = 0.6, so the width term governs; with t_f
        /// 1.4 the flange term 0.7 would govern instead. TimesFactor scales whichever candidate
        /// wins.
        /// </summary>
        public static double Calc(double TimesFactor, double t_f, double b)
        {
            double Result = TimesFactor * MathEx.Max(new double[] { 0.5 * t_f, b / 15.0 });
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_f, b, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it passes 1.0 as the factor for logging only.
        /// </summary>
        public static double Calc(double t_f, double b)
        {
            double Result = MathEx.Max(new double[] { 0.5 * t_f, b / 15.0 });
            if (IsLogginActive())
                WriteToLog(1.0, t_f, b, Result);

            return Result;
        }
    }
}
