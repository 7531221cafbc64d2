/*
 * Computes n_bb * phi_s * 3.2 * f_ui * d_f * t_i, a force from a strength times two distances,
 * optionally scaled by a multiplier, and logs it under SCNZ X.D.4 when logging is active. The
 * constant 3.2 is hard-coded in both the calculation and the log text. Each overload computes
 * first and passes the finished result to WriteToLog.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltHoleFirstBearing : EqEquation
    {
        /// <summary>
        /// The literal 3.2 sits in both templates as text, so it must be kept in step with the
        /// constant in Calc. f_ui is formatted as a bearing strength, d_f and t_i as distances, and
        /// the result as a force. n_bb and phi_s print as unitless factors.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_bb, double phi_s, double f_ui, double d_f, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*3.2*{10}*{11}*{12}) = {7} * ({13}*{14}*3.2*{15}*{16}*{17}) = {5}{18}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(79),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureBEP.DisplayName(56),
                    NomenclatureBEP.DisplayName(65),
                    NomenclatureBEP.DisplayName(17),
                    NomenclatureBEP.DisplayName(7),
                    NomenclatureBEP.DisplayName(94),
                    n_bb.ToSmartString(DataType.MultiplicationFactor),
                    phi_s.ToSmartString(DataType.MultiplicationFactor),
                    f_ui.ToSmartString(DataType.BearingStrength, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCNZ X.D.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*3.2*{9}*{10}*{11} = {12}*{13}*3.2*{14}*{15}*{16} = {5}{17}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(79),
                    NomenclatureBEP.DisplayName(56),
                    NomenclatureBEP.DisplayName(65),
                    NomenclatureBEP.DisplayName(17),
                    NomenclatureBEP.DisplayName(7),
                    NomenclatureBEP.DisplayName(94),
                    n_bb.ToSmartString(DataType.MultiplicationFactor),
                    phi_s.ToSmartString(DataType.MultiplicationFactor),
                    f_ui.ToSmartString(DataType.BearingStrength, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCNZ X.D.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double n_bb, double phi_s, double f_ui, double d_f, double t_i)
        {
            // Example with N and mm: n_bb = 2, phi_s = 0.9, f_ui = 430, d_f = 20 and t_i = 10 give
            // 1.8 * 3.2 * 430 * 200 = 495360 N. Because every term multiplies, any zero input
            // gives 0.
            var Result = TimesFactor * (n_bb * phi_s * 3.2 * f_ui * d_f * t_i);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_bb, phi_s, f_ui, d_f, t_i, Result);
            }
            return Result;
        }

        public static double Calc(double n_bb, double phi_s, double f_ui, double d_f, double t_i)
        {
            var Result = n_bb * phi_s * 3.2 * f_ui * d_f * t_i;
            if (IsLogginActive())
            {
                // Passes 1 so the unscaled result goes through the same template choice.
                WriteToLog(1, n_bb, phi_s, f_ui, d_f, t_i, Result);
            }
            return Result;
        }

    }
}
