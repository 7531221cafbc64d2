/*
 * Computes the characteristic concrete cone resistance of a single anchor in tension from k_9,
 * f_ck and h_ef, with an optional multiplier. When logging is on, it records the substituted
 * equation in the calculation log. Both Calc overloads fix the result before logging, so logging
 * never changes the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// N0_Rk,c = k_9*f_ck^0.5*h_ef^1.5. Example: k_9 = 8.9, f_ck = 25, h_ef = 100 give 44500.
    /// </summary>
    public class EqFastenerTensionSingleConcreteConeCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// The first six array entries are the same fixed tokens in every equation class and fill
        /// format slots 0 to 5, so symbol names start at slot 6. MustApplyTimesFactor picks the
        /// form that shows the multiplier or the plain form.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double k_9, double f_ck, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}0.5{1}*{10}{1}1.5{1}) = {7} * ({11}*{12}{1}0.5{1}*{13}{1}1.5{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N0_Rkc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("k_9"), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("h_ef"), k_9.ToSmartString(DataType.Unitless), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}{1}0.5{1}*{9}{1}1.5{1} = {10}*{11}{1}0.5{1}*{12}{1}1.5{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N0_Rkc"), Nomenclature.DisplayName("k_9"), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("h_ef"), k_9.ToSmartString(DataType.Unitless), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double k_9, double f_ck, double h_ef)
        {
            // Math.Sqrt of a negative f_ck gives NaN without throwing, and so does Math.Pow of a
            // negative h_ef with exponent 1.5. That NaN reaches both the caller and the log.
            double Result = TimesFactor * (k_9 * Math.Sqrt(f_ck) * Math.Pow(h_ef, 1.5));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, k_9, f_ck, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Passes 1.0 to the shared writer, and MustApplyTimesFactor then decides which log form
        /// appears.
        /// </summary>
        public static double Calc(double k_9, double f_ck, double h_ef)
        {
            double Result = k_9 * Math.Sqrt(f_ck) * Math.Pow(h_ef, 1.5);
            if (IsLogginActive())
                WriteCalcToLog(1.0, k_9, f_ck, h_ef, Result);
            return Result;
        }
    }
}
