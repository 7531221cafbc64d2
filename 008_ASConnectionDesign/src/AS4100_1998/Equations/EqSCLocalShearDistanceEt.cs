using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Distance e_t as five times d_f. For example d_f = 20 mm gives 100 mm.
	/// </summary>
	public class EqSCLocalShearDistanceEt : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double d_f, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The multiplier 5 is a literal in both log strings, so changing it in Calc means
				// changing both strings too.
				EqEquation.AddEquationToLog("{6} = {7} * (5*{8}) = {7} * (5*{9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.e_ta), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.d_f), // {8}
						d_f.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {9} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {10} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 5*{7} = 5*{8} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.e_ta), // {6}
						Nomenclature.DisplayName(Kind.d_f), // {7}
						d_f.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {8} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {9} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double d_f)
		{
			// d_f is used in whatever length unit it arrives in. No GlobalUnitSystem.Length.mm
			// conversion is applied, unlike the fixed limits.
			double v = TimesFactor * (5.0 * d_f);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_f, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double d_f)
		{
			double v = 5.0 * d_f;

			if (IsLogginActive())
			{
				WriteToLog(1, d_f, v);
			}

			return v;
		}
	}
}
