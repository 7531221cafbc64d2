/*
 * Produces the constant 0.10, multiplied by TimesFactor in the first overload, and logs it when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqKGapRHSChordFactorC1Tension : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Only this branch prints a numeric result; the other branch writes just the
				// symbol and the literal 0.10, with no placeholder for Result.
				AddEquationToLog(@"{6} = {7} * (0.10) = {7} * (0.10) = {5}{8}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				NomenclatureTubular.DisplayName(39),
													TimesFactor.ToSmartString(DataType.SmartString0),
													Result.ToSmartString(DataType.SmartString0)
				},
								@"ASI DG26 Sec. 3.11.3",
								EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(@"{6} = 0.10",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				NomenclatureTubular.DisplayName(39)
				},
								@"ASI DG26 Sec. 3.11.3",
								EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor)
		{
			double Result = TimesFactor * 0.10;

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Result);
			}

			return Result;
		}

		public static double Calc()
		{
			double TimesFactor = 1.0;
			// TimesFactor is set to 1.0 only so WriteToLog can choose its branch; Result is the
			// bare constant, not multiplied.
			double Result = 0.10;

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Result);
			}

			return Result;
		}
	}
}
