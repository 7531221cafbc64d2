/*
 * Returns the constant 90, optionally multiplied by a factor, and logs it with the same label and
 * clause string as the panel ratio limit. The integer literal is promoted to double, so the value
 * is identical to 90.0. Neither overload reads any state.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqColumnPanelZoneSizeRatioLimit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (90) = {7} * (90) = {5}{8}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(23),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 90",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(23)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.05 gives 94.5.
            double Result = TimesFactor * 90;
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            double Result = 90;
            if (IsLogginActive())
                WriteToLog(1.0, Result);
            return Result;
        }
    }
}
