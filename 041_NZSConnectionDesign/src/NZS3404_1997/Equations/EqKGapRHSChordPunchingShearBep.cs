/*
 * Computes TimesFactor times the smaller of b_i scaled by 10/(b_0/t_0) and b_i itself, so before
 * the factor the value never exceeds b_i. It logs the expression when logging is active, and the
 * overload without a factor uses 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqKGapRHSChordPunchingShearBep : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double b_0, double t_0, double b_i, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// In both templates the b_i symbol and value each appear twice, once in the scaled
				// term and once as the cap. Indices 10 and 13 here, and 9 and 12 in the plain
				// form, must stay in both places.
				AddEquationToLog(@"{6} = {7} * (Min((10/({8}/{9}))*{10}, {10})) = {7} * (Min((10/({11}/{12}))*{13}, {13})) = {5}{14}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				NomenclatureTubular.DisplayName(16),
													TimesFactor.ToSmartString(DataType.SmartString0),
													NomenclatureTubular.DisplayName(8),
													NomenclatureTubular.DisplayName(178),
													NomenclatureTubular.DisplayName(18),
													b_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													t_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													b_i.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString8, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.4",
								EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(@"{6} = Min((10/({7}/{8}))*{9}, {9}) = Min((10/({10}/{11}))*{12}, {12}) = {5}{13}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				NomenclatureTubular.DisplayName(16),
				NomenclatureTubular.DisplayName(8),
				NomenclatureTubular.DisplayName(178),
				NomenclatureTubular.DisplayName(18),
													b_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													t_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													b_i.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString8, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.4",
								EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double b_0, double t_0, double b_i)
		{
			// b_0/t_0 is evaluated first: b_0 200 and t_0 10 give 20, 10/20 = 0.5, so b_i 100
			// yields 50. For positive b_i, whenever b_0/t_0 is 10 or less the first term is at
			// least b_i and the result is b_i.
			double Result = TimesFactor * (MathEx.Min(10.0 / (b_0 / t_0) * b_i, b_i));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_0, t_0, b_i, Result);
			}

			return Result;
		}

		public static double Calc(double b_0, double t_0, double b_i)
		{
			double TimesFactor = 1.0;
			double Result = TimesFactor * (MathEx.Min(10.0 / (b_0 / t_0) * b_i, b_i));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_0, t_0, b_i, Result);
			}

			return Result;
		}
	}
}
