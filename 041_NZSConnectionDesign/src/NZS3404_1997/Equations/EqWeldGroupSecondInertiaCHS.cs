using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Second moment of inertia of a weld group around a circular hollow section. Both overloads
	/// evaluate the same expression, and the logged text must stay in step with it.
	/// </summary>
	public class EqWeldGroupSecondInertiaCHS : EqEquation
	{
		/// <summary>
		/// Placeholders {0} to {5} are the fixed formatting tokens in the first six array entries,
		/// with {1} wrapping exponents and {5} wrapping the result. Symbol names come next, then
		/// values, so every index shifts by one when the times factor is shown.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double r_max, double r_min, double K_2, double R, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The logged formula must match the expression in Calc term by term, or the
				// calculation log will show a different equation from the one used.
				AddEquationToLog(
					"{6} = {7} * (π/4*{8}{1}2{1}*({8} + 3*{9})*(1 + {10}*{11}{1}2{1})) = {7} * (π/4*{12}{1}2{1}*({12} + 3*{13})*(1 + {14}*{15}{1}2{1})) = {5}{16}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.I_w),
						TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_max),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_min),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.K_f),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.R),
						r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						K_2.ToSmartString(DataType.Unitless),
						R.ToSmartString(DataType.Unitless),
						Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
					},
					"ASI DG25 Sec. 3.11.5",
					EQuationPriority.Low);
			}
			else
			{
				// Without a times factor, index 7 is the first symbol instead of the factor, so
				// every later placeholder is one lower than in the branch above.
				AddEquationToLog(
					"{6} = π/4*{7}{1}2{1}*({7} + 3*{8})*(1 + {9}*{10}{1}2{1}) = π/4*{11}{1}2{1}*({11} + 3*{12})*(1 + {13}*{14}{1}2{1}) = {5}{15}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.I_w),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_max),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_min),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.K_f),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.R),
						r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						K_2.ToSmartString(DataType.Unitless),
						R.ToSmartString(DataType.Unitless),
						Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
					},
					"ASI DG25 Sec. 3.11.5",
					EQuationPriority.Low);
			}

		}

		/// <summary>
		/// Function for calculating the second moment of inertia of the weld group ("certain weld group patterns, Eq. (3.11-9), modified to suit CHS")
		/// </summary>
		/// <param name="TimesFactor">The times factor, multiply the result to see the calculation step.</param>
		/// <param name="r_max">The radius from weld group centroid to point of maximum stress.</param>
		/// <param name="r_min">The radius from weld group centroid to point of minimum stress.</param>
		/// <param name="K_2">The constant for weld subjected transverse run actions.</param>
		/// <param name="R">The transverse run actions (delta 1).</param>
		/// <returns>
		/// The Second Moment of Inertia of a 2D weld group
		/// </returns>
		public static double Calc(double TimesFactor, double r_max, double r_min, double K_2, double R)
		{
			// Example: with r_max = 100, r_min = 90, K_2 = 0 and R = 0 this gives π/4 * 10000 *
			// 370 ≈ 2.906e6. When K_2 * R² is zero the last bracket is 1 and the value is the
			// unmodified ring term.
			var retval = TimesFactor * (1 / 4.0 * Math.PI * Math.Pow(r_max, 2) * (r_max + 3.0 * r_min) * (1 + K_2 * Math.Pow(R, 2)));

			// Logging happens after the result is computed and never changes the returned value.
			if(IsLogginActive())
				WriteToLog(TimesFactor, r_max, r_min, K_2, R, retval);

			return retval;
		}

		/// <summary>
		/// Function for calculating the second moment of inertia of the weld group ("certain weld group patterns, Eq. (3.11-9), modified to suit CHS")
		/// </summary>
		/// <param name="r_max">The radius from weld group centroid to point of maximum stress.</param>
		/// <param name="r_min">The radius from weld group centroid to point of minimum stress.</param>
		/// <param name="K_2">The constant for weld subjected transverse run actions.</param>
		/// <param name="R">The transverse run actions (delta 1).</param>
		/// <returns>
		/// The Second Moment of Inertia of a 2D weld group
		/// </returns>
		public static double Calc(double r_max, double r_min, double K_2, double R)
		{
			// A factor of 1 is passed so the log can choose the plain form of the formula, through
			// MustApplyTimesFactor.
			const int TimesFactor = 1;
			var retval = 1 / 4.0 * Math.PI * Math.Pow(r_max, 2) * (r_max + 3.0 * r_min) * (1 + K_2 * Math.Pow(R, 2));

			if(IsLogginActive())
				WriteToLog(TimesFactor, r_max, r_min, K_2, R, retval);

			return retval;
		}
	}
}
