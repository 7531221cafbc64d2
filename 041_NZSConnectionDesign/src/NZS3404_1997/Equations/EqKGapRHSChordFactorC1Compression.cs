/*
 * Returns TimesFactor times the larger of 0.5 - 0.5*beta and 0.1, and logs the expression when
 * logging is active; the overload without a factor uses 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqKGapRHSChordFactorC1Compression : EqEquation
	{
		/// <summary>
		/// Only beta and the finished result are passed in. The templates hard-code the constants
		/// 0.5 and 0.1, so they must be kept in step with Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double beta, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(@"{6} = {7} * (Max(0.5 - 0.5*{8}, 0.1)) = {7} * (Max(0.5 - 0.5*{9}, 0.1)) = {5}{10}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				NomenclatureTubular.DisplayName(39),
													TimesFactor.ToSmartString(DataType.SmartString0),
													NomenclatureTubular.DisplayName(24),
													beta.ToSmartString(DataType.SmartString0),
													Result.ToSmartString(DataType.SmartString0)
				},
								@"ASI DG26 Sec. 3.11.3",
								EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(@"{6} = Max(0.5 - 0.5*{7}, 0.1) = Max(0.5 - 0.5*{8}, 0.1) = {5}{9}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				NomenclatureTubular.DisplayName(39),
				NomenclatureTubular.DisplayName(24),
														beta.ToSmartString(DataType.SmartString0),
														Result.ToSmartString(DataType.SmartString0)
				},
								@"ASI DG26 Sec. 3.11.3",
								EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double beta)
		{
			// The 0.1 floor takes over once beta reaches 0.8: beta 0.6 gives 0.2, while beta 0.9
			// would give 0.05 and is raised to 0.1. The floor is applied before the factor, so
			// TimesFactor 2 with beta 0.9 yields 0.2.
			double Result = TimesFactor * MathEx.Max(0.5 - 0.5 * beta, 0.1);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, beta, Result);
			}

			return Result;
		}

		public static double Calc(double beta)
		{
			double TimesFactor = 1.0;
			double Result = TimesFactor * (MathEx.Max(0.5 - 0.5 * beta, 0.1));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, beta, Result);
			}

			return Result;
		}
	}
}
