/*
 * Computes a shear resistance as A_v times f_y over the square root of 3. This is the same form as
 * the fin plate equation but without the 1.27 divisor. When logging is on, it logs the result
 * under Cl. 8.4.1. The factored Calc multiplies the whole quotient, and the two-argument Calc
 * passes 1.0 to the log writer.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqNominalPlasticShearGrossSection : EqEquation
    {
        /// <summary>
        /// Builds the logged line with or without the factor. In the factored format {7} holds the
        /// factor string, so the substituted values start at {10} instead of {9}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_v, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/(3){1}0.5{1}) = {7} * ({10}*{11}/(3){1}0.5{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(349), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x18), Nomenclature.DisplayName(0x86), A_v.ToSmartString((DataType)33, "{2}[", "]{2}"), f_y.ToSmartString((DataType)34, "{2}[", "]{2}"), Result.ToSmartString((DataType)3, "{2}[", "]{2}") }, "Cl. 8.4.1", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}/(3){1}0.5{1} = {9}*{10}/(3){1}0.5{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(349), Nomenclature.DisplayName(0x18), Nomenclature.DisplayName(0x86), A_v.ToSmartString((DataType)33, "{2}[", "]{2}"), f_y.ToSmartString((DataType)34, "{2}[", "]{2}"), Result.ToSmartString((DataType)3, "{2}[", "]{2}") }, "Cl. 8.4.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_v, double f_y)
        {
            double result = TimesFactor * ((A_v * f_y) / Math.Pow(3.0, 0.5));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, A_v, f_y, result);
            }
            return result;
        }

        public static double Calc(double A_v, double f_y)
        {
            // Example: A_v = 1000 and f_y = 250 give 250000 / 1.7320508 ≈ 144338.
            double result = (A_v * f_y) / Math.Pow(3.0, 0.5);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, A_v, f_y, result);
            }
            return result;
        }
    }
}
