using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Minimum tension stiffener width w_s = (1.33*w - t_wc)/2, the same value as 1.33*w/2 - t_wc/2
	/// in the notes above. Example: w = 100 mm and t_wc = 10 mm give (133 - 10)/2 = 61.5 mm.
	/// </summary>
	public class EqMinimumTensionStiffenerWidth : EqEquation
	{
		// w_s: Minimum width of tension stiffener = 1.33*w/2 - t_wc/2
		// w/2 dit is van de bout loodrecht op de stijveraanhechting

		// SCI-P398 p.29 - OK
		// w_s = 1.33*w/2 - t_wc/2
		// met w, dit is de uitstekende lengte van de kolomflens gemeten vanaf de rand met de spie-As.
		// met t_wc - SCI-P398 p.30 regel 21

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double w, double t_wc, double result)
		{
			// The first six array entries are fixed tokens at {0} to {5}, so symbols start at {6}.
			// Adding a parameter shifts every later index in the caption, and both captions must
			// then be renumbered.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * ((1.33*{8} - {9})/2.0) = {7} * ((1.33*{10} - {11})/2.0) = {5}{12}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.w_s), timesFactor.ToSmartString(DataType.Number),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.w), NomenclatureMEP.DisplayName(NomenclatureMEP.P.t_wc),
								w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "SCI P398 p.29",
					Priority: EQuationPriority.Medium
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = (1.33*{7} - {8})/2.0 = (1.33*{9} - {10})/2.0 = {5}{11}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.w_s),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.w), NomenclatureMEP.DisplayName(NomenclatureMEP.P.t_wc),
								w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "SCI P398 p.29",
					Priority: EQuationPriority.Medium
				);

		}

		/// <summary>
		/// Calculates the minimum width of a stiffener.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="w">Width in millimeters.</param>
		/// <param name="t_wc">Wall thickness in millimeters.</param>
		/// <returns>Minimum width of the stiffener in millimeters.</returns>
		public static double Calc(double TimesFactor, double w, double t_wc)
		{
			// Nothing is checked here. When 1.33*w is below t_wc, the width comes out negative and
			// is returned as is.
			double result = TimesFactor * (1.33 * w - t_wc) / 2;

			// The result is computed before logging, so the logged value is exactly the one
			// returned.
			if (IsLogginActive())
				WriteToLog(TimesFactor, w, t_wc, result);

			return result;
		}

		/// <summary>
		/// Calculates the minimum width of the tension stiffener.
		/// </summary>
		/// <param name="w">Width in millimeters.</param>
		/// <param name="t_wc">Wall thickness in millimeters.</param>
		/// <returns>Minimum width of the stiffener in millimeters.</returns>
		public static double Calc(double w, double t_wc)
		{
			double result = (1.33 * w - t_wc) / 2;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, w: w, t_wc: t_wc, result: result);

			return result;
		}
	}
}
