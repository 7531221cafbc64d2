/*
 * Returns a fixed length of 9.5 mm, optionally multiplied by a factor, and logs it under Ta_MIN
 * when logging is active.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	// DG6, Design check 1
	public class EqSCMinTa : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (9.5 {2}[mm]{2}) = {7} * (9.5 {2}[mm]{2}) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Ta_MIN), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {8} - unit is [mm]
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
			else
			{
				// This template prints the literal 9.5 mm and does not use Result, so it must
				// change together with the constant in Calc.
				EqEquation.AddEquationToLog("{6} = 9.5 {2}[mm]{2}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Ta_MIN) // {6}
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor)
		{
			// The constant is scaled through GlobalUnitSystem.Length.mm into the program's length
			// unit, so a factor of 2 gives 19 mm.
			double v = TimesFactor * (9.5 * GlobalUnitSystem.Length.mm);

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
			double v = 9.5 * GlobalUnitSystem.Length.mm;

			if (IsLogginActive())
			{
				WriteToLog(1, v);
			}

			return v;
		}
	}
}
