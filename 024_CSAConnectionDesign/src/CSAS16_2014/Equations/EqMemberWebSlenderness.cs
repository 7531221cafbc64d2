/*
 * Computes the ratio h / w, optionally multiplied by TimesFactor. When logging is active, it
 * records the division with symbol names and with substituted values in the equation log inherited
 * from EqEquation. Each Calc overload computes first and then logs, and no state is kept.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberWebSlenderness : EqEquation
    {        
        /// <summary>
        /// h and w are formatted as lengths, and the unitless ratio is written bare. The second
        /// template drops the factor entry, so its indices are one lower from {7} on.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + 
                    " = {7} * ({8}" + 
                    "/{9}) = {7} * ({10}" +
                    "/{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(70), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(66), NomenclatureStiffeners.DisplayName(68), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6}" +
                    " = {7}" +
                    "/{8} = {9}" +
                    "/{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(70), NomenclatureStiffeners.DisplayName(66), NomenclatureStiffeners.DisplayName(68), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double h, double w)
        {
            // Because the two lengths cancel, the result has no unit. Example: h 600 mm and w 12
            // mm give 50. A zero w is not checked and gives infinity, or NaN if h is zero too.
            double Result = TimesFactor *
                (
                    h / w
                );
            if (IsLogginActive())
                WriteToLog(TimesFactor, h, w, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It passes 1 as the factor, leaving MustApplyTimesFactor to decide its
        /// display.
        /// </summary>
        public static double Calc(double h, double w)
        {
            double Result =
                    h / w;
            if (IsLogginActive())
                WriteToLog(1, h, w, Result);
            return Result;
        }
    }
}
