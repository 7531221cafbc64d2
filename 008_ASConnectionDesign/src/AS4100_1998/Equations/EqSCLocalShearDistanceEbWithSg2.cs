/*
 * Computes a length as the smallest of half of s_ag3, s_ag2 and e_t, optionally scaled by a
 * factor, and records the working in the equation log when logging is active. Each Calc overload
 * evaluates the minimum before logging, so the returned value does not depend on logging.
 * WriteToLog receives the inputs and the result and chooses between a template that shows the
 * factor and one that does not.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqSCLocalShearDistanceEbWithSg2 : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double s_ag3, double s_ag2, double e_t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The values in the array must follow the symbol order of the template, s_ag3 then
				// s_ag2 then e_t. Otherwise the names and values in the log will not line up.
				EqEquation.AddEquationToLog("{6} = {7} * (Min({8}/2.0, {9}, {10})) = {7} * (Min({11}/2.0, {12}, {13})) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Eb), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.s_ag3), // {8}
						Nomenclature.DisplayName(Kind.s_ag2), // {9}
						Nomenclature.DisplayName(Kind.e_ta), // {10}
						s_ag3.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {11} - unit is [mm]
						s_ag2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {12} - unit is [mm]
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {13} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {14} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = Min({7}/2.0, {8}, {9}) = Min({10}/2.0, {11}, {12}) = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Eb), // {6}
						Nomenclature.DisplayName(Kind.s_ag3), // {7}
						Nomenclature.DisplayName(Kind.s_ag2), // {8}
						Nomenclature.DisplayName(Kind.e_ta), // {9}
						s_ag3.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10} - unit is [mm]
						s_ag2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {11} - unit is [mm]
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {12} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {13} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double s_ag3, double s_ag2, double e_t)
		{
			// Only s_ag3 is halved: s_ag3 = 90 mm, s_ag2 = 30 mm and e_t = 40 mm give Min(45, 30,
			// 40) = 30 mm, and a factor of 2 gives 60 mm.
			double v = TimesFactor * MathEx.Min(s_ag3 / 2.0, s_ag2, e_t);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, s_ag3, s_ag2, e_t, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double s_ag3, double s_ag2, double e_t)
		{
			// This is the same minimum as the factored overload without scaling, and 1 is passed
			// to the logger as the factor.
			double v = MathEx.Min(s_ag3 / 2.0, s_ag2, e_t);

			if (IsLogginActive())
			{
				WriteToLog(1, s_ag3, s_ag2, e_t, v);
			}

			return v;
		}
	}
}
