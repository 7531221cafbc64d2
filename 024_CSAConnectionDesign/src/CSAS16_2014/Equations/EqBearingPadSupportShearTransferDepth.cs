/*
 * Computes a shear transfer depth as d_jbp plus e_b, optionally scaled by a factor. When logging
 * is active it records the formula with symbol names and values. The e_b input is logged under the
 * same eccentricity symbol that EqBearingPadSupportShearEccentricity produces. Calc computes the
 * result, and WriteToLog only formats the inputs it receives.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqBearingPadSupportShearTransferDepth : EqEquation
	{
        /// <summary>
        /// The scaled template wraps the sum in parentheses so the factor applies to both terms.
        /// The plain template shows the bare sum. Symbol names fill {7} and {8} in the plain case
        /// and {8} and {9} in the scaled one, because the factor takes slot {7} there.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_jbp, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthC), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.EccentricityB), 
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            e_b.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D9",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthC), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.EccentricityB), 
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            e_b.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D9",
                    EQuationPriority.Low);
            }
        }

        #region Methods

        public static double Calc(double TimesFactor, double d_jbp, double e_b)
        {
            // Example: d_jbp = 200 mm and e_b = 100 mm give 300 mm, and a factor of 1.1 gives 330
            // mm. A negative e_b reduces the depth, since the terms are simply added.
            double Result = TimesFactor * (d_jbp + e_b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_jbp, e_b, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form. It returns the plain sum and logs it with a factor of 1.
        /// </summary>
        public static double Calc(double d_jbp, double e_b)
        {
            double Result = d_jbp + e_b;

            if (IsLogginActive())
                WriteToLog(1, d_jbp, e_b, Result);

            return Result;
        }

        #endregion
    }
}
