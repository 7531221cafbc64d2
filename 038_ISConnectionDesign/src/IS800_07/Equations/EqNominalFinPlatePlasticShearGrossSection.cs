/*
 * Computes a shear resistance as A_v times f_y divided by 1.27 times the square root of 3,
 * optionally scaled by a times factor. When logging is on, it records the worked equation in the
 * shared equation log. Both Calc overloads compute the value first and then call WriteToLog, and
 * the two-argument form passes a factor of 1.0.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqNominalFinPlatePlasticShearGrossSection : EqEquation
    {
        /// <summary>
        /// Chooses between two format strings: one wraps the expression in the times factor and the
        /// other leaves it out. Array entries from index 6 on fill the numbered placeholders in
        /// order, so adding or removing an entry shifts every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_v, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/(1.27*(3){1}0.5{1})) = {7} * ({10}*{11}/(1.27*(3){1}0.5{1})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(349), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x18), Nomenclature.DisplayName(0x86), A_v.ToSmartString((DataType)33, "{2}[", "]{2}"), f_y.ToSmartString((DataType)34, "{2}[", "]{2}"), Result.ToSmartString((DataType)3, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}/(1.27*(3){1}0.5{1}) = {9}*{10}/(1.27*(3){1}0.5{1}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(349), Nomenclature.DisplayName(0x18), Nomenclature.DisplayName(0x86), A_v.ToSmartString((DataType)33, "{2}[", "]{2}"), f_y.ToSmartString((DataType)34, "{2}[", "]{2}"), Result.ToSmartString((DataType)3, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_v, double f_y)
        {
            // Example: A_v = 1000 and f_y = 250 give 250000 / (1.27 × 1.7320508) ≈ 113652.
            double result = TimesFactor * ((A_v * f_y) / (1.27 * Math.Pow(3.0, 0.5)));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, A_v, f_y, result);
            }
            return result;
        }

        public static double Calc(double A_v, double f_y)
        {
            double result = (A_v * f_y) / (1.27 * Math.Pow(3.0, 0.5));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, A_v, f_y, result);
            }
            return result;
        }
    }
}
