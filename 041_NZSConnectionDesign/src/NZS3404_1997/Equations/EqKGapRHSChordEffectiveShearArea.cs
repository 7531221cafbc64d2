/*
 * Evaluates TimesFactor*(2*d_0*t_0 + alpha_v*b_0*t_0), the sum of a doubled d_0 by t_0 term and an
 * alpha_v-weighted b_0 by t_0 term. It records the expression with symbols and numbers when
 * logging is active. Both Calc overloads compute the value before logging, and the one without a
 * factor uses 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqKGapRHSChordEffectiveShearArea : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double d_0, double t_0, double alpha_v, double b_0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The t_0 symbol, index 9, appears in both terms, and in the numeric half index 13
				// likewise repeats the t_0 value. The result is formatted with SmartString33 while
				// the lengths use SmartString8.
				AddEquationToLog(@"{6} = {7} * (2*{8}*{9} + {10}*{11}*{9}) = {7} * (2*{12}*{13} + {14}*{15}*{13}) = {5}{16}{5}",
				new[] {
					@"~*s~",
					@"~*S~",
					@"~Unit1~",
					@"~symbol~",
					@"~*I~",
					@"~*B~",
					NomenclatureTubular.DisplayName(4),
					TimesFactor.ToSmartString(DataType.SmartString0),
					NomenclatureTubular.DisplayName(43),
					NomenclatureTubular.DisplayName(178),
					NomenclatureTubular.DisplayName(6),
					NomenclatureTubular.DisplayName(8),
					d_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
					t_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
					alpha_v.ToSmartString(DataType.SmartString0),
					b_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.SmartString33, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.7",
								EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(@"{6} = 2*{7}*{8} + {9}*{10}*{8} = 2*{11}*{12} + {13}*{14}*{12} = {5}{15}{5}",
				new[] {
					@"~*s~",
					@"~*S~",
					@"~Unit1~",
					@"~symbol~",
					@"~*I~",
					@"~*B~",
					NomenclatureTubular.DisplayName(4),
					NomenclatureTubular.DisplayName(43),
					NomenclatureTubular.DisplayName(178),
					NomenclatureTubular.DisplayName(6),
					NomenclatureTubular.DisplayName(8),
					d_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
					t_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
					alpha_v.ToSmartString(DataType.SmartString0),
					b_0.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.SmartString33, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.7",
								EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double d_0, double t_0, double alpha_v, double b_0)
		{
			// Example: d_0 150, t_0 6, alpha_v 0.5 and b_0 100 give 2*150*6 = 1800 plus 0.5*100*6
			// = 300, so 2100; with alpha_v 0 only the 1800 term remains.
			double Result = TimesFactor * (2 * d_0 * t_0 + alpha_v * b_0 * t_0);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_0, t_0, alpha_v, b_0, Result);
			}

			return Result;
		}

		public static double Calc(double d_0, double t_0, double alpha_v, double b_0)
		{
			double TimesFactor = 1.0;
			double Result = TimesFactor * (2 * d_0 * t_0 + alpha_v * b_0 * t_0);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_0, t_0, alpha_v, b_0, Result);
			}

			return Result;
		}
	}
}
