using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Check 1 for Haunch enhancement
	/// Total length of a haunched enhancement, L_h
	/// </summary>
	public class EqSCMinLh : EqEquation
	{
		/// <summary>
		/// Fixed minimum haunch length L_h of 90 mm. The unfactored log prints the literal text
		/// rather than Result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (90 {2}[mm]{2}) = {7} * (90 {2}[mm]{2}) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_h), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {8} - unit is [mm]
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 90 {2}[mm]{2}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_h) // {6}
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor)
		{
			// The 90 mm here must match the log text, or the log will disagree with the value
			// returned. EqSCMinTeeLh uses the same L_h symbol with 100 mm.
			double v = TimesFactor * (90 * GlobalUnitSystem.Length.mm);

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
			double v = 90 * GlobalUnitSystem.Length.mm;

			if (IsLogginActive())
			{
				WriteToLog(1, v);
			}

			return v;
		}
	}
}
