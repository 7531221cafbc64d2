/*
 * Computes the product of three unitless inputs, I_e * F_a * S_a, optionally times a factor, and
 * writes both the symbolic and the numeric forms to the equation log when logging is active. The
 * two Calc overloads differ only in the factor, and the unfactored one passes 1.0 into WriteToLog.
 * Every input and the result are formatted as unitless.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqColumnPanelSpectralAcceleration : EqEquation
    {
        /// <summary>
        /// In the factored template, slot 7 holds the factor and appears twice. The plain template
        /// has no factor slot, so every later slot number drops by one, and the array order must
        /// change together with the slot numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_e, double F_a, double S_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(25),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureColumnPanel.DisplayName(15),
                        NomenclatureColumnPanel.DisplayName(7),
                        NomenclatureColumnPanel.DisplayName(24),
                        I_e.ToSmartString(General.Core.DataType.Unitless),
                        F_a.ToSmartString(General.Core.DataType.Unitless),
                        S_a.ToSmartString(General.Core.DataType.Unitless),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(25),
                        NomenclatureColumnPanel.DisplayName(15),
                        NomenclatureColumnPanel.DisplayName(7),
                        NomenclatureColumnPanel.DisplayName(24),
                        I_e.ToSmartString(General.Core.DataType.Unitless),
                        F_a.ToSmartString(General.Core.DataType.Unitless),
                        S_a.ToSmartString(General.Core.DataType.Unitless),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double I_e, double F_a, double S_a)
        {
            // Example: I_e 1.0, F_a 1.2 and S_a 0.6 give 0.72, and a factor of 0.5 halves that to
            // 0.36. Any zero input makes the result zero.
            double Result = TimesFactor * (I_e * F_a * S_a);
            if (IsLogginActive())
                WriteToLog(TimesFactor, I_e, F_a, S_a, Result);
            return Result;
        }
        public static double Calc(double I_e, double F_a, double S_a)
        {
            double Result = I_e * F_a * S_a;
            if (IsLogginActive())
                WriteToLog(1.0, I_e, F_a, S_a, Result);
            return Result;
        }
    }
}
