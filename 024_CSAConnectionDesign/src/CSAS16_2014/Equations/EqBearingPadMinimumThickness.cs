/*
 * Sets the bearing pad thickness equal to t_ibp, optionally multiplied by a factor. When logging
 * is active it writes the assignment to the equation log under a bearing pad thickness symbol.
 * Calc computes the value before WriteToLog formats the inputs and result. The equation adds no
 * allowance, unlike EqBearingPadMaximumThickness, which adds 4 mm to the same input.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqBearingPadMinimumThickness : EqEquation
	{
		/// <summary>
		/// Chooses the scaled or plain template through MustApplyTimesFactor. Both arrays list the
		/// same fixed markers in slots {0} to {5}, followed by the symbol names and formatted
		/// lengths.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_ibp, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", 
					new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessBearingPad), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterface), 
                            t_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}")
					},
					"DG6 Part D Sec. D1",
					EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = {7} = {5}{9}{5}", 
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessBearingPad), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterface), 
                            t_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") 
                    },
					"DG6 Part D Sec. D1",
					EQuationPriority.Low);
			}
		}
		
		#region Methods
		
		public static double Calc(double TimesFactor, double t_ibp)
		{			
			// Example: t_ibp = 8 mm and a factor of 1.25 give 10 mm.
			double Result = TimesFactor * t_ibp;
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, t_ibp, Result);
			
			return Result;
		}
		
		/// <summary>
		/// Returns the input unchanged and logs it with a factor of 1.
		/// </summary>
		public static double Calc(double t_ibp)
		{
			double Result = t_ibp;
			
			if (IsLogginActive())
				WriteToLog(1, t_ibp, Result);
			
			return Result;
		}

        #endregion
    }
}
