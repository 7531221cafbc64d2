using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Local shear distance v as the sum of e_t and e_b. For example 40 mm + 35 mm = 75 mm, or 150
	/// mm with a factor of 2.
	/// </summary>
	public class EqSCLocalShearDistanceDb1 : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double e_t, double e_b, double Result)
		{
			// Both branches log the same sum, but only this one shows the factor. Placeholders {0}
			// to {5} are the six marker strings, so the named values start at {6} and must stay in
			// placeholder order.
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]
				{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.v), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.e_ta), // {8}
						Nomenclature.DisplayName(Kind.Eb), // {9}
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10} - unit is [mm]
						e_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {11} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {12} - unit is [mm]
				}, "DG6 Sec. B9, Design check 7", EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]
				{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.v), // {6}
						Nomenclature.DisplayName(Kind.e_ta), // {7}
						Nomenclature.DisplayName(Kind.Eb), // {8}
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {9} - unit is [mm]
						e_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10} - unit is [mm]
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {11} - unit is [mm]
				}, "DG6 Sec. B9, Design check 7", EQuationPriority.High);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double e_t, double e_b)
		{
			double v = TimesFactor * (e_t + e_b);

			// Logging only reads the computed value, so the result returned is the same whether
			// logging is on or off.
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, e_t, e_b, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double e_t, double e_b)
		{
			double v = e_t + e_b;

			if (IsLogginActive())
			{
				// A factor of 1 leaves the sum unchanged, so the logged numbers match the value
				// this overload returns.
				WriteToLog(1, e_t, e_b, v);
			}

			return v;
		}
	}
}
