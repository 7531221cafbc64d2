/*
 * Returns B_2, optionally multiplied by a factor. When logging is active, it writes the worked
 * equation with its symbols and values to the equation log. Each Calc overload computes the result
 * first and only then hands it to WriteToLog, so the logged value matches the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamMinWidth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_2, double Result)
        {
            // MustApplyTimesFactor chooses the template. One template shows the multiplier in
            // front of B_2. The other leaves it out, which moves the value placeholders down by
            // one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(8), TimesFactor.ToSmartString(DataType.General), EquationNomenclatureHSSMitredKnee.DisplayName(9), B_2.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}")}, 18, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(8), EquationNomenclatureHSSMitredKnee.DisplayName(9), B_2.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}")}, 18, EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double B_2)
        {
            double result = (TimesFactor * B_2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_2, result);
            }
            return result;
        }
        /// <summary>
        /// Logs with a multiplier of 1; for example, B_2 = 6 returns 6.
        /// </summary>
        public static double Calc(double B_2)
        {
            double result = (B_2);
            if (IsLogginActive())
            {
                WriteToLog(1, B_2, result);
            }
            return result;
        }
    }
}
