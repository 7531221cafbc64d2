/*
 * Multiplies k_f, A_n and f_y, optionally under a times factor, and logs the working when logging
 * is active. The result is formatted as a force. The k_f input has the same form as the value that
 * EqSpliceMemberCapacityNominalKf returns, but this class takes it only as a plain argument. Each
 * Calc computes the value before it logs, and WriteToLog picks its template through
 * MustApplyTimesFactor. This class holds no state of its own.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacityPhiNs : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double k_f, double A_n, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The values at {11} to {13} follow the symbol order at {8} to {10}: k_f, then
                // A_n, then f_y. The order of the multiplication in Calc is the same, so the
                // symbolic line and the numeric line stay aligned.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(432), TimesFactor.ToSmartString(), Nomenclature.DisplayName(280), Nomenclature.DisplayName(34), Nomenclature.DisplayName(213),
                k_f.ToSmartString(), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(432), Nomenclature.DisplayName(280), Nomenclature.DisplayName(34), Nomenclature.DisplayName(213),
                k_f.ToSmartString(), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double k_f, double A_n, double f_y)
        {
            // Example: k_f 0.8, A_n 3000 and f_y 300 give 720000; with TimesFactor 1.2 the result
            // is 864000.
            double result = TimesFactor * (k_f * A_n * f_y);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_f, A_n, f_y, result);
            }

            return result;
        }

        public static double Calc(double k_f, double A_n, double f_y)
        {
            double result = k_f * A_n * f_y;

            if (IsLogginActive())
            {
                // Calls the logger with a factor of 1 so that both overloads share one logging
                // path.
                WriteToLog(1, k_f, A_n, f_y, result);
            }

            return result;
        }
    }
}
