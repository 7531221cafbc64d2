/*
 * Computes the larger of 0.9 times b_fbotCol and 150 mm, optionally scaled by a factor, and logs
 * the working under L_a when logging is active. Both Calc overloads evaluate the value first and
 * log afterwards, so logging does not change the result.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	// DG6, Design check 1
	public class EqSCMinLa : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double b_fbotCol, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The 150 mm floor appears as literal text in both templates, so it must be kept
				// in step with the constant used in Calc.
				EqEquation.AddEquationToLog("{6} = {7} * (Max(0.9*{8}, 150 {2}[mm]{2})) = {7} * (Max(0.9*{9}, 150 {2}[mm]{2})) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_a), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.b_fbotCol), // {8}
						b_fbotCol.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {9} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {10} - unit is [mm]
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = Max(0.9*{7}, 150 {2}[mm]{2}) = Max(0.9*{8}, 150 {2}[mm]{2}) = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_a), // {6}
						Nomenclature.DisplayName(Kind.b_fbotCol), // {7}
						b_fbotCol.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {8} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {9} - unit is [mm]
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double b_fbotCol)
		{
			// The 150 mm floor governs until 0.9 * b_fbotCol exceeds it, at about 166.7 mm:
			// b_fbotCol = 200 mm gives 180 mm, and b_fbotCol = 150 mm gives 150 mm. b_fbotCol must
			// be in the same length unit that GlobalUnitSystem.Length.mm scales into.
			double v = TimesFactor * MathEx.Max(0.9 * b_fbotCol, 150 * GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_fbotCol, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double b_fbotCol)
		{
			double v = MathEx.Max(0.9 * b_fbotCol, 150 * GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
			{
				// Passing 1 lets MustApplyTimesFactor select the Max template without the
				// multiplier shown.
				WriteToLog(1, b_fbotCol, v);
			}

			return v;
		}
	}
}
