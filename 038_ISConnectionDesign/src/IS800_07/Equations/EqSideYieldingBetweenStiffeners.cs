/*
 * Computes an effective length for side yielding of a bolt row between stiffeners as a pure
 * function of its inputs. When logging is active, it also records the formula with names and
 * values. Both Calc overloads do the arithmetic themselves and then hand the inputs and result to
 * WriteCalcToLog. The overload without a factor passes 1.0, so its logged text still goes through
 * the same branch test.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Side yielding of a bolt row between two stiffeners, alpha_U*m + alpha_L*m - (4*m + 1.25*e) (SCI P398
    /// Table 5.2). Example: alpha_U = alpha_L = 6, m = 40, e = 30 give 480 - 197.5 = 282.5.
    /// </summary>
    public class EqSideYieldingBetweenStiffeners : EqEquation
    {
        /// <summary>
        /// Builds one of two templates. When MustApplyTimesFactor accepts the factor, the whole
        /// expression is shown times the factor; otherwise the bare expression is shown.
        /// Placeholders index the string array, so its first six fixed entries must stay in place
        /// for {5} around the result and {2} inside the length brackets to line up.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double alpha_U, double m, double alpha_L, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9} + {10}*{9} - (4*{9} + 1.25*{11})) = {7} * ({12}*{13} + {14}*{13} - (4*{13} + 1.25*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_effnc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("alpha_U"), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("alpha_L"), Nomenclature.DisplayName("e"), alpha_U.ToSmartString(DataType.Unitless), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha_L.ToSmartString(DataType.Unitless), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 Table 5.2", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*{8} + {9}*{8} - (4*{8} + 1.25*{10}) = {11}*{12} + {13}*{12} - (4*{12} + 1.25*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_effnc"), Nomenclature.DisplayName("alpha_U"), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("alpha_L"), Nomenclature.DisplayName("e"), alpha_U.ToSmartString(DataType.Unitless), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha_L.ToSmartString(DataType.Unitless), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 Table 5.2", EQuationPriority.Low);
        }

        /// <summary>
        /// The factor scales the whole expression, not only one term: the class example with
        /// TimesFactor = 2 gives 565. Nothing clamps the value, so alpha_U = alpha_L = 2, m = 40, e
        /// = 30 give 160 - 197.5 = -37.5.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_U, double m, double alpha_L, double e)
        {
            double Result = TimesFactor * (alpha_U * m + alpha_L * m - (4.0 * m + 1.25 * e));
            // Logging runs after the result is fixed and cannot change what is returned.
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, alpha_U, m, alpha_L, e, Result);
            return Result;
        }

        public static double Calc(double alpha_U, double m, double alpha_L, double e)
        {
            double Result = alpha_U * m + alpha_L * m - (4.0 * m + 1.25 * e);
            if (IsLogginActive())
                WriteCalcToLog(1.0, alpha_U, m, alpha_L, e, Result);
            return Result;
        }
    }
}
