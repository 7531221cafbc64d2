/*
 * Adds 1/16 inch to a hole dimension d_h, optionally scaling the sum by a factor, and logs the
 * formula with substituted values when logging is active. Both Calc overloads compute first and
 * then call WriteToLog with the inputs and result.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqVerticalHoleDimension : EqEquation
	{
		///<summary>Writes the equation to the log</summary>
		private static void WriteToLog (double TimesFactor, double d_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * ({8} + 1/16 {2}[in]{2}) = {7} * ({9} + 1/16 {2}[in]{2}) = {5}{10}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(184),
						TimesFactor.ToSmartString (DataType.Utilization),
						EquationNomenclatureAISC360.DisplayName(160),
						d_h.ToSmartString (),
						Result.ToSmartString (),
					},
					"Sec. D3-2",EQuationPriority.Low
				);
			}
			else
			{
				AddEquationToLog (
					"{6} = {7} + 1/16 {2}[in]{2} = {8} + 1/16 {2}[in]{2} = {5}{9}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(184),
						EquationNomenclatureAISC360.DisplayName(160),
						d_h.ToSmartString (),
						Result.ToSmartString (),
					},
					"Sec. D3-2",EQuationPriority.Low
				);
			}
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double TimesFactor, double d_h)
		{
			// 0.0625 is multiplied by the unit system's inch so the allowance matches the length
			// unit of d_h. The factor scales the allowance as well as d_h.
			double Result = TimesFactor * (d_h + 0.0625 * GlobalUnitSystem.Length.In);

			if (IsLogginActive())
				WriteToLog(TimesFactor, d_h, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double d_h)
		{
			// Example: d_h = 0.8125 in gives 0.875 in; with a factor of 2, the other overload
			// gives 1.75 in.
			double Result = d_h + 0.0625 * GlobalUnitSystem.Length.In;

			if (IsLogginActive())
				WriteToLog(1, d_h, Result);

			return Result;
		}
	}
}
