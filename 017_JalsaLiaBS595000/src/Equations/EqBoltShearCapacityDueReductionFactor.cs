using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Reduced shear capacity of bolts due to long connections
	/// </summary>
	/// <remarks>P_s = P_s * Min(9 * d / (8 * d + 3 * t_pa),  (5500 mm - L_j)/(5000 mm), 1)</remarks>
	/// <created>2018-09-19, 18:15:00</created>
	public class EqBoltShearCapacityDueReductionFactor : EqEquation
	{
		/// <summary>
		/// The 5500 mm and 5000 mm in the report are literal text. They are always written in
		/// millimetres, whatever unit L_j uses.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_s, double d, double t_pa, double L_j, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*min(9*{9}/(8*{9} + 3*{10}), (5500 {2}[mm]{2} - {11})/(5000 {2}[mm]{2}), 1)) = {7} * ({12}*min(9*{13}/(8*{13} + 3*{14}), (5500 {2}[mm]{2} - {15})/(5000 {2}[mm]{2}), 1)) = {5}{16}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(293), // P_s shear capacity of bolt
					TimesFactor.ToSmartString(DataType.Factor),
					// multiplied with 
					Nomenclature.DisplayName(293), // P_s shear capacity of bolt
					// min (
					Nomenclature.DisplayName(64), // d
					Nomenclature.DisplayName(369), // t_pa
					Nomenclature.DisplayName(200),  // L_J distance
					// ) =
					P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),      // P_s
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),        // d
					t_pa.ToSmartString(DataType.Length, "{2}[", "]{2}"),      // t_pa
					L_j.ToSmartString(DataType.Length, "{2}[", "]{2}"),      // L_j
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl 6.3.2.2; BCSA p217
					"Cl 6.3.2.2, BCSA-JSCSC p217", EQuationPriority.High);
			else
				AddEquationToLog(@"{6} = {7}*min(9*{8}/(8*{8} + 3*{9}), (5500 {2}[mm]{2} - {10})/(5000 {2}[mm]{2}), 1) = {11}*min(9*{12}/(8*{12} + 3*{13}), (5500 {2}[mm]{2} - {14})/(5000 {2}[mm]{2}), 1) = {5}{15}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(293), // P_s shear capacity of bolt
					Nomenclature.DisplayName(293), // P_s shear capacity of bolt
					// min (
					Nomenclature.DisplayName(64), // d
					Nomenclature.DisplayName(369), // t_pa
					Nomenclature.DisplayName(200),  // L_J distance
					P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),      // P_s
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),        // d
					t_pa.ToSmartString(DataType.Length, "{2}[", "]{2}"),      // t_pa
					L_j.ToSmartString(DataType.Length, "{2}[", "]{2}"),      // L_j
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl 6.3.2.2; BCSA p217
					"Cl 6.3.2.2, BCSA-JSCSC p217", EQuationPriority.High);
		}

		/// <summary>
		/// Reduced shear capacity of bolts due to long connections
		/// </summary>
		/// <param name="P_s">Bolt shear load of short connections</param>
		/// <param name="d">diameter of the bolt</param>
		/// <param name="t_pa">thickness of the parts bearing on each bolt</param>
		/// <param name="L_j">Length of the connection - distance between first and last bolt of a group</param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double P_s, double d, double t_pa, double L_j)
		{
			// Cl 6.3.2.2
			var Result = TimesFactor * (P_s * MathEx.Min(9 * d / (8 * d + 3 * t_pa), (5500 * GlobalUnitSystem.Length.mm - L_j) / (5000 * GlobalUnitSystem.Length.mm), 1));

			// The constants are multiplied by GlobalUnitSystem.Length.mm so they match the unit of
			// d, t_pa and L_j. Example: d = 20 and t_pa = 10 give 180/190 = 0.947, and L_j = 1000
			// mm gives 4500/5000 = 0.9. The minimum, 0.9, turns P_s = 100 into 90. Joints up to
			// 500 mm make the length term at least 1, so the cap of 1 governs. Beyond 5500 mm the
			// length term goes negative.
			if (IsLogginActive())
				WriteToLog(TimesFactor, P_s, d, t_pa, L_j, Result);

			return Result;
		}
		/// <summary>
		/// This is the unfactored form, and it logs with a factor of 1.
		/// </summary>
		public static double Calc(double P_s, double d, double t_pa, double L_j)
		{
			// Cl 6.3.2.2
			var Result = (P_s * MathEx.Min(9 * d / (8 * d + 3 * t_pa), (5500 * GlobalUnitSystem.Length.mm - L_j) / (5000 * GlobalUnitSystem.Length.mm), 1));

			if (IsLogginActive())
				WriteToLog(1, P_s, d, t_pa, L_j, Result);

			return Result;
		}
	}
}
