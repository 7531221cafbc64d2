/*
 * Computes the doubler plate area, optionally scaled by a TimesFactor, and writes the worked
 * equation to the log. Both Calc overloads share WriteToLog. The overload without a factor passes
 * 1.0, and WriteToLog then asks MustApplyTimesFactor which of its two templates to use.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Doubler plate area t_wc*(d_c + b_s). With t_wc = 10, d_c = 300, b_s = 100, this gives 4000.
	/// </summary>
	public class EqColumnWebAreaWidthDoublerOfResistingShearForce : EqEquation
	{
		#region static

		/// <summary>
		/// The area result is formatted with TextStandard, like the block shear area, while the
		/// length and thickness classes use TextInclusive for the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_wc, double d_c, double b_s, double Result)
		{
			// In both templates the first six entries fill placeholders 0 to 5, and {5} brackets
			// the result. The symbol names come next, then the numbers, so each placeholder index
			// must match its position in the array.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*({9} + {10})) = {7} * ({11}*({12} + {13})) = {5}{14}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(10),
					TimesFactor.ToSmartString(DataType.TextDefault),
					Nomenclature.DisplayName(157),
					Nomenclature.DisplayName(44),
					Nomenclature.DisplayName(23),
					t_wc.ToSmartString(DataType.TextInclusive),
					d_c.ToSmartString(DataType.TextInclusive),
					b_s.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "ASI DG11 p. 29", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(10),
					Nomenclature.DisplayName(157),
					Nomenclature.DisplayName(44),
					Nomenclature.DisplayName(23),
					t_wc.ToSmartString(DataType.TextInclusive),
					d_c.ToSmartString(DataType.TextInclusive),
					b_s.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "ASI DG11 p. 29", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_wc, double d_c, double b_s)
		{
			// The factor scales the whole area, so TimesFactor=2 with the summary's inputs gives
			// 8000.
			double result = TimesFactor * (t_wc * (d_c + b_s));

			if (IsLogginActive())
				WriteToLog(TimesFactor, t_wc, d_c, b_s, result);

			return result;
		}

		public static double Calc(double t_wc, double d_c, double b_s)
		{
			// This is the factored formula with a factor of 1, so both overloads return 4000 for
			// the summary's inputs.
			double result = t_wc * (d_c + b_s);

			if (IsLogginActive())
				WriteToLog(1.0, t_wc, d_c, b_s, result);

			return result;
		}

		#endregion
	}
}
