/*
 * Gives the governing interface width as the smaller of two widths. It can multiply that by a
 * factor, and it writes the worked formula to the equation log when logging is active. Calc
 * computes the value first, and WriteToLog only formats the inputs and result it is given.
 * Switching logging off therefore never changes the returned width.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadInterfaceWidth : EqEquation
    {
        /// <summary>
        /// The two templates differ only in whether the factor and its parentheses appear. Slots
        /// {0} to {5} take the six fixed marker strings, then come the three symbol names, then the
        /// formatted lengths. Each length is wrapped in the prefix and suffix passed to
        /// ToSmartString, the same markers that surround the unit text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_ibp, double b_jbp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthInterfaceGoverning), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthInterface), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthBottomPad), 
                            b_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            b_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}")
                    },
                    "DG6 Part D Sec. D6",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthInterfaceGoverning), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthInterface), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthBottomPad), 
                            b_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            b_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D6",
                    EQuationPriority.Low);
            }
        }

        #region Methods

        public static double Calc(double TimesFactor, double b_ibp, double b_jbp)
        {
            // Example: b_ibp = 200 mm, b_jbp = 180 mm and a factor of 1.1 give 1.1 × 180 = 198 mm.
            // Unlike the thickness equation, nothing is subtracted here, so equal inputs return
            // that width unchanged.
            double Result = TimesFactor * MathEx.Min(b_ibp, b_jbp);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_ibp, b_jbp, Result);

            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor, so the logged result is just min(b_ibp, b_jbp).
        /// </summary>
        public static double Calc(double b_ibp, double b_jbp)
        {
            double Result = MathEx.Min(b_ibp, b_jbp);

            if (IsLogginActive())
                WriteToLog(1, b_ibp, b_jbp, Result);

            return Result;
        }

        #endregion
    }
}
