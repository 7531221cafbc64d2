/*
 * Divides a moment by a section modulus to get a weld stress, with an optional multiplier, and
 * writes the formula to the calculation log when logging is on. Each Calc overload computes the
 * value first and then logs it, so the logged figure is always the returned one.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Weld stress from a moment, M/S. Example: 5000/250 gives 20.
    /// </summary>
    public class EqFilletStressDuToMoment : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} take the six fixed tokens at the head of the array. Slot {6} onward
        /// takes the display names and then the formatted values, so inserting a symbol shifts
        /// every later index in the format string.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double M, double S, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_m"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("S"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), S.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 10.5.10", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_m"), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("S"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), S.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 10.5.10", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double M, double S)
        {
            // Doubles do not throw when S is 0: M = 5000 gives positive infinity, M = 0 gives NaN,
            // and that value is returned and logged unchanged.
            double Result = TimesFactor * (M / S);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, M, S, Result);
            return Result;
        }

        public static double Calc(double M, double S)
        {
            double Result = M / S;
            // Passing 1.0 lets the logger pick the form that MustApplyTimesFactor gives a unit
            // factor.
            if (IsLogginActive())
                WriteCalcToLog(1.0, M, S, Result);
            return Result;
        }
    }
}
