/*
 * Returns the constant limit 0.5, optionally multiplied by a factor, and logs it with the column
 * panel label and clause string when logging is active. Neither overload keeps state, and the
 * unfactored one always returns exactly 0.5.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqColumnPanelSpectralAccelerationLimit : EqEquation
    {
        /// <summary>
        /// The plain template prints the literal 0.5 next to the label and does not format Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(25),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(25)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 2 gives 1.0.
            double Result = TimesFactor * 0.5;
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            double Result = 0.5;
            if (IsLogginActive())
                WriteToLog(1.0, Result);
            return Result;
        }
    }
}
