/*
 * Computes the maximum bearing stress on concrete from its characteristic strength and the square
 * root of an area ratio, optionally scaled. Unlike most neighbouring equations, it logs at
 * EQuationPriority.High. Each Calc computes first and logs only while IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Bearing strength of the concrete, 0.45*f_ck*(A_2/A_1)^0.5 (IS 456 Cl. 34.4), the ratio already held at
    /// 4 by EqBasePlateAreaRatio. Example: f_ck = 25, ratio 4 give 22.5.
    /// </summary>
    public class EqConcreteBearingStressMax : EqEquation
    {
        /// <summary>
        /// AreaRatio is logged as Unitless, while f_ck and the result are Stress, so the result
        /// carries the unit of f_ck.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double f_ck, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.45*{8}*{9}{1}0.5{1}) = {7} * (0.45*{10}*{11}{1}0.5{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_pmax"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("AreaRatio"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), AreaRatio.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "IS 456 Cl. 34.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.45*{7}*{8}{1}0.5{1} = 0.45*{9}*{10}{1}0.5{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_pmax"), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("AreaRatio"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), AreaRatio.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "IS 456 Cl. 34.4", EQuationPriority.High);
        }

        /// <summary>
        /// No limit is applied to AreaRatio here; the value passed in is used as is, and a negative
        /// ratio makes Math.Sqrt return NaN. Example: f_ck = 30, AreaRatio = 2.25 give 0.45*30*1.5
        /// = 20.25; a factor of 0.9 gives 18.225.
        /// </summary>
        public static double Calc(double TimesFactor, double f_ck, double AreaRatio)
        {
            double Result = TimesFactor * (0.45 * f_ck * Math.Sqrt(AreaRatio));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, f_ck, AreaRatio, Result);
            return Result;
        }

        /// <summary>
        /// Factor-free form; it logs with 1.0.
        /// </summary>
        public static double Calc(double f_ck, double AreaRatio)
        {
            double Result = 0.45 * f_ck * Math.Sqrt(AreaRatio);
            if (IsLogginActive())
                WriteCalcToLog(1.0, f_ck, AreaRatio, Result);
            return Result;
        }
    }
}
