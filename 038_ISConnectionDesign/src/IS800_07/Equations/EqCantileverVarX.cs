/*
 * Computes the dimensionless X = (4*d*b_f/(d + b_f)^2)*P/P_d from column depth d, flange width
 * b_f, load P and bearing capacity P_d. When logging is active, it records the step under AISC DG1
 * Sec 3.1.2. Each overload computes first and then logs, and the factor-free form passes 1.0 to
 * WriteCalcToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// X = (4*d*b_f/(d + b_f)^2)*P/P_d. Example: d = b_f = 300, P = 500, P_d = 1000 give 0.5.
    /// </summary>
    public class EqCantileverVarX : EqEquation
    {
        /// <summary>
        /// P and P_d are formatted as forces while the result is formatted as unitless, so the two
        /// forces must share a unit for the ratio to be dimensionless.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double d, double b_f, double P, double P_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((4.0*{8}*{9}/({8} + {9}){1}2{1})*{10}/{11}) = {7} * ((4.0*{12}*{13}/({12} + {13}){1}2{1})*{14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("X"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("b_f"), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("P_d"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_d.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (4.0*{7}*{8}/({7} + {8}){1}2{1})*{9}/{10} = (4.0*{11}*{12}/({11} + {12}){1}2{1})*{13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("X"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("b_f"), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("P_d"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_d.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d, double b_f, double P, double P_d)
        {
            // The shape term 4*d*b_f/(d + b_f)^2 is at most 1, reached when d = b_f, because (d +
            // b_f)^2 - 4*d*b_f = (d - b_f)^2. For example, d = 400 and b_f = 100 give
            // 160000/250000 = 0.64.
            double Result = TimesFactor * ((4.0 * d * b_f / Math.Pow(d + b_f, 2.0)) * P / P_d);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, d, b_f, P, P_d, Result);
            return Result;
        }

        public static double Calc(double d, double b_f, double P, double P_d)
        {
            // P_d of zero gives an infinite X, or NaN if P is also zero. d = b_f = 0 gives NaN
            // from 0/0, which is returned unchecked.
            double Result = (4.0 * d * b_f / Math.Pow(d + b_f, 2.0)) * P / P_d;
            if (IsLogginActive())
                WriteCalcToLog(1.0, d, b_f, P, P_d, Result);
            return Result;
        }
    }
}
