using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	// DG6, Part C, Design check 1
	public class EqSCMinTeeLh : EqEquation
	{
		/// <summary>
		/// Minimum L_h of 100 mm for the tee case. It is logged under the same L_h symbol as
		/// EqSCMinLh, so the Part C reference is what separates the two entries.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (100 {2}[mm]{2}) = {7} * (100 {2}[mm]{2}) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_h), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {8} - unit is [mm]
					}, "DG6, Part C, Design check 1", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 100 {2}[mm]{2}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.L_h) // {6}
					}, "DG6, Part C, Design check 1", EQuationPriority.Low);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor)
		{
			// The plain log prints the literal 100 mm instead of Result, so keep it equal to this
			// constant.
			double v = TimesFactor * (100 * GlobalUnitSystem.Length.mm);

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
			double v = 100 * GlobalUnitSystem.Length.mm;

			if (IsLogginActive())
			{
				WriteToLog(1, v);
			}

			return v;
		}
	}
}
