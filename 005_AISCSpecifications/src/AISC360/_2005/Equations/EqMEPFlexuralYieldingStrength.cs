/*
 * Computes a moment as F_yp times t_p squared times Y_p, optionally scaled, and records the worked
 * equation in the equation log at high priority. Calc evaluates the product and, when logging is
 * active, passes its inputs and result to WriteToLog. WriteToLog uses MustApplyTimesFactor to
 * choose whether the printed formula shows the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlexuralYieldingStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_yp, double t_p, double Y_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The exponent 2 is written into the template itself, between two copies of fixed
                // token 1, rather than supplied as a placeholder. Stress is formatted as Stress,
                // t_p and Y_p as Length, and the result as Moment.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}*{10}) = {7} * ({11}*{12}{1}2{1}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pl),
                        TimesFactor.ToSmartString(DataType.Ratio),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "DG16 Sec 2.5", EQuationPriority.High);

                return;
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}*{9} = {10}*{11}{1}2{1}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pl),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "DG16 Sec 2.5", EQuationPriority.High);
                return;
            }
        }

        public static double Calc(double TimesFactor, double F_yp, double t_p, double Y_p)
        {
            // Math.Pow with exponent 2 squares t_p, so a negative thickness gives the same result
            // as its absolute value. Example: F_yp=50, t_p=0.75 and Y_p=100 give 50*0.5625*100 =
            // 2812.5, and a factor of 0.9 gives 2531.25.
            double Result = TimesFactor*(F_yp * Math.Pow(t_p, 2d)* Y_p);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, F_yp, t_p, Y_p, Result); }
            return Result;
        }

        public static double Calc(double F_yp, double t_p, double Y_p)
        {
            double Result = F_yp * Math.Pow(t_p, 2d) * Y_p;
            // Logs with a factor of 1 so the unscaled overload reuses the same logging path.
            if (EqEquation.IsLogginActive()) { WriteToLog(1d, F_yp, t_p, Y_p, Result); }
            return Result;
        }
    }
}
