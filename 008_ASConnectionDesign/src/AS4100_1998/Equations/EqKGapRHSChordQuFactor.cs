/*
 * Computes the Q_u factor as 14*F_1*beta*gamma^0.3, optionally scaled, and logs the working when
 * logging is active. Both Calc overloads compute first and log afterwards, so the log never
 * affects the returned value.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordQuFactor : EqEquation
    {
        /// <summary>
        /// In both templates the exponent 0.3 sits between two {1} tokens as literal text rather
        /// than being filled from a value, so changing the exponent in Calc needs the same change
        /// here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_1, double beta, double gamma, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (14*{8}*{9}*{10}{1}0.3{1}) = {7} * (14*{11}*{12}*{13}{1}0.3{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.Q_u),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.F_1),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.beta),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.gamma),
                            F_1.ToSmartString(DataType.Unitless),
                            beta.ToSmartString(DataType.Unitless),
                            gamma.ToSmartString(DataType.Unitless),
                            Result.ToSmartString(DataType.Unitless) }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {              
                AddEquationToLog("{6} = 14*{7}*{8}*{9}{1}0.3{1} = 14*{10}*{11}*{12}{1}0.3{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureTubular.DisplayName(NomenclatureTubular.Name.Q_u),
                             NomenclatureTubular.DisplayName(NomenclatureTubular.Name.F_1),
                             NomenclatureTubular.DisplayName(NomenclatureTubular.Name.beta),
                             NomenclatureTubular.DisplayName(NomenclatureTubular.Name.gamma),
                             F_1.ToSmartString(DataType.Unitless),
                             beta.ToSmartString(DataType.Unitless),
                             gamma.ToSmartString(DataType.Unitless),
                             Result.ToSmartString(DataType.Unitless) }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }


        public static double Calc(double TimesFactor, double F_1, double beta, double gamma)
        {
            // gamma enters through Math.Pow with exponent 0.3, so the factor grows slowly with
            // gamma. F_1 = 1, beta = 0.5 and gamma = 16 give 16^0.3 ≈ 2.297 and 14*0.5*2.297 ≈
            // 16.08. A negative gamma makes Math.Pow return NaN, and gamma = 0 gives 0.
            double result = TimesFactor * (14 * F_1 * beta * Math.Pow(gamma, 0.3));

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_1, beta, gamma, result);
            
            return result;
        }

        public static double Calc(double F_1, double beta, double gamma)
        {
            // The result is linear in F_1 and beta, so halving either one halves Q_u.
            double result = (14 * F_1 * beta * Math.Pow(gamma, 0.3));

            if (IsLogginActive())
                WriteToLog(1, F_1, beta, gamma, result);

            return result;
        }
    }
}
