using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// The inner pattern effective length is just the pitch p. Example: p = 80 mm gives 80 mm, and
	/// a factor of 1.2 gives 96 mm.
	/// </summary>
	public class EqNonCircularInnerPatterns : EqEquation
	{
		// e_(1,nc, inner pattern): Distance to center (bolt) when not a hole from inner pattern
		// e_1,nc = p

		//	from Table 6.4, 6.5 and 6.6 EC3-8

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double p, double result)
		{
			// After the six fixed tokens, the array holds the result symbol, then in the factor
			// branch the factor, then the p symbol, the p value and the result, in that order.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc), timesFactor.ToSmartString(DataType.Number),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.p), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.4, 6.5, 6.6",
					Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = {7} = {5}{9}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.p), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.4, 6.5, 6.6",
					Priority: EQuationPriority.Low
				);
		}

		/// <summary>
		/// Calculates the effective length of a non-circular inner pattern.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double TimesFactor, double p)
		{
			// Even though it equals p, the step is logged with the l_eff_1_nc symbol and the
			// reference to Tables 6.4 to 6.6.
			double result = TimesFactor * p;

			if (IsLogginActive())
				WriteToLog(TimesFactor, p, result);

			return result;
		}

		/// <summary>
		/// Calculates the effective length of a non-circular inner pattern.
		/// </summary>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double p)
		{
			// A zero or negative p is returned unchanged.
			double result = p;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, p: p, result: result);

			return result;
		}
	}
}
