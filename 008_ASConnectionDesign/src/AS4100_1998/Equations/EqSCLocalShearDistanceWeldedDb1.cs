using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Welded version of v, where L_v takes the place of e_t. For example L_v = 150 mm and e_b = 35
	/// mm give 185 mm.
	/// </summary>
	public class EqSCLocalShearDistanceWeldedDb1 : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double L_v, double e_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The display symbol is the same Kind.v as in the bolted sums, so only the L_v
				// term tells the two apart in the log.
				EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.v), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.L_v), // {8}
						Nomenclature.DisplayName(Kind.Eb), // {9}
						L_v.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10} - unit is [mm]
						e_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {11} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {12} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.v), // {6}
						Nomenclature.DisplayName(Kind.L_v), // {7}
						Nomenclature.DisplayName(Kind.Eb), // {8}
						L_v.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {9} - unit is [mm]
						e_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {11} - unit is [mm]
					}, "DG6 Sec. B9, Design check 7", EQuationPriority.High);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double L_v, double e_b)
		{
			// The factor applies to the sum, so a factor of 2 gives 2 × (150 + 35) = 370 mm.
			double v = TimesFactor * (L_v + e_b);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, L_v, e_b, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double L_v, double e_b)
		{
			double v = L_v + e_b;

			if (IsLogginActive())
			{
				WriteToLog(1, L_v, e_b, v);
			}

			return v;
		}
	}
}
