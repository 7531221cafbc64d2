/*
 * Gives a maximum thickness as t_ibp plus 4 mm, optionally scaled by a factor, and logs the worked
 * formula when logging is active. The 4 mm allowance is the same one
 * EqBearingPadInterfaceThickness subtracts, but here it is added. Calc computes the value and
 * WriteToLog only formats it.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadMaximumThickness : EqEquation
    {
        /// <summary>
        /// Unlike the width and thickness templates, which show a min, these templates show a
        /// single sum. The factor, when shown, multiplies the whole sum including the 4 mm.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_ibp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (4 {2}[mm]{2} + {8}) = {7} * (4 {2}[mm]{2} + {9}) = {5}{10}{5}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessMaximum), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterface), 
                            t_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 4 {2}[mm]{2} + {7} = 4 {2}[mm]{2} + {8} = {5}{9}{5}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessMaximum), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterface), 
                            t_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
        }
        #region Methods

        public static double Calc(double TimesFactor, double t_ibp)
        {
            // Example: t_ibp = 10 mm gives 4 + 10 = 14 mm. A factor of 1.2 gives 1.2 × 14 = 16.8
            // mm, because it scales the allowance as well as the thickness.
            double Result = TimesFactor * (4 * GlobalUnitSystem.Length.mm + t_ibp);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_ibp, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form. It returns 4 mm plus t_ibp and logs it with a factor of 1.
        /// </summary>
        public static double Calc(double t_ibp)
        {
            double Result = 4 * GlobalUnitSystem.Length.mm + t_ibp;

            if (IsLogginActive())
                WriteToLog(1, t_ibp, Result);

            return Result;
        }

        #endregion
    }
}
