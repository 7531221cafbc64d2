/*
 * Computes t*L²/4, optionally multiplied by TimesFactor, and logs it under the T. 17-27 tag at low
 * priority. Each Calc overload computes the value first and writes the log entry only when logging
 * is active. The two-argument overload passes 1 as the factor, so its log entry goes through the
 * same template choice.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlasticSectionModulusRectangle : EqEquation
    {
        /// <summary>
        /// When MustApplyTimesFactor accepts the factor, the template shows it outside the
        /// brackets. Otherwise the factor is omitted and every later placeholder index is one
        /// lower. In both templates t and L are formatted as lengths and the result as
        /// DataType.MomentInch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double t, double L, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}/4) = {7} * ({10}*{11}{1}2{1}/4) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(822),
                    TimesFactor.ToSmartString(DataType.GeneralData),
                    EquationNomenclatureAISC360.DisplayName(697), 
                    EquationNomenclatureAISC360.DisplayName(356), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentInch, "{2}[", "]{2}")
                    },
                    "T. 17-27", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(822),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(356), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentInch, "{2}[", "]{2}")
                    },
                    "T. 17-27", EQuationPriority.Low);
        }
        /// <summary>
        /// Example: t = 0.5 and L = 10 give 0.5*100/4 = 12.5, and TimesFactor 2 doubles that to 25.
        /// A negative L gives the same result as a positive one because it is squared, while a
        /// negative t or TimesFactor flips the sign.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double L)
        {
            double Result = TimesFactor * (t * Math.Pow(L, 2) / 4);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t, L, Result);

            return Result;
        }
        /// <summary>
        /// Gives the same value as the other overload called with TimesFactor 1. For t = 0.5 and L
        /// = 10 it returns 12.5.
        /// </summary>
        public static double Calc(double t, double L)
        {
            double Result = (t * Math.Pow(L, 2) / 4);
            if (IsLogginActive())
                WriteToLog(1, t, L, Result);

            return Result;
        }
    }
}
