/*
 * Computes the basic blow-out resistance of a single anchor near an edge from k_4, the edge
 * distance c_1, the bearing area and the concrete strength, taking square roots of the area and
 * the strength, and logs the step. The resistance grows linearly with edge distance but only with
 * the root of area and strength.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// N0_Rk,cb = k_4*c_1*A_h^0.5*f_ck^0.5. Example: k_4 = 8.7, c_1 = 100, A_h = 400, f_ck = 25 give 87000.
    /// </summary>
    public class EqFastenerTensionSingleBlowOutCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// The log writes each root as a power of 0.5 between {1} markers, the same value that
        /// Math.Sqrt gives in Calc.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double k_4, double c_1, double A_h, double f_ck, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}0.5{1}*{11}{1}0.5{1}) = {7} * ({12}*{13}*{14}{1}0.5{1}*{15}{1}0.5{1}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N0_Rkcb"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("k_4"), Nomenclature.DisplayName("c_1"), Nomenclature.DisplayName("A_h"), Nomenclature.DisplayName("f_ck"), k_4.ToSmartString(DataType.Unitless), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}{1}0.5{1}*{10}{1}0.5{1} = {11}*{12}*{13}{1}0.5{1}*{14}{1}0.5{1} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N0_Rkcb"), Nomenclature.DisplayName("k_4"), Nomenclature.DisplayName("c_1"), Nomenclature.DisplayName("A_h"), Nomenclature.DisplayName("f_ck"), k_4.ToSmartString(DataType.Unitless), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double k_4, double c_1, double A_h, double f_ck)
        {
            // Example: k_4 = 8.7, c_1 = 150, A_h = 900 and f_ck = 36 give 8.7*150*30*6 = 234900. A
            // negative A_h or f_ck makes Math.Sqrt return NaN, which carries through to the
            // result.
            double Result = TimesFactor * (k_4 * c_1 * Math.Sqrt(A_h) * Math.Sqrt(f_ck));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, k_4, c_1, A_h, f_ck, Result);
            return Result;
        }

        public static double Calc(double k_4, double c_1, double A_h, double f_ck)
        {
            // Unscaled form. It passes 1.0 to the log so both overloads share one logging routine.
            double Result = k_4 * c_1 * Math.Sqrt(A_h) * Math.Sqrt(f_ck);
            if (IsLogginActive())
                WriteCalcToLog(1.0, k_4, c_1, A_h, f_ck, Result);
            return Result;
        }
    }
}
