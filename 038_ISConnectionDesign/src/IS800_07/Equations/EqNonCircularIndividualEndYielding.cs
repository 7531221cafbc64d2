using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Effective length for individual end yielding: 4*m_x + 1.25*e_x, twice the 2*m + 0.625*e term
	/// of the other patterns. Example: m_x = 30 mm and e_x = 40 mm give 120 + 50 = 170 mm.
	/// </summary>
	public class EqNonCircularIndividualEndYielding : EqEquation
	{
		// l_(eff,1,nc): EffectiveLengthOfNoncircularBoltClosestToStiffeners (or haunch?)
		// PartialLengths:
		// l_(eff,1,nc) = e_(1,nc, individual end yielding)
		// From Table 6.6 EC3-8:
		// e_(1,nc, individual end yielding) = 4.0*m + 1.25*e

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double m_x, double e_x, double result)
		{
			// The value of e_x is logged under the symbol Delta_e_x, while m_x keeps its own
			// symbol. The reference is Table 6.6 only.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * (4.0*{8} + 1.25*{9}) = {7} * (4.0*{10} + 1.25*{11}) = {5}{12}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc), timesFactor.ToSmartString(DataType.Number),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.m_x), NomenclatureMEP.DisplayName(NomenclatureMEP.P.Delta_e_x),
								m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Table 6.6",
					Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = 4.0*{7} + 1.25*{8} = 4.0*{9} + 1.25*{10} = {5}{11}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.m_x), NomenclatureMEP.DisplayName(NomenclatureMEP.P.Delta_e_x),
								m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Table 6.6",
					Priority: EQuationPriority.Low
				);
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern for individual end yielding.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="m_x">Distance between web and a close bolt.</param>
		/// <param name="e_x">Distance from the edge of the bolt hole to the center of the bolt + shaft radius DIN931.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double TimesFactor, double m_x, double e_x)
		{
			// A factor of 0 returns 0. Both terms add, so negative inputs are the only way the
			// length drops, and they pass through unchecked.
			double result = TimesFactor * (4 * m_x + 1.25 * e_x);

			if (IsLogginActive())
				WriteToLog(TimesFactor, m_x, e_x, result);

			return result;
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern for individual end yielding.
		/// </summary>
		/// <param name="m_x">Distance between web and a close bolt.</param>
		/// <param name="e_x">Distance from the edge of the bolt hole to the center of the bolt + shaft radius DIN931.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double m_x, double e_x)
		{
			double result = 4 * m_x + 1.25 * e_x;

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, m_x: m_x, e_x: e_x, result: result);

			return result;
		}
	}
}
