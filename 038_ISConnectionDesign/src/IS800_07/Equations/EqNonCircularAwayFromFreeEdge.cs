using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Effective length of a non-circular pattern away from the free edge: 2*m + 0.625*e + 0.5*p,
	/// logged under the symbol l_eff_1_nc. Example: m = 30 mm, e = 40 mm and p = 80 mm give 60 + 25
	/// + 40 = 125 mm.
	/// </summary>
	public class EqNonCircularAwayFromFreeEdge : EqEquation
	{
		// e_(1,nc, away from free edge): Distance to center (bolt) when not a hole is away from free edge
		//e_1,nc = 2.0*m + 0.625 * e + 0.5*p

		//  from Table 6.4, 6.5 and 6.6 EC3-8

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double m, double e, double p, double result)
		{
			// These steps use priority LowCompressed, whereas the stiffener steps use Normal. In
			// the factor caption, {11} to {13} are the values of m, e and p.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * (2.0*{8} + 0.625*{9} + 0.5*{10}) = {7} * (2.0*{11} + 0.625*{12} + 0.5*{13}) = {5}{14}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc), timesFactor.ToSmartString(DataType.Number),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.m), NomenclatureMEP.DisplayName(NomenclatureMEP.P.e), NomenclatureMEP.DisplayName(NomenclatureMEP.P.p),
								m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.4, 6.5, 6.6",
					Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = 2.0*{7} + 0.625*{8} + 0.5*{9} = 2.0*{10} + 0.625*{11} + 0.5*{12} = {5}{13}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.m), NomenclatureMEP.DisplayName(NomenclatureMEP.P.e), NomenclatureMEP.DisplayName(NomenclatureMEP.P.p),
								m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.4, 6.5, 6.6",
					Priority: EQuationPriority.Low
				);
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern away from the free edge.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="m">Distance from the edge of the bolt hole to the center of the bolt.</param>
		/// <param name="e">Bolt distance + shaft radius DIN931.</param>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double TimesFactor, double m, double e, double p)
		{
			// The term 2*m + 0.625*e also appears, subtracted, in EqNonCircularCloseToStiffener.
			// Keep its coefficients in step across both classes.
			double result = TimesFactor * (2 * m + 0.625 * e + 0.5 * p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, m, e, p, result);

			return result;
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern away from the free edge.
		/// </summary>
		/// <param name="m">Distance from the edge of the bolt hole to the center of the bolt.</param>
		/// <param name="e">Bolt distance + shaft radius DIN931.</param>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double m, double e, double p)
		{
			// Same formula without a factor, equal to calling the other overload with 1.
			double result = 2 * m + 0.625 * e + 0.5 * p;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, m: m, e: e, p: p, result: result);

			return result;
		}
	}
}
