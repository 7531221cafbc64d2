/*
 * Computes a flange cover plate shear resistance as 0.9·t_fp·b_fp·f_yfp/(√3·gamma_M0), optionally
 * scaled by a times factor, and records the worked equation while logging is active. Each Calc
 * overload evaluates the expression and passes its inputs and Result to WriteToLog, then returns
 * Result. WriteToLog only formats text and never alters the value.
 */
using System;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeCoverPlatesMinimumShearResistance : EqEquation
    {
        public EqFlangeCoverPlatesMinimumShearResistance() { }

        /// <summary>
        /// Values are formatted with explicit data types: f_yfp as stress, gamma_M0 as unit-free
        /// and Result as force. t_fp and b_fp use the default formatting.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_fp, double b_fp, double f_yfp, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The square root of 3 is written as 3.0 raised to 0.5, with the second marker
                // string around the exponent. This matches the Math.Pow call in Calc, so both
                // forms of the line describe the same arithmetic.
                AddEquationToLog("{6} = {7} * (0.9*({8}*{9}*{10})/(3.0{1}0.5{1}*{11})) = {7} * (0.9*({12}*{13}*{14})/(3.0{1}0.5{1}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(502),
                        TimesFactor.ToSmartString(DataType.UNIT_FREE),
                        Nomenclature.DisplayName(456),
                        Nomenclature.DisplayName(49),
                        Nomenclature.DisplayName(198),
                        Nomenclature.DisplayName(212),
                        t_fp.ToSmartString(),
                        b_fp.ToSmartString(),
                        f_yfp.ToSmartString(General.Core.DataType.STRESS),
                        gamma_M0.ToSmartString(DataType.UNIT_FREE),
                        Result.ToSmartString(General.Core.DataType.FORCE) },
                    "SCI P358 p.195", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*({7}*{8}*{9})/(3.0{1}0.5{1}*{10}) = 0.9*({11}*{12}*{13})/(3.0{1}0.5{1}*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(502),
                        Nomenclature.DisplayName(456),
                        Nomenclature.DisplayName(49),
                        Nomenclature.DisplayName(198),
                        Nomenclature.DisplayName(212),
                        t_fp.ToSmartString(),
                        b_fp.ToSmartString(),
                        f_yfp.ToSmartString(General.Core.DataType.STRESS),
                        gamma_M0.ToSmartString(DataType.UNIT_FREE),
                        Result.ToSmartString(General.Core.DataType.FORCE) },
                    "SCI P358 p.195", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Math.Pow(3.0, 0.5) is √3 ≈ 1.7320508. For example, t_fp 10, b_fp 200, f_yfp 275 and
        /// gamma_M0 1.0 give 0.9·550000 = 495000, and dividing by 1.7320508 gives about 285788,
        /// which is then multiplied by TimesFactor. A gamma_M0 of zero gives infinity under double
        /// division rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double t_fp, double b_fp, double f_yfp, double gamma_M0)
        {
            //Function
            double Result = TimesFactor * (0.9 * (t_fp * b_fp * f_yfp) / (Math.Pow(3.0, 0.5) * gamma_M0));

            if (IsLogginActive()) { WriteToLog(TimesFactor, t_fp, b_fp, f_yfp, gamma_M0, Result); }

            return Result;
        }

        /// <summary>
        /// Same expression without a factor. The log receives 1 so that it matches the unscaled
        /// result.
        /// </summary>
        public static double Calc(double t_fp, double b_fp, double f_yfp, double gamma_M0)
        {
            //Function
            double Result = (0.9 * (t_fp * b_fp * f_yfp) / (Math.Pow(3.0, 0.5) * gamma_M0));

            if (IsLogginActive()) { WriteToLog(1, t_fp, b_fp, f_yfp, gamma_M0, Result); }

            return Result;
        }
    }
}
