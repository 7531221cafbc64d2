/*
 * Returns a fixed length of 25 mm, optionally multiplied by a factor, and logs it under Ta_MAX
 * when logging is active.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	// DG6, Design check 1
	public class EqSCMaxTa : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (25.00 {2}[mm]{2}) = {7} * (25.00 {2}[mm]{2}) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Ta_MAX), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {8} - unit is [mm]
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
			else
			{
				// The unfactored template writes the constant text 25.00 mm and does not format
				// the passed Result. The shown value stays correct only while Calc keeps the
				// constant at 25 mm.
				EqEquation.AddEquationToLog("{6} = 25.00 {2}[mm]{2}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Ta_MAX) // {6}
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor)
		{
			// GlobalUnitSystem.Length.mm expresses the constant in the program's length unit, so a
			// factor of 2 yields the length of 50 mm.
			double v = TimesFactor * (25 * GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc()
		{
			double v = 25 * GlobalUnitSystem.Length.mm;

			if (IsLogginActive())
			{
				WriteToLog(1, v);
			}

			return v;
		}
	}
}
