/*
 * Computes 1/(2π·sin θ) using MathEx.SinDeg, optionally scaled, and logs it with the AWS D1.1-2015
 * Sec 9.5.4 reference when logging is active. The scaled and unscaled Calc overloads share one
 * private WriteToLog, and the unscaled one passes 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using MathExtensions;
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundBranchWeldX : EqEquation
    {
        /// <summary>
        /// Where the sine is 1, the result is 1/(2π) ≈ 0.1592; where it is 0.5, the result is 1/π ≈
        /// 0.3183. A sine of zero makes the denominator zero, which gives an infinite double rather
        /// than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double theta)
        {
            double result = TimesFactor * (1.0 / (6.2831853071795862 * MathEx.SinDeg(theta)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, theta, result);
            }
            return result;
        }

        public static double Calc(double theta)
        {
            double result = 1.0 / (6.2831853071795862 * MathEx.SinDeg(theta));
            if (IsLogginActive())
            {
                WriteToLog(1.0, theta, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            // theta appears twice in the text, once as its symbol at {8} and once as its value at
            // {9}, and it is formatted as a plain fraction, not a length.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(2*π*SinDeg({8}))) = {7} * (1/(2*π*SinDeg({9}))) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq181), TimesFactor.ToSmartString(DataType.Fraction), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq174), theta.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1/(2*π*SinDeg({7})) = 1/(2*π*SinDeg({8})) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq181), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq174), theta.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }
        }
    }
}
