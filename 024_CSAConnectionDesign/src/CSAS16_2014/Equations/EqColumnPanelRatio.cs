/*
 * Computes the ratio of two summed panel lengths to a panel thickness, (depth + width) /
 * thickness, optionally scaled by a multiplier, and writes the working to the equation log when
 * logging is on. Each Calc overload computes the value first. Only if IsLogginActive reports true
 * does it pass the inputs and the result to WriteToLog, which chooses a factored or a plain log
 * template. No state is kept between calls, so the returned value is the same whether or not
 * logging ran.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqColumnPanelRatio : EqEquation
    {
        /// <summary>
        /// In every entry, format slots 0 to 5 hold the same six fixed tokens, so symbol labels and
        /// values start at slot 6. Each length value gets the slot-2 token as the prefix and suffix
        /// around its unit bracket.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double panel_depth, double panel_width, double panel_thickness, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})/{10}) = {7} * (({11} + {12})/{13}) = {5}{14}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(23),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureColumnPanel.DisplayName(18),
                        NomenclatureColumnPanel.DisplayName(20),
                        NomenclatureColumnPanel.DisplayName(19),
                        panel_depth.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        panel_width.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        panel_thickness.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + {8})/{9} = ({10} + {11})/{12} = {5}{13}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(23),
                        NomenclatureColumnPanel.DisplayName(18),
                        NomenclatureColumnPanel.DisplayName(20),
                        NomenclatureColumnPanel.DisplayName(19),
                        panel_depth.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        panel_width.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        panel_thickness.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 27.2.4.3",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double panel_depth, double panel_width, double panel_thickness)
        {
            // Example: depth 400, width 300, thickness 10 and factor 1.1 give 1.1 * (700 / 10) =
            // 77. A thickness of zero gives an infinite or NaN double instead of an exception.
            double Result = TimesFactor * ((panel_depth + panel_width) / panel_thickness);
            if (IsLogginActive())
                WriteToLog(TimesFactor, panel_depth, panel_width, panel_thickness, Result);
            return Result;
        }
        public static double Calc(double panel_depth, double panel_width, double panel_thickness)
        {
            // This matches the factored overload with the factor fixed at 1. It passes 1.0 to
            // WriteToLog, so MustApplyTimesFactor decides which template is used for that value.
            double Result = (panel_depth + panel_width) / panel_thickness;
            if (IsLogginActive())
                WriteToLog(1.0, panel_depth, panel_width, panel_thickness, Result);
            return Result;
        }
    }
}
