/*
 * Computes a buckling capacity for a column web with doubler as the product
 * phi*alpha_c*k_f*A_wd*f_ycw, optionally scaled by a multiplier. Both Calc overloads compute the
 * value first. Only when logging is active do they pass inputs and result to WriteToLog, which
 * records the equation against ASI DG12 p. 57. The overload without a factor logs with 1, so
 * MustApplyTimesFactor(1) decides which template it gets.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCompressionBucklingOfColumnWebWithDoubler : EqEquation
    {
        public static double Calc(double TimesFactor, double phi, double alpha_c, double k_f,
                                  double A_wd, double f_ycw)
        {
            // Example: phi 0.9, alpha_c 1, k_f 1, A_wd 1000 mm² and f_ycw 300 MPa give 270000 N,
            // that is 270 kN. The inputs must share one consistent unit system.
            double Return =
                TimesFactor * (phi * alpha_c * k_f * A_wd * f_ycw);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, alpha_c, k_f, A_wd, f_ycw, Return);
            }

            return Return;
        }

        public new static double Calc(double phi, double alpha_c, double k_f, double A_wd, double f_ycw)
        {
            double Return =
                phi * alpha_c * k_f * A_wd * f_ycw;

            if (IsLogginActive())
            {
                // Passes 1 as the factor so the shared logger serves both overloads.
                WriteToLog(1, phi, alpha_c, k_f, A_wd, f_ycw, Return);
            }

            return Return;
        }

        #region Log

        static void WriteToLog(double TimesFactor, double phi, double alpha_c, double k_f,
                               double A_wd, double f_ycw, double Result)
        {
            // Both templates list fixed symbol names, then formatted values, then the result.
            // Slots {6} onward follow array order, so adding a term means renumbering every later
            // slot in that template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}*{12}) = {7} * ({13}*{14}*{15}*{16}*{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "N_UTW",
                        TimesFactor.ToSmartString(), "phi_m",
                        "alpha_c",
                        "k_f",
                        "A_wd",
                        "f_ycw", phi.ToSmartString(),
                        alpha_c.ToSmartString(), k_f.ToSmartString(), A_wd.ToSmartString(DataType.LongArea),
                        f_ycw.ToSmartString(DataType.Stress), Result.ToSmartString(DataType.Force)
                    }, "ASI DG12 p. 57", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10}*{11} = {12}*{13}*{14}*{15}*{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "N_UTW",
                        "phi_m",
                        "alpha_c",
                        "k_f",
                        "A_wd",
                        "f_ycw", phi.ToSmartString(),
                        alpha_c.ToSmartString(), k_f.ToSmartString(), A_wd.ToSmartString(DataType.LongArea),
                        f_ycw.ToSmartString(DataType.Stress), Result.ToSmartString(DataType.Force)
                    }, "ASI DG12 p. 57", EQuationPriority.Medium);
            }
        }

        #endregion
    }
}
