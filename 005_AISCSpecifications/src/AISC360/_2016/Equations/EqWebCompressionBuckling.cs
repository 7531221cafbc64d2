/*
 * Computes a web compression buckling strength by Eq. J10-8, as TimesFactor × PhiOmega × (24 t_w³
 * √(E·F_yw) / h) × Q_f. When logging is active, it writes the same expression step by step. The
 * strength varies with the cube of t_w, with the square root of E·F_yw and inversely with h. The
 * overload without TimesFactor logs with a multiplier of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16
    /// </summary>
    public class EqWebCompressionBuckling : EqEquation
    {
        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega,double t_w, double E, double F_yw, double h,
            double Q_f, double Result)
        {
            // As in the other equations, the branch only chooses whether the multiplier is shown
            // around the expression.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1} pairs mark exponents, so {9}{1}3{1} renders t_w cubed and
                // ({10}*{11}){1}1/2{1} the square root of E·F_yw. {7} appears on both sides, and
                // the result {20} is formatted in kip.
                AddEquationToLog("{6} = {7} * ({8}*(24*{9}{1}3{1}*({10}*{11}){1}1/2{1}/{12})*{13}) = {7} * ({14}*(24*{15}{1}3{1}*({16}*{17}){1}1/2{1}/{18})*{19}) = {5}{20}{5}", new[] { 
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.φP_n), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),
                    PhiOmega.ToSmartString(),
                    t_w.ToSmartString(DataType.in_Length),E.ToSmartString(DataType.ksi_Stress),
                    F_yw.ToSmartString(DataType.ksi_Stress),h.ToSmartString(DataType.in_Length),
                    Q_f.ToSmartString(),
                    Result.ToSmartString(DataType.kip_k_Force) }, 
                    "Eq. J10-8",EQuationPriority.High);
            }
            else
            {
                // Without the multiplier, names fill {7}–{12}, values fill {13}–{18} and the
                // result fills {19}. Q_f is shown unitless, while t_w and h are shown in inches.
                AddEquationToLog("{6} = {7}*(24*{8}{1}3{1}*({9}*{10}){1}1/2{1}/{11})*{12} = {13}*(24*{14}{1}3{1}*({15}*{16}){1}1/2{1}/{17})*{18} = {5}{19}{5}", new[] { 
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.φP_n), 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),
                    PhiOmega.ToSmartString(),
                    t_w.ToSmartString(DataType.in_Length),E.ToSmartString(DataType.ksi_Stress),
                    F_yw.ToSmartString(DataType.ksi_Stress),h.ToSmartString(DataType.in_Length),
                    Q_f.ToSmartString(),
                    Result.ToSmartString(DataType.kip_k_Force) }, 
                    "Eq. J10-8",EQuationPriority.High);
            }
    }

        /// <summary>
        /// Calculate the value for the equation
        /// </summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, double PhiOmega,  double t_w, double E, double F_yw, double h,
            double Q_f)
        {
            //Eq. J10-8
            var Result = TimesFactor * ((PhiOmega) * (24 * Math.Pow(t_w, 3) *
                                                      Math.Sqrt(E * F_yw) / h) * Q_f);
           
            // The already computed Result is logged, so the log cannot drift from the return
            // value.
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, t_w, E, F_yw, h, Q_f, Result);

            return Result;
        }

        /// <summary>
        /// Example: PhiOmega 0.75, t_w 0.5 in, E 29000 ksi, F_yw 50 ksi, h 20 in, Q_f 1 give
        /// 24×0.125 = 3, then 3×1204.16/20 ≈ 180.62, then ×0.75 ≈ 135.47 kip. Doubling t_w
        /// multiplies the result by 8. A negative E·F_yw makes Math.Sqrt return NaN, and h = 0
        /// gives infinity rather than throwing.
        /// </summary>
        public static double Calc(double PhiOmega,  double t_w, double E, double F_yw, double h,
            double Q_f)
        {
            //Eq. J10-8
            var Result =  (PhiOmega) * (24 * Math.Pow(t_w, 3) *
                                                      Math.Sqrt(E * F_yw) / h) * Q_f;
           
            // The multiplier is fixed at 1 here, matching a Result computed without TimesFactor.
            if (IsLogginActive()) WriteToLog(1, PhiOmega, t_w, E, F_yw, h, Q_f, Result);

            return Result;
        }
    }
}
