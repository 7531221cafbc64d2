/*
 * Computes a length as the smaller of half of s_ag3 and e_t, optionally scaled by a factor, and
 * writes the working to the equation log when logging is active. Both Calc overloads compute first
 * and log afterwards, so the result is the same with logging on or off. WriteToLog chooses the
 * factored or unfactored template based on MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqSCLocalShearDistanceEb : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double s_ag3, double e_t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (Min({8}/2.0, {9})) = {7} * (Min({10}/2.0, {11})) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Eb), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.s_ag3), // {8}
						Nomenclature.DisplayName(Kind.e_ta), // {9}
						s_ag3.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10} - unit is [mm]
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {11} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {12} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = Min({7}/2.0, {8}) = Min({9}/2.0, {10}) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Eb), // {6}
						Nomenclature.DisplayName(Kind.s_ag3), // {7}
						Nomenclature.DisplayName(Kind.e_ta), // {8}
						s_ag3.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {9} - unit is [mm]
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {11} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double s_ag3, double e_t)
		{
			// Only s_ag3 is halved before the comparison: s_ag3 = 90 mm and e_t = 40 mm give
			// Min(45, 40) = 40 mm, while s_ag3 = 70 mm gives 35 mm. The factor then scales
			// whichever value wins.
			double v = TimesFactor * MathEx.Min(s_ag3 / 2.0, e_t);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, s_ag3, e_t, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double s_ag3, double e_t)
		{
			double v = MathEx.Min(s_ag3 / 2.0, e_t);

			if (IsLogginActive())
			{
				// Both log templates show "/2.0" as literal text, so a change to the divisor here
				// also needs the strings in WriteToLog changed to keep the report matching the
				// value.
				WriteToLog(1, s_ag3, e_t, v);
			}

			return v;
		}
	}
}
