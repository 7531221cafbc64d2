using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Required stiffener length L_s = 1.9*b_sg. Example: b_sg = 80 mm gives 152 mm, and a factor
	/// of 1.5 makes it 228 mm.
	/// </summary>
	public class EqMinimumTransverseStiffenerLength : EqEquation
	{
		// L_s: RequiredPlanLengthStiffners (here referred to as the length of the stiffeners) = 1.9 * b_sg

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double b_sg, double result)
		{
			// Both branches log the same result. They differ only in whether the factor is written
			// into the formula, and the one-argument Calc passes 1.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * (1.9*{8}) = {7} * (1.9*{9}) = {5}{10}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.L_s),
								timesFactor.ToSmartString(DataType.Number), Nomenclature.DisplayName(Nomenclature.P.b_sg),
								b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "SCI P398 p.31",
					Priority: EQuationPriority.Medium
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = 1.9*{7} = 1.9*{8} = {5}{9}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.L_s),
								Nomenclature.DisplayName(Nomenclature.P.b_sg),
								b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "SCI P398 p.31",
					Priority: EQuationPriority.Medium
				);

		}

		/// <summary>
		/// Calculates the required plan length of a stiffener.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="b_sg">Width in millimeters.</param>
		/// <returns>Required plan length of the stiffener in millimeters.</returns>
		public static double Calc(double TimesFactor, double b_sg)
		{
			// No range is enforced on the factor. A factor of 0 returns 0, and a negative factor
			// flips the sign of the length.
			double result = TimesFactor * (1.9 * b_sg);

			if (IsLogginActive())
				WriteToLog(TimesFactor, b_sg, result);

			return result;
		}

		/// <summary>
		/// Calculates the required plan length of a stiffener.
		/// </summary>
		/// <param name="b_sg">Width in millimeters.</param>
		/// <returns>Required plan length of the stiffener in millimeters.</returns>
		public static double Calc(double b_sg)
		{
			double result = 1.9 * b_sg;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, b_sg: b_sg, result: result);

			return result;
		}
	}
}
