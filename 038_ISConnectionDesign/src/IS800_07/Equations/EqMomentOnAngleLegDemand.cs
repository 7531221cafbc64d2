using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>
	/// Moment on the angle leg M_a = 0.6*P*(g - t_a/2), with the lever arm g reduced by half the
	/// leg thickness. Example: P = 100 kN, g = 60 mm and t_a = 10 mm give 0.6*100*55 = 3300 kN·mm.
	/// </summary>
	public class EqMomentOnAngleLegDemand : EqEquation
	{
		// M_a: Moment on angle leg demand = 0.6 * P_(moment angle) * (g - t_a/2)

		// SCI-P398 p.81 - OK
		// M_a = 0.6*P_(moment angle)*(g - t_a/2)

		/// <summary>
		/// Writes detailed calculation steps to the equation log.
		/// </summary>
		/// <param name="timesFactor">Optional multiplication factor.</param>
		private static void WriteToLog(double timesFactor, double P_momentAngle, double g_lastBolts, double t_a, double result)
		{
			// Unlike the stiffener steps, this call sets decimals: 2 and gives no referenceName. P
			// is formatted as a force and the result as a moment.
			if (MustApplyTimesFactor(timesFactor))
				AddEquationToLog(
					caption: "{6} = {7} * (0.6*{8}*({9} - {10}/2.0)) = {7} * (0.6*{11}*({12} - {13}/2.0)) = {5}{14}{5}",
					parameters: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.M_a), timesFactor.ToSmartString(DataType.Number),
								Nomenclature.DisplayName(Nomenclature.P.P), Nomenclature.DisplayName(Nomenclature.P.g), Nomenclature.DisplayName(Nomenclature.P.t_a),
								P_momentAngle.ToSmartString(DataType.Force, "{2}[", "]{2}"), g_lastBolts.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								t_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
					decimals: 2,
					priority: EQuationPriority.Medium
				);
			else
				AddEquationToLog(
					caption: "{6} = 0.6*{7}*({8} - {9}/2.0) = 0.6*{10}*({11} - {12}/2.0) = {5}{13}{5}",
					parameters: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P.M_a),
								Nomenclature.DisplayName(Nomenclature.P.P), Nomenclature.DisplayName(Nomenclature.P.g), Nomenclature.DisplayName(Nomenclature.P.t_a),
								P_momentAngle.ToSmartString(DataType.Force, "{2}[", "]{2}"), g_lastBolts.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								t_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
					decimals: 2,
					priority: EQuationPriority.Medium
				);
		}

		/// <summary>
		/// Calculates the moment on the angle leg.
		/// </summary>
		/// <param name="TimesFactor">Optional multiplier used in the equation.</param>
		/// <param name="P_momentAngle">Typically from angleLeg.pAngleMoment.</param>
		/// <returns>Moment on the angle leg.</returns>
		public static double Calc(double TimesFactor, double P_momentAngle, double g_lastBolts, double t_a)
		{
			// By precedence only t_a is halved, so the expression is g_lastBolts - (t_a/2). If
			// g_lastBolts is less than half of t_a, the moment turns negative.
			double result = TimesFactor * (0.6 * P_momentAngle * (g_lastBolts - t_a / 2));

			if (IsLogginActive())
				WriteToLog(TimesFactor, P_momentAngle, g_lastBolts, t_a, result);

			return result;
		}

		/// <summary>
		/// Calculates the moment on the angle leg.
		/// </summary>
		/// <param name="P_momentAngle">Typically from angleLeg.pAngleMoment (See also e.g. EndplateRow.).</param>
		/// <returns>Moment on the angle leg.</returns>
		public static double Calc(double P_momentAngle, double g_lastBolts, double t_a)
		{
			double result = 0.6 * P_momentAngle * (g_lastBolts - t_a / 2);

			if (IsLogginActive())
				WriteToLog(timesFactor: 1, P_momentAngle: P_momentAngle, g_lastBolts: g_lastBolts, t_a: t_a, result: result);

			return result;
		}
	}
}
