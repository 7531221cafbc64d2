using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear strength of a bolt which attaches parts in a lap connection
	/// </summary>
	/// <remarks>P_ss = p_s × A_s</remarks>
	/// <created>2018-08-20, 18:12:00</created>
	public class EqBoltsShearCapacity : EqEquation
	{
		/// <summary>
		/// Area is formatted as DataType.Area and stress as DataType.Stress, so each value is shown
		/// in its own unit.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double p_s, double A_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(293), // shear capacity of bolt
					TimesFactor.ToSmartString(DataType.Factor),
					// multiplied with 
					Nomenclature.DisplayName(294), // p_s permissible shear stress on bolt
					Nomenclature.DisplayName(9),  // A_s
					// =
					p_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),      // p_s
					A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),        // A_s
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl. 6.3.2.1
					"Cl. 6.3.2.1", EQuationPriority.High);
			else
				AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(293), // shear capacity of bolt
					Nomenclature.DisplayName(294), // p_s permissible shear stress on bolt
					Nomenclature.DisplayName(9),  // A_s
					// =
					p_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),      // p_s
					A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),        // A_s
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl. 6.3.2.1
					"Cl. 6.3.2.1", EQuationPriority.High);
		}
		/// <summary>
		/// Shear strength of a bolt which attaches parts in a lap connection
		/// </summary>
		/// <param name="p_s">permissible stress on bolt section</param>
		/// <param name="A_s">Bolt cross-section area</param>
		/// <returns>Capacity [kN]</returns>
		public static double Calc(double TimesFactor, double p_s, double A_s)
		{
			// Cl. 6.3.2.1
			var Result = TimesFactor * (p_s * A_s);
			// Example: p_s = 375 N/mm² and A_s = 245 mm² give 91875 N, about 91.9 kN. The factor
			// scales the product directly.
			if (IsLogginActive())
				WriteToLog(TimesFactor, p_s, A_s, Result);
			return Result;
		}
		/// <summary>
		/// Shear strength of a bolt which attaches parts in a lap connection
		/// </summary>
		/// <param name="p_s">permissible stress on bolt section</param>
		/// <param name="A_s">Bolt cross-section area</param>
		/// <returns>Capacity [kN]</returns>
		public static double Calc(double p_s, double A_s)
		{
			// Cl. 6.3.2.1
			var Result = (p_s * A_s);
			// This is the unfactored form, and it logs with a factor of 1.
			if (IsLogginActive())
				WriteToLog(1, p_s, A_s, Result);
			return Result;
		}
	}
}
