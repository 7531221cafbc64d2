/*
 * Divides D_bi by CosDeg(90 − θi − θj), optionally scaled by a multiplier, giving the value logged
 * under the d_side100 symbol. Each Calc overload computes first. Only while the base EqEquation
 * reports logging as active does it pass the inputs and result to WriteToLog, which writes the
 * formula with symbols and with substituted values. Members are static and share no state.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundOverlappedWeld_dside100 : EqEquation
	{
		#region Private Methods
		/// <summary>
		/// D_bi and the result use DataType.Precise formatting and the angles use DataType.Integer.
		/// The else template omits the TimesFactor entry, so all of its later indexes are one
		/// lower.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double D_bi, double theta_i, double theta_j, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}/CosDeg(90 - {9} - {10})) = {7} * ({11}/CosDeg(90 - {12} - {13})) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_side100).ToString(), TimesFactor.ToSmartString(DataType.Integer), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_bi).ToString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_i).ToString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_j).ToString(), D_bi.ToSmartString(DataType.Precise, "{2}[", "]{2}"), theta_i.ToSmartString(DataType.Integer), theta_j.ToSmartString(DataType.Integer), Result.ToSmartString(DataType.Precise, "{2}[", "]{2}") },
					16, EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7}/CosDeg(90 - {8} - {9}) = {10}/CosDeg(90 - {11} - {12}) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_side100).ToString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_bi).ToString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_i).ToString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_j).ToString(), D_bi.ToSmartString(DataType.Precise, "{2}[", "]{2}"), theta_i.ToSmartString(DataType.Integer), theta_j.ToSmartString(DataType.Integer), Result.ToSmartString(DataType.Precise, "{2}[", "]{2}") },
					16, EQuationPriority.High);
		}
		#endregion


		#region Public Methods
		public static double Calc(double TimesFactor, double D_bi, double theta_i, double theta_j)
		{
			// If CosDeg takes degrees, CosDeg(90 − θi − θj) equals the sine of θi + θj. The
			// quotient then grows without bound as that sum nears 0 or 180. Example: D_bi 10 with
			// θi 30 and θj 30 gives 10 / cos 30 ≈ 11.547.
			var result = TimesFactor * (D_bi / MathEx.CosDeg(90 - theta_i - theta_j));
			if (IsLogginActive())
				WriteToLog(TimesFactor, D_bi, theta_i, theta_j, result);

			return result;

		}

		/// <summary>
		/// Unscaled form. It logs with a factor of 1, so MustApplyTimesFactor still picks the
		/// template.
		/// </summary>
		public static double Calc(double D_bi, double theta_i, double theta_j)
		{
			var result = D_bi / MathEx.CosDeg(90 - theta_i - theta_j);
			if (IsLogginActive())
				WriteToLog(1, D_bi, theta_i, theta_j, result);

			return result;

		}
		#endregion
	}
}
