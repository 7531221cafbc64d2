/*
 * Computes the signed difference P_uj·CosDeg(θj) − P_ui·CosDeg(θi), optionally scaled by a
 * multiplier. The result is logged under the P_j100along symbol, which EqRoundOverlappedWeld_Pj100
 * also takes as one of its two inputs. Each Calc overload computes first and then, only if the
 * base EqEquation's logging is active, hands the inputs and result to WriteToLog for a symbolic
 * and a substituted rendering. All members are static and hold no state.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundOverlappedWeld_Pj100along : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Forces are formatted with DataType.CombinedSmallest and angles with DataType.Integer. In
		/// the else branch every index after 6 is one lower because no TimesFactor entry is
		/// present, so the template and array order must change together.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_uj, double theta_j, double P_ui, double theta_i, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*CosDeg({9}) - {10}*CosDeg({11})) = {7} * ({12}*CosDeg({13}) - {14}*CosDeg({15})) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_j100along).ToString(), TimesFactor.ToSmartString(DataType.Integer),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_uj).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_j).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_ui).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_i).ToString(),
						P_uj.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), theta_j.ToSmartString(DataType.Integer), P_ui.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), theta_i.ToSmartString(DataType.Integer),
						Result.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}") },
					16, EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7}*CosDeg({8}) - {9}*CosDeg({10}) = {11}*CosDeg({12}) - {13}*CosDeg({14}) = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_j100along).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_uj).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_j).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_ui).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_i).ToString(),
						P_uj.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), theta_j.ToSmartString(DataType.Integer), P_ui.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}"), theta_i.ToSmartString(DataType.Integer),
						Result.ToSmartString(DataType.CombinedSmallest, "{2}[", "]{2}") },
					16, EQuationPriority.High);
		}
		#endregion


		#region Public Methods
		public static double Calc(double TimesFactor, double P_uj, double theta_j, double P_ui, double theta_i)
		{
			// Both angles go through the same CosDeg, so both must be given in whatever unit it
			// expects. The result is negative whenever the second product exceeds the first.
			// Example, if CosDeg takes degrees: P_uj 100 at θj 60 and P_ui 40 at θi 90 give 100 ×
			// 0.5 − 40 × 0 = 50, and a TimesFactor of 2 gives 100.
			var result = TimesFactor * (P_uj * MathEx.CosDeg(theta_j) - P_ui * MathEx.CosDeg(theta_i));
			if (IsLogginActive())
				WriteToLog(TimesFactor, P_uj, theta_j, P_ui, theta_i, result);

			return result;
		}

		/// <summary>
		/// Unscaled variant. It logs with a factor of 1, so MustApplyTimesFactor selects the
		/// template.
		/// </summary>
		public static double Calc(double P_uj, double theta_j, double P_ui, double theta_i)
		{
			var result = P_uj * MathEx.CosDeg(theta_j) - P_ui * MathEx.CosDeg(theta_i);
			if (IsLogginActive())
				WriteToLog(1, P_uj, theta_j, P_ui, theta_i, result);

			return result;
		}
		#endregion
	}
}
