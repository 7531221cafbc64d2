using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Check 1 for Haunch enhancement
	/// Height of the top end of the haunch, L_v
	/// </summary>
	public class EqSCMinLv : EqEquation
	{
		/// <summary>
		/// Minimum L_v of 150 mm, logged under the L_v_MIN symbol. It equals the floor in
		/// EqSCMinLa, but the two are separate constants.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (150 {2}[mm]{2}) = {7} * (150 {2}[mm]{2}) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_v_MIN), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {8} - unit is [mm]
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 150 {2}[mm]{2}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_v_MIN) // {6}
					}, "DG6, Design check 1", EQuationPriority.Low);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor)
		{
			// Expresses 150 mm in the global length unit. The factored log shows Result, while the
			// plain log repeats the literal, which must be kept equal.
			double v = TimesFactor * (150 * GlobalUnitSystem.Length.mm);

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
			double v = 150 * GlobalUnitSystem.Length.mm;

			if (IsLogginActive())
			{
				WriteToLog(1, v);
			}

			return v;
		}
	}
}
