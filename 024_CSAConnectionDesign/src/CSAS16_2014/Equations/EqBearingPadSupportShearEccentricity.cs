/*
 * Computes an eccentricity as half of d_jbp, optionally scaled by a factor. When logging is active
 * it writes the formula to the equation log. EqBearingPadSupportShearTransferDepth in this
 * document takes an eccentricity e_b and adds it to the same kind of depth. Calc computes the
 * value first, and WriteToLog only formats it.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqBearingPadSupportShearEccentricity : EqEquation
	{
		/// <summary>
		/// The two templates differ only in the factor prefix. Both show the 0.5 multiplier as
		/// literal text, so the logged formula stays consistent with the constant in Calc only
		/// while both are kept the same.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_jbp, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
					new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.EccentricityB), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad), 
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
					"DG6 Part D Sec. D9",
					EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
					new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.EccentricityB), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad),
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
					"DG6 Part D Sec. D9",
					EQuationPriority.Low);
			}
		}
		#region Methods

		public static double Calc(double TimesFactor, double d_jbp)
		{
			// Example: d_jbp = 200 mm gives 100 mm, and a factor of 1.5 gives 150 mm. If that 100
			// mm is used as e_b with the same depth in EqBearingPadSupportShearTransferDepth, the
			// transfer depth is 300 mm.
			double Result = TimesFactor * (0.5 * d_jbp);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_jbp, Result);
			
			return Result;
		}
		
		/// <summary>
		/// Unscaled form. It returns half the depth and logs with a factor of 1.
		/// </summary>
		public static double Calc(double d_jbp)
		{
			double Result = 0.5 * d_jbp;
			
			if (IsLogginActive())
				WriteToLog(1, d_jbp, Result);
			
			return Result;
		}

        #endregion
    }
}
