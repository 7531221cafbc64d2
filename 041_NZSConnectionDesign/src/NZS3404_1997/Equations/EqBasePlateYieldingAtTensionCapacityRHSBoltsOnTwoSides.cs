/*
 * Computes a force-type base-plate value (logged as ForceOrWeight) from phi, yield stress f_yi,
 * thickness t_i squared over four, bolt count n_b and the ratio s_pRHS over sprima_po. Both Calc
 * overloads evaluate the expression first, call WriteToLog only when IsLogginActive is true, and
 * return the value whether or not it was logged. The TimesFactor overload scales the whole
 * expression, and the other overload passes 1 to the shared logging routine.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingAtTensionCapacityRHSBoltsOnTwoSides : EqEquation
    {
        /// <summary>
        /// Logs the formula, the substituted values and the result, citing ASI DG7 Sec. 10.1. Array
        /// entries 0 to 5 fill placeholders {0} to {5}, and symbol names start at {6}, with the
        /// result labelled t_br and t_i shown under the t_p name.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, int n_b, double s_pRHS, double sprima_po, double Result)
        {
            // When the factor is applied, {7} holds it and is reused on the substituted side, so
            // every later index is one higher than in the else branch.
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4*{11}*{12}/{13}) = {7} * " +
                    "({14}*{15}*{16}{1}2{1}/4*{17}*{18}/{19}) = {5}{20}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_br),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phi),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_y),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_p),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.n_b),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.s_p),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sprima_po),
                        General.Core.DoubleExtension.ToSmartString(phi),General.Core.DoubleExtension.ToSmartString(f_yi,DataType.PressureOrStress),General.Core.DoubleExtension.ToSmartString(t_i,DataType.Thickness),
                        Convert.ToString(n_b),
                        General.Core.DoubleExtension.ToSmartString(s_pRHS,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(sprima_po,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.ForceOrWeight)},"ASI DG7 Sec. 10.1");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4*{10}*{11}/{12} = {13}*{14}*{15}{1}2{1}/4*" +
                        "{16}*{17}/{18} = {5}{19}{5}",
                        new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_br),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phi),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_y),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_p),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.n_b),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.s_p),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sprima_po),
                        General.Core.DoubleExtension.ToSmartString(phi),General.Core.DoubleExtension.ToSmartString(f_yi,DataType.PressureOrStress),General.Core.DoubleExtension.ToSmartString(t_i,DataType.Thickness),
                        Convert.ToString(n_b),
                        General.Core.DoubleExtension.ToSmartString(s_pRHS,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(sprima_po,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.ForceOrWeight)},"ASI DG7 Sec. 10.1");
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i, int n_b, double s_pRHS, double sprima_po)
        {
            // The expression is evaluated left to right, with n_b widened to double. Example: phi
            // 0.9, f_yi 250, t_i 20, n_b 2, s_pRHS 100 and sprima_po 50 give 225*400=90000, then
            // /4=22500, *2=45000, *100=4500000 and /50=90000, which is then multiplied by
            // TimesFactor. A zero sprima_po gives infinity or NaN rather than an exception.
            double lResult = TimesFactor * ((phi * f_yi * Math.Pow(t_i,2) / 4 * n_b * s_pRHS / sprima_po));

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yi, t_i, n_b, s_pRHS, sprima_po, lResult);
            }

            return lResult;
        }        

        public static double Calc(double phi, double f_yi, double t_i, int n_b, double s_pRHS, double sprima_po)
        {
            // This is the unscaled form, and it logs through the same routine with a factor of 1.
            double lResult = phi * f_yi * Math.Pow(t_i,2) / 4 * n_b * s_pRHS / sprima_po;

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1, phi, f_yi, t_i, n_b, s_pRHS, sprima_po, lResult);
            }

            return lResult;
        }
    }
}
