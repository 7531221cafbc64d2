/*
 * Returns the constant 0.4 for K_gap_min_widthRatio, optionally multiplied by TimesFactor, and
 * logs it when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRound_Kgap_minWidthRatio : EqEquation
	{
		#region Logging
		private static void WriteToLog(double TimesFactor, double Result)
		{
			// The scaled layout shows factor * (0.4) and the result, while the plain layout prints
			// only 0.4 and does not use Result.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * (0.4) = {7} * (0.4) = {5}{8}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K_gap_min_widthRatio),
						TimesFactor.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "Table K3.1A",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = 0.4",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K_gap_min_widthRatio)
					},
					Reference: "Table K3.1A",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor)
		{
			// Example: TimesFactor 1.5 gives 0.6, and a factor of 0 gives 0.
			var Result = TimesFactor * 0.4;

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor: TimesFactor,
							Result: Result);
			}
			return Result;
		}
		public static double Calc()
		{
			// Same value as Calc(1.0), and it also logs with a factor of 1.0.
			var Result = 0.4;

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor: 1.0, 
							Result: Result);
			}
			return Result;
		}
	}
}
