using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Nominal buckling shear strength V_b = A_v*tau_b. Example: A_v = 2000 mm² and tau_b = 100
	/// N/mm² give 200 000 N, or 200 kN.
	/// </summary>
	public class EqNominalBucklingShearStrength : EqEquation
	{
		// V_b (verticalBucklingResistance): Nominal Buckling Shear Strength = A_v * tau_b

		// Cl. 8.4.2.2(a)
		// V_b = A_v * tau_b

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double A_v, double tau_b, double result)
		{
			// A_v is formatted as an area, tau_b as a stress and the result as a force. The inputs
			// must share one unit system for the logged product to agree with the values shown.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.V_b), timesFactor.ToSmartString(DataType.Number),
								Nomenclature.DisplayName(Nomenclature.P.A_v), Nomenclature.DisplayName(Nomenclature.P.tau_b),
								A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), tau_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"), result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					Reference: "Cl. 8.4.2.2(a)",
					Priority: EQuationPriority.Medium
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.V_b),
								Nomenclature.DisplayName(Nomenclature.P.A_v), Nomenclature.DisplayName(Nomenclature.P.tau_b),
								A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), tau_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"), result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					Reference: "Cl. 8.4.2.2(a)",
					Priority: EQuationPriority.Medium
				);
		}

		/// <summary>
		/// Calculates the nominal buckling shear strength.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="A_v">Cross-sectional area of the web.</param>
		/// <param name="tau_b">Buckling shear stress.</param>
		/// <returns>Nominal buckling shear strength.</returns>
		public static double Calc(double TimesFactor, double A_v, double tau_b)
		{
			// No input is checked. A zero area or stress gives zero strength, and a NaN passes
			// straight into the result and the log.
			double result = TimesFactor * (A_v * tau_b);

			if (IsLogginActive())
				WriteToLog(TimesFactor, A_v, tau_b, result);

			return result;
		}

		/// <summary>
		/// Calculates the nominal buckling shear strength.
		/// </summary>
		/// <param name="A_v">Cross-sectional area of the web.</param>
		/// <param name="tau_b">Buckling shear stress.</param>
		/// <returns>Nominal buckling shear strength.</returns>
		public static double Calc(double A_v, double tau_b)
		{
			double result = A_v * tau_b;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, A_v: A_v, tau_b: tau_b, result: result);

			return result;
		}
	}
}
