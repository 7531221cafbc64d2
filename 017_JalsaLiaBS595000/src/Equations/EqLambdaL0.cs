/*
 * Computes a limiting slenderness as 0.4·sqrt(π²·E/p_y), optionally scaled by TimesFactor, and
 * logs it against Cl. B.2.2 when logging is active. The formula is twice the one in
 * EqLambda0Compressive. As there, the two Calc overloads share one WriteToLog, the plain one
 * passing 1.0.
 */
#region Using Directives

using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

#endregion

namespace JalsaLia.BS5950_00.Equations
{
    #region Transition Slenderness for a Compressed Plate with critical Buckling

    public class EqLambdaL0: EqEquation
    {

        /// <summary>
        /// Slots 0 to 5 hold fixed tokens. The factor form inserts TimesFactor at {7}, so E, p_y
        /// and their values move up by one slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double p_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.4*(π{1}2{1}*{8}/{9}){1}0.5{1}) = {7} * (0.4*(π{1}2{1}*{10}/{11}){1}0.5{1}) = {5}{12}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.EnumSymbols.lambda_L0),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.EnumSymbols.E), Nomenclature.DisplayName(Nomenclature.EnumSymbols.p_yPlus),
                    E.ToSmartString(DataType.Int, "{2}[", "]{2}"), p_y.ToSmartString(DataType.Int, "{2}[", "]{2}"),
                    Result.ToSmartString()}, 
                    "Cl. B.2.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.4*(π{1}2{1}*{7}/{8}){1}0.5{1} = 0.4*(π{1}2{1}*{9}/{10}){1}0.5{1} = {5}{11}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.EnumSymbols.lambda_L0),
                    Nomenclature.DisplayName(Nomenclature.EnumSymbols.E), Nomenclature.DisplayName(Nomenclature.EnumSymbols.p_yPlus),
                    E.ToSmartString(DataType.Int, "{2}[", "]{2}"), p_y.ToSmartString(DataType.Int, "{2}[", "]{2}"),
                    Result.ToSmartString()}, 
                    "Cl. B.2.2", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double E, double p_y)
        {
            // Equals 0.4·π·sqrt(E/p_y), so E 205000 and p_y 275 give about 0.4·85.78 ≈ 34.31. A
            // zero p_y gives infinity, and a negative ratio gives NaN through Math.Pow.
            double Result= TimesFactor *(0.4*Math.Pow(Math.Pow(Math.PI,2)*E/p_y,0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, p_y, Result);
            }

            return Result;
        }
        public static double Calc(double E, double p_y)
        {
            // Unscaled form, evaluated before the logging check, so its value is the same whether
            // or not logging is on.
            double Result = 0.4 * Math.Pow(Math.Pow(Math.PI, 2) * E / p_y, 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1.0,E,p_y, Result);
            }

            return Result;
        }
    }

    #endregion
}
