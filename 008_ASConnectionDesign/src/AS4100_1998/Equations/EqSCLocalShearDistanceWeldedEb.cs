using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Welded e_b as half of L_v. For example L_v = 150 mm gives 75 mm.
	/// </summary>
	public class EqSCLocalShearDistanceWeldedEb : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double L_v, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The 0.5 is a literal in both log strings and must change together with the 0.5
				// in both Calc overloads.
				EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Eb), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.L_v), // {8}
						L_v.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {9} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {10} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.Eb), // {6}
						Nomenclature.DisplayName(Kind.L_v), // {7}
						L_v.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {8} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {9} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.Medium);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double L_v)
		{
			// There is no Min cap here, so the result grows linearly with L_v, and a zero or
			// negative L_v passes straight through.
			double v = TimesFactor * (0.5 * L_v);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, L_v, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double L_v)
		{
			double v = 0.5 * L_v;

			if (IsLogginActive())
			{
				WriteToLog(1, L_v, v);
			}

			return v;
		}
	}
}
