/*
 * Returns the constant limit 90.0, optionally multiplied by a factor, and logs it under the same
 * clause string and Medium priority as the panel ratio when logging is active. Neither overload
 * reads any state, and the unfactored one always returns exactly 90.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqColumnPanelRatioLimit : EqEquation
    {
        /// <summary>
        /// The plain template writes only the label and the literal constant, so Result is used
        /// only in the factored form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (90.0) = {7} * (90.0) = {5}{8}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(23),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 90.0",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(23)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 0.9 gives 81.
            double Result = TimesFactor * 90.0;
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            double Result = 90.0;
            if (IsLogginActive())
                WriteToLog(1.0, Result);
            return Result;
        }
    }
}
