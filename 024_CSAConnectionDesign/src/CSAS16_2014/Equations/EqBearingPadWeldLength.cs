/*
 * Gives a weld length as twice d_jbp, optionally scaled by a factor. When logging is active it
 * logs the formula under a weld length symbol. EqBearingPadWeldLengthAcrossBottomPad uses the same
 * symbol and adds a weld width to the same doubled depth. Calc computes the value before
 * WriteToLog formats it.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqBearingPadWeldLength : EqEquation
	{
		/// <summary>
		/// Both templates show the literal 2*, matching the constant in Calc. MustApplyTimesFactor
		/// decides whether the factor prefix and parentheses appear.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_jbp, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
					new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WeldLength), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad), 
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
					"DG6 Part D Sec. D7",
					EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
					new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.WeldLength), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthBottomPad), 
                            d_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
					"DG6 Part D Sec. D7",
					EQuationPriority.Low);
			}
		}
		#region Methods
		
		public static double Calc(double TimesFactor, double d_jbp)
		{
			// Example: d_jbp = 150 mm gives 300 mm, and a factor of 0.75 gives 225 mm.
			double Result = TimesFactor * (2 * d_jbp);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_jbp, Result);
			
			return Result;
		}
		
		/// <summary>
		/// Unscaled form. It returns twice the depth and logs with a factor of 1.
		/// </summary>
		public static double Calc(double d_jbp)
		{
			double Result = 2 * d_jbp;
			
			if (IsLogginActive())
				WriteToLog(1, d_jbp, Result);
			
			return Result;
		}

        #endregion
    }
}
