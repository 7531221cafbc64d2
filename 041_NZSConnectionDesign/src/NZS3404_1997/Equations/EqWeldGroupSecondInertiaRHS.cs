using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Second moment of inertia of a weld group around a rectangular hollow section, d_w³/6 +
	/// b*d_w²/2. The result is a length cubed, per unit weld size.
	/// </summary>
	public class EqWeldGroupSecondInertiaRHS : EqEquation
	{
		/// <summary>
		/// The placeholder layout is the same as in the other equations here: six formatting
		/// tokens, then symbols, then values.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_w, double b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}",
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
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.d_w),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.b),
						d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
					},
					"ASI DG25 Sec. 3.11.5",
					EQuationPriority.Low);
			}
			else
			{
				// In this branch {7} is d_w rather than the factor, so all indices are one lower
				// than in the branch above.
				AddEquationToLog(
					"{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = {5}{11}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.I_w),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.d_w),
						NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.b),
						d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
					},
					"ASI DG25 Sec. 3.11.5",
					EQuationPriority.Low);
			}

		}

		/// <summary>
		/// Function for calculating the second moment of inertia of the weld group ("Eq. (3.11-iv), modified to suit RHS")
		/// </summary>
		/// <param name="TimesFactor">The times factor, multiply the result to see the calculation step.</param>
		/// <param name="d_w">The Eulerian Width of the HSS Chord Member</param>
		/// <param name="b">The Circumference of the Weld Group (One-Sided)</param>
		/// <returns>
		/// The Second Moment of Inertia of a 2D weld group
		/// </returns>
		public static double Calc(double TimesFactor, double d_w, double b)
		{
			// Example: d_w = 200 and b = 100 give 8e6/6 + 100*40000/2 ≈ 1.333e6 + 2e6 = 3.333e6.
			// Both terms grow with d_w², so a zero d_w gives zero.
			var retval = TimesFactor * (Math.Pow(d_w, 3) / 6 + b * Math.Pow(d_w, 2) / 2.0);

			if(IsLogginActive())
				WriteToLog(TimesFactor, d_w, b, retval);

			return retval;
		}

		/// <summary>
		/// Function for calculating the second moment of inertia of the weld group ("Eq. (3.11-iv), modified to suit RHS")
		/// </summary>
		/// <param name="d_w">The Eulerian Width of the HSS Chord Member</param>
		/// <param name="b">The Circumference of the Weld Group (One-Sided)</param>
		/// <returns>
		/// The Second Moment of Inertia of a 2D weld group
		/// </returns>
		public static double Calc(double d_w, double b)
		{
			// A factor of 1 makes the log use the form of the formula without a multiplier.
			const int TimesFactor = 1;
			var retval = Math.Pow(d_w, 3) / 6 + b * Math.Pow(d_w, 2) / 2.0;

			if(IsLogginActive())
				WriteToLog(TimesFactor, d_w, b, retval);

			return retval;
		}
	}
}
