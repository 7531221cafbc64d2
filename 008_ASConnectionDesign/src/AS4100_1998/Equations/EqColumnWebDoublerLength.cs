/*
 * Computes the doubler length as the sum of two depths, optionally scaled by a TimesFactor, and
 * logs the worked sum. Both overloads go through WriteToLog, and the unfactored one passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Doubler length d_c + d_b. With d_c = 300, d_b = 400, this gives 700.
	/// </summary>
	public class EqColumnWebDoublerLength : EqEquation
	{
		#region static

		private static void WriteToLog(double TimesFactor, double d_c, double d_b, double Result)
		{
			// MustApplyTimesFactor picks the template. The factored one repeats {7}, so the factor
			// appears in both the symbolic line and the numeric line.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(49),
					TimesFactor.ToSmartString(DataType.TextDefault),
					Nomenclature.DisplayName(44),
					Nomenclature.DisplayName(43),
					d_c.ToSmartString(DataType.TextInclusive),
					d_b.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(49),
					Nomenclature.DisplayName(44),
					Nomenclature.DisplayName(43),
					d_c.ToSmartString(DataType.TextInclusive),
					d_b.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double d_c, double d_b)
		{
			// The factor multiplies the sum, not each depth: a factor of 0.5 with d_c=300 and
			// d_b=400 gives 350.
			double result = TimesFactor * (d_c + d_b);

			if (IsLogginActive())
				WriteToLog(TimesFactor, d_c, d_b, result);

			return result;
		}

		public static double Calc(double d_c, double d_b)
		{
			// This gives 700 for the summary's inputs, the same as the factored overload with a
			// factor of 1.
			double result = d_c + d_b;

			if (IsLogginActive())
				WriteToLog(1.0, d_c, d_b, result);

			return result;
		}

		#endregion
	}
}
