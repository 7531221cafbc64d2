using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Effective length next to a stiffener: 0.5*p + α*m - (2*m + 0.625*e). The code uses m in both
	/// the α term and the subtracted term. Example: p = 80 mm, α = 6, m = 30 mm and e = 40 mm give
	/// 40 + 180 - 85 = 135 mm.
	/// </summary>
	public class EqNonCircularCloseToStiffener : EqEquation
	{
		// l_(eff,1,nc): EffectiveLengthOfNoncircularBoltClosestToStiffeners (or haunch?)
		// PartialLengths:
		// l_(eff,1,nc) = e_(1,nc, close to stiffener)
		// From Table 6.4, 6.5 and 6.6 EC3-8:
		// e_(1,nc, close to stiffener) = 0.5*p + α*m_x - (2.0*m + 0.625 * e)

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double p, double alpha, double m, double e, double result)
		{
			// The caption repeats {10} (symbol of m) and {14} (value of m) for both uses, so the
			// log matches the single m argument. Alpha is formatted as a plain number, not a
			// length.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					EquationFormat: "{6} = {7} * (0.5*{8} + {9}*{10} - (2.0*{10} + 0.625*{11})) = {7} * (0.5*{12} + {13}*{14} - (2.0*{14} + 0.625*{15})) = {5}{16}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc), timesFactor.ToSmartString(DataType.Number),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.p), NomenclatureMEP.DisplayName(NomenclatureMEP.P.α), NomenclatureMEP.DisplayName(NomenclatureMEP.P.m), NomenclatureMEP.DisplayName(NomenclatureMEP.P.e),
								p.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Number), m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								e.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.5, 6.6",
					Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog(
					EquationFormat: "{6} = 0.5*{7} + {8}*{9} - (2.0*{9} + 0.625*{10}) = 0.5*{11} + {12}*{13} - (2.0*{13} + 0.625*{14}) = {5}{15}{5}",
					Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.P.l_eff_1_nc),
								NomenclatureMEP.DisplayName(NomenclatureMEP.P.p), NomenclatureMEP.DisplayName(NomenclatureMEP.P.α), NomenclatureMEP.DisplayName(NomenclatureMEP.P.m), NomenclatureMEP.DisplayName(NomenclatureMEP.P.e),
								p.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Number), m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								e.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					Reference: "[EC3-8] Tables 6.5, 6.6",
					Priority: EQuationPriority.Low
				);
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern close to a stiffener.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <param name="alpha">A parameter "α" .</param>
		/// <param name="m">Distance from the edge of the bolt hole to the center of the bolt.</param>
		/// <param name="e">Bolt distance + shaft radius DIN931.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double TimesFactor, double p, double alpha, double m, double e)
		{
			// Nothing clamps the result. It goes negative when α*m falls below 2*m + 0.625*e -
			// 0.5*p. In the example, α = 2 gives 15 mm and α = 1 gives -15 mm.
			double result = TimesFactor * (0.5 * p + alpha * m - (2 * m + 0.625 * e));

			if (IsLogginActive())
				WriteToLog(TimesFactor, p, alpha, m, e, result);

			return result;
		}

		/// <summary>
		/// Calculates the effective length of a non-circular pattern close to a stiffener.
		/// </summary>
		/// <param name="p">Distance between two bolts? p = pitch/hartafstand?.</param>
		/// <param name="alpha">A parameter "α".</param>
		/// <param name="m">Distance from the edge of the bolt hole to the center of the bolt.</param>
		/// <param name="e">Bolt distance + shaft radius DIN931.</param>
		/// <returns>Effective length in millimeters.</returns>
		public static double Calc(double p, double alpha, double m, double e)
		{
			// Same formula without a factor, equal to calling the other overload with 1.
			double result = 0.5 * p + alpha * m - (2 * m + 0.625 * e);

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, p: p, alpha: alpha, m: m, e: e, result: result);

			return result;
		}
	}
}
