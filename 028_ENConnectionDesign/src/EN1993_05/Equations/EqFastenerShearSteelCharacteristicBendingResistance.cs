/*
 * Computes 1.5 times W_el times f_yk, optionally scaled by a multiplier, and writes the worked
 * equation to the log when logging is active. Both Calc overloads return the product computed
 * before logging. The two-argument overload logs with a multiplier of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSteelCharacteristicBendingResistance : EqEquation
    {
        /// <summary>
        /// Formats W_el, f_yk and the result with section-modulus, stress and moment units, each
        /// wrapped in the {2} markers. The reference string passed to the log is empty.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_el, double f_yk, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}*{9}) = {7} * (1.5*{10}*{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(65),
                TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(117), NomenclatureFasteners.DisplayName(39),
                W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7}*{8} = 1.5*{9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(65),
                    NomenclatureFasteners.DisplayName(117), NomenclatureFasteners.DisplayName(39),
                    W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }
            #region Calc
        public static double Calc(double TimesFactor, double W_el, double f_yk)
        {
            // Example: W_el = 100 mm³ and f_yk = 640 N/mm² give 96 000 N·mm before TimesFactor. No
            // unit conversion happens here, so the inputs must share one unit system.
            double Result = TimesFactor * (1.5 * W_el * f_yk);
            if (IsLogginActive())
                WriteToLog(TimesFactor, W_el, f_yk, Result);
            return Result;
        }
        public static double Calc(double W_el, double f_yk)
        {
            double Result = 1.5 * W_el * f_yk;
            if (IsLogginActive())
                WriteToLog(1.0, W_el, f_yk, Result);
            return Result;
        }
        #endregion Calc
    }
}
