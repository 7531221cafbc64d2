using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqColumnPanelWithToThicknessRatio : EqEquation
    {
        /// <summary>
        /// Labels and values use separate slots. In the factored form, slots 8 and 9 are the
        /// symbols and slots 10 and 11 are their formatted lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(22),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureColumnPanel.DisplayName(14),
                        NomenclatureColumnPanel.DisplayName(37),
                        h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 13.4.1.1",
                    EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(22),
                        NomenclatureColumnPanel.DisplayName(14),
                        NomenclatureColumnPanel.DisplayName(37),
                        h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 13.4.1.1",
                    EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double h, double w)
        {
            // Example: h 300 and w 10 give 30, and a factor of 1.1 gives 33. A w of zero gives
            // infinity or NaN rather than throwing.
            double Result = TimesFactor * (h / w);
            if (IsLogginActive())
                WriteToLog(TimesFactor, h, w, Result);
            return Result;
        }
        public static double Calc(double h, double w)
        {
            double Result = h / w;
            if (IsLogginActive())
                WriteToLog(1.0, h, w, Result);
            return Result;
        }
    }
}
