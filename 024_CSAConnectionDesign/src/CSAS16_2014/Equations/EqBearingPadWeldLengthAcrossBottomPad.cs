/*
 * Gives a weld length as twice d_jbp plus the weld width b_w, optionally scaled by a factor. When
 * logging is active it writes the worked formula to the equation log. It extends
 * EqBearingPadWeldLength by the b_w term and logs under the same weld length symbol, so the two
 * results can only be told apart by the formula shown. Calc computes the result, and WriteToLog
 * formats it.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqBearingPadWeldLengthAcrossBottomPad : EqEquation
	{
        /// <summary>
        /// The scaled template wraps the whole sum in parentheses, so the factor multiplies both
        /// the doubled depth and the width. The plain template shows the bare sum. In both, the
        /// fixed markers occupy {0} to {5} and the result symbol is {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_jbp, double b_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}",
                    new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WeldLength), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthWeld), 
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            b_w.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D7",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}",
                    new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WeldLength), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WidthWeld), 
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            b_w.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D7",
                    EQuationPriority.Low);
            }
        }

        #region Methods

        public static double Calc(double TimesFactor, double d_jbp, double b_w)
        {
            // Example: d_jbp = 150 mm and b_w = 100 mm give 2 × 150 + 100 = 400 mm. A factor of
            // 1.1 gives 440 mm. With b_w = 0, the result matches EqBearingPadWeldLength for the
            // same depth.
            double Result = TimesFactor * (2 * d_jbp + b_w);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_jbp, b_w, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form. It returns 2·d_jbp + b_w and logs with a factor of 1.
        /// </summary>
        public static double Calc(double d_jbp, double b_w)
        {
            double Result = 2 * d_jbp + b_w;

            if (IsLogginActive())
                WriteToLog(1, d_jbp, b_w, Result);

            return Result;
        }

        #endregion
    }
}
