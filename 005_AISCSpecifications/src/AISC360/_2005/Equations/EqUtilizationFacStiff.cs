/*
 * Returns a constant 1, or the given factor times 1, and logs it when logging is active. The
 * scaled layout prints the factor and the result; the plain layout prints only the symbol set to
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqUtilizationFacStiff : EqEquation
	{
		///<summary>Writes the equation to the log</summary>
		private static void WriteToLog (double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(003),
						TimesFactor.ToSmartString (DataType.Utilization),
						Result.ToSmartString (DataType.Utilization),
					},
					18,EQuationPriority.Low
				);
			}
			else
			{
				// The plain layout has no value placeholder, so Result is passed in but not shown
				// here.
				AddEquationToLog (
					"{6} = 1",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(003),
					},
					18,EQuationPriority.Low
				);
			}
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double TimesFactor)
		{
			// The result always equals TimesFactor, so a factor of 0.9 returns 0.9.
			double Result = TimesFactor * 1;

			if (IsLogginActive())
				WriteToLog(TimesFactor, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double Calc ()
		{
			double Result = 1;

			if (IsLogginActive())
				WriteToLog(1, Result);

			return Result;
		}
	}
}
