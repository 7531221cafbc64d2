using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Effective length close to the free edge: e_1 + 0.5*p, the full edge distance plus half a
	/// pitch. Example: e_1 = 40 mm and p = 80 mm give 80 mm, and a factor of 0.5 gives 40 mm.
	/// </summary>
	public class EqNonCircularCloseToFreeEdge : EqEquation
	{
		// e_(1,nc, close to free edge): Distance to center (bolt) when not a hole is close to free edge

		//e_1,nc = e_1 + 0.5 * p

		//  from Table 6.4 and 6.5 EC3-8

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double e_1, double p, double result)
		{
			// The reference covers Tables 6.4 and 6.5 only. The formula uses e_1 where the other
			// patterns use m and e.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * ({8} + 0.5*{9}) = {7} * ({10} + 0.5*{11}) = {5}{12}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc), timesFactor.ToSmartString(DataType.Number),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.e_1), NomenclatureMEP.DisplayName(NomenclatureMEP.P.p),
								e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.4, 6.5",
				Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = {7} + 0.5*{8} = {9} + 0.5*{10} = {5}{11}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.e_1), NomenclatureMEP.DisplayName(NomenclatureMEP.P.p),
								e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.4, 6.5",
					Priority: EQuationPriority.Low
				);
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern close to the free edge.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="e_1">Distance from the center of the bolt to the free edge.</param>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double TimesFactor, double e_1, double p)
		{
			// Both terms add and no order between e_1 and p is assumed. A negative input lowers
			// the length and is returned unchanged.
			double result = TimesFactor * (e_1 + 0.5 * p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, e_1, p, result);

			return result;
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern close to the free edge.
		/// </summary>
		/// <param name="e_1">Distance from the center of the bolt to the free edge.</param>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double e_1, double p)
		{
			double result = e_1 + 0.5 * p;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, e_1: e_1, p: p, result: result);

			return result;
		}
	}
}
