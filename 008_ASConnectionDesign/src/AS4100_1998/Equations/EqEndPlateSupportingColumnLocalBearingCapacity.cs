/*
 * Computes n_p times the smaller of 5.76·d_f·t_c·f_uc and 1.8·a_e2·t_c·f_uc, optionally scaled by
 * a multiplier. Both terms share t_c·f_uc, so the choice comes down to comparing 5.76·d_f with
 * 1.8·a_e2. Each Calc overload computes the value first. When logging is active it then passes the
 * value and the inputs to WriteToLog, which cites DG4 Sec. 10.10.1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ASI DG04 - Column Flange Local Bearing
    /// </summary>
    public class EqEndPlateSupportingColumnLocalBearingCapacity : EqEquation
    {
        /// <summary>
        /// Both templates print min(...) with the terms in the same order as Calc, first with
        /// symbols, then with values, then the result. The scaled template adds the factor in front
        /// of a bracket.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double d_f, double t_c, double f_uc, double a_e2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*min(5.76*{9}*{10}*{11}, 1.8*{12}*{10}*{11})) = {7} * ({13}*min(5.76*{14}*{15}*{16}, 1.8*{17}*{15}*{16})) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(270),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(219),
                        Nomenclature.DisplayName(65),
                        Nomenclature.DisplayName(303),
                        Nomenclature.DisplayName(104),
                        Nomenclature.DisplayName(9),
                        n_p.ToSmartString(),
                        d_f.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        a_e2.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force_kip, "{2}[", "]{2}")
                    }, "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*min(5.76*{8}*{9}*{10}, 1.8*{11}*{9}*{10}) = {12}*min(5.76*{13}*{14}*{15}, 1.8*{16}*{14}*{15}) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(270),
                        Nomenclature.DisplayName(219),
                        Nomenclature.DisplayName(65),
                        Nomenclature.DisplayName(303),
                        Nomenclature.DisplayName(104),
                        Nomenclature.DisplayName(9),
                        n_p.ToSmartString(),
                        d_f.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        a_e2.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force_kip, "{2}[", "]{2}")
                    }, "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double n_p, double d_f, double t_c, double f_uc, double a_e2)
        {
            // E.g. n_p 2, d_f 20, t_c 12, f_uc 430 and a_e2 30 give 594432 and 278640. The edge
            // term governs because 1.8 × 30 = 54 is less than 5.76 × 20 = 115.2. The result is
            // therefore 2 × 278640 = 557280, then multiplied by TimesFactor. An a_e2 of zero makes
            // the result zero; no input is validated.
            double result = TimesFactor * (n_p * MathEx.Min(new double[]
            {
                5.76 * d_f * t_c * f_uc, 1.8 * a_e2 * t_c * f_uc
            }));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_p, d_f, t_c, f_uc, a_e2, result);
            }

            return result;
        }

        /// <summary>
        /// Same as the six-argument overload with TimesFactor 1, which it passes to the log.
        /// </summary>
        public static double Calc(double n_p, double d_f, double t_c, double f_uc, double a_e2)
        {
            double result = n_p * MathEx.Min(new double[]
            {
                5.76 * d_f * t_c * f_uc, 1.8 * a_e2 * t_c * f_uc
            });

            if (IsLogginActive())
            {
                WriteToLog(1, n_p, d_f, t_c, f_uc, a_e2, result);
            }

            return result;
        }
    }
}
