using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Minimum compressed stiffener width w_s = 0.75*(b_c - t_wc)/2. Example: b_c = 200 mm and t_wc
	/// = 10 mm give 0.75*190/2 = 71.25 mm.
	/// </summary>
	public class EqMinimumTransverseStiffenerWidth : EqEquation
	{
		// SCI-P398 p.29 - OK

		// w_s: Minimum width of compressed stiffener = 0.75*(b_c - t_wc)/2
		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double b_c, double t_wc, double result)
		{
			// In the factor caption, {10} and {11} are the values of b_c and t_wc, and {12} is the
			// result. Renumber both captions if a parameter is inserted.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * (0.75*({8} - {9})/2.0) = {7} * (0.75*({10} - {11})/2.0) = {5}{12}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.w_s), timesFactor.ToSmartString(DataType.Number),
								Nomenclature.DisplayName(Nomenclature.P.b_c), Nomenclature.DisplayName(Nomenclature.P.t_wc),
								b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "SCI P398 p.29",
					Priority: EQuationPriority.Medium
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = 0.75*({7} - {8})/2.0 = 0.75*({9} - {10})/2.0 = {5}{11}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.w_s),
								Nomenclature.DisplayName(Nomenclature.P.b_c), Nomenclature.DisplayName(Nomenclature.P.t_wc),
								b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "SCI P398 p.29",
					Priority: EQuationPriority.Medium
				);
		}

		/// <summary>
		/// Calculates the minimum width of a stiffener.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="b_c">Width in millimeters.</param>
		/// <param name="t_wc">Wall thickness in millimeters.</param>
		/// <returns>Minimum width of the stiffener in millimeters.</returns>
		public static double Calc(double TimesFactor, double b_c, double t_wc)
		{
			// If t_wc exceeds b_c the width is negative, and no check stops it.
			double result = TimesFactor * (0.75 * (b_c - t_wc) / 2);

			if (IsLogginActive())
				WriteToLog(TimesFactor, b_c, t_wc, result);

			return result;

		}

		/// <summary>
		/// Calculates the minimum width of the compressed stiffener.
		/// </summary>
		/// <param name="b_c">Width in millimeters.</param>
		/// <param name="t_wc">Wall thickness in millimeters.</param>
		/// <returns>Minimum width of the stiffener in millimeters.</returns>
		public static double Calc(double b_c, double t_wc)
		{
			// This overload gives the same number as calling the other overload with a factor of
			// 1.
			double result = 0.75 * (b_c - t_wc) / 2;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, b_c: b_c, t_wc: t_wc, result: result);

			return result;
		}

	}
}
