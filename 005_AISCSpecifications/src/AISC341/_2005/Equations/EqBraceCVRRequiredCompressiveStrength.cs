/*
 * Computes a required compressive strength as 0.3 times P_n, optionally scaled by TimesFactor. It
 * logs the equation, tagged with the section reference passed as AddEquationToLog's last argument,
 * whenever logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqBraceCVRRequiredCompressiveStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double P_n, double Result)
        {
            // The factored template inserts TimesFactor at {7} on both sides, so P_n's symbol is
            // {8} and its value is {9}. In the plain template they are {7} and {8}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.3*{8}) = {7} * (0.3*{9}) = {5}{10}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(543), P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     "AISC 341 Sec. 13.4a");
            }
            else
            {
                AddEquationToLog("{6} = 0.3*{7} = 0.3*{8} = {5}{9}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(543), P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     "AISC 341 Sec. 13.4a");
            }
        }

        public static double Calc(double TimesFactor, double P_n)
        {
            // Example: P_n 500 gives 0.3 × 500 = 150, and with TimesFactor 2 the result is 300. A
            // negative or zero P_n passes through unchecked.
            double result = TimesFactor * (0.3 * P_n);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_n, result);
            }

            return result;
        }

        public static double Calc(double P_n)
        {
            double result = 0.3 * P_n;

            // The value is returned whether or not logging runs.
            if (IsLogginActive())
            {
                // 1 is passed as the factor, so MustApplyTimesFactor(1) selects the template.
                WriteToLog(1, P_n, result);
            }

            return result;
        }
    }
}
