/*
 * Computes the steel failure resistance in tension as stressed area times ultimate strength, with
 * an optional multiplier, and logs it at High priority. The area uses the Area unit type, the
 * strength uses Stress and the result uses Force. The inputs must therefore be in consistent
 * units.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Steel failure of the anchor in tension, N_Rk,s = A_s*f_uk. Example: 245*400 gives 98000.
    /// </summary>
    public class EqFastenerTensionSteelFailureCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// The multiplied form wraps the product in parentheses after the factor, and the plain
        /// form shows the product directly.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_s, double f_uk, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rks"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_s"), Nomenclature.DisplayName("f_uk"), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rks"), Nomenclature.DisplayName("A_s"), Nomenclature.DisplayName("f_uk"), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.3", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_s, double f_uk)
        {
            // Example: TimesFactor = 0.9 with 245*400 gives 88200.
            double Result = TimesFactor * (A_s * f_uk);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_s, f_uk, Result);
            return Result;
        }

        public static double Calc(double A_s, double f_uk)
        {
            // Passes 1.0 to the shared writer.
            double Result = A_s * f_uk;
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_s, f_uk, Result);
            return Result;
        }
    }
}
