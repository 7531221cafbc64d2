/*
 * Computes the average of two lengths, b and c_setback, optionally scaled by a factor. When
 * logging is active, it also writes the formula to the equation log with symbol names and
 * substituted numbers. Both Calc overloads compute the result first and then hand the inputs and
 * result to WriteToLog, which picks a scaled or a plain layout.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqUnstiffenedSeatedWeldEccentricity : EqEquation
	{
		///<summary>Writes the equation to the log</summary>
		private static void WriteToLog (double TimesFactor, double b, double c_setback, double Result)
		{
			// Chooses between the layout that shows the factor and the one without it; both
			// layouts pass the same page reference and low priority.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * ({8}/2 + {9}/2) = {7} * ({10}/2 + {11}/2) = {5}{12}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(188),
						TimesFactor.ToSmartString (DataType.Utilization),
						EquationNomenclatureAISC360.DisplayName(057),
						EquationNomenclatureAISC360.DisplayName(119),
						b.ToSmartString (),
						c_setback.ToSmartString (),
						Result.ToSmartString(),
					},
					"p. 10-87",EQuationPriority.Low
				);
			}
			else
			{
				AddEquationToLog (
					"{6} = {7}/2 + {8}/2 = {9}/2 + {10}/2 = {5}{11}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(188),
						EquationNomenclatureAISC360.DisplayName(057),
						EquationNomenclatureAISC360.DisplayName(119),
						b.ToSmartString (),
						c_setback.ToSmartString (),
						Result.ToSmartString(),
					},
					"p. 10-87",EQuationPriority.Low
				);
			}
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double TimesFactor, double b, double c_setback)
		{
			// Example: b = 4, c_setback = 0.5 and TimesFactor = 2 give 2 * (2 + 0.25) = 4.5.
			double Result = TimesFactor * (b / 2 + c_setback / 2);

			if (IsLogginActive())
				WriteToLog(TimesFactor, b, c_setback, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double b, double c_setback)
		{
			double Result = b / 2 + c_setback / 2;

			if (IsLogginActive())
				WriteToLog(1, b, c_setback, Result);

			return Result;
		}
	}
}
