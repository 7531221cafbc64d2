/*
 * Scales an effective weld length l_weff by F_1, and optionally by a times factor, to give a weld
 * length. Both Calc overloads compute the product first and write it to the log only while logging
 * is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKGapRHSBranchWeldLength : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double F_1, double l_weff, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The factor appears at index 7 and is repeated in both halves of the formula. The
				// labels are at 8–9, the values at 10–11 and the result at 12. The result is
				// formatted like l_weff, as a length.
				AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				Nomenclature.DisplayName(122),
													TimesFactor.ToSmartString(DataType.SmartString0),
													Nomenclature.DisplayName(81),
													Nomenclature.DisplayName(121),
													F_1.ToSmartString(DataType.SmartString0),
													l_weff.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString8, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.6",
								EQuationPriority.Low);
			}
			else
			{
				// Without the factor, the labels move to 7–8, the values to 9–10 and the result to
				// 11.
				AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				Nomenclature.DisplayName(122),
				Nomenclature.DisplayName(81),
				Nomenclature.DisplayName(121),
													F_1.ToSmartString(DataType.SmartString0),
													l_weff.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString8, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.6",
								EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double F_1, double l_weff)
		{
			// Example: F_1 = 1.2 and l_weff = 330 give 396; a times factor of 2 gives 792. A zero
			// in any term makes the result zero.
			double Result = TimesFactor * (F_1 * l_weff);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_1, l_weff, Result);
			}

			return Result;
		}

		public static double Calc(double F_1, double l_weff)
		{
			// Using 1.0 keeps this overload equal to the other overload called with 1.
			double TimesFactor = 1.0;
			double Result = TimesFactor * (F_1 * l_weff);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_1, l_weff, Result);
			}

			return Result;
		}
	}
}
