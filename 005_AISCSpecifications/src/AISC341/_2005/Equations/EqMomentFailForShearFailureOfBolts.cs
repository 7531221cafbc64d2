/*
 * Computes a moment as 2 * N_bolts * A_b * F_vbolt * depth_b * L_TF1, optionally scaled by
 * TimesFactor, and writes the substituted equation to the calculation log when logging is active.
 * Each Calc overload computes the result before checking the logging flag, so logging cannot alter
 * what is returned. The unfactored overload hands WriteToLog a factor of 1. MustApplyTimesFactor
 * then chooses between a template that shows the factor and one that omits it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
	public class EqMomentFailForShearFailureOfBolts : EqEquation
	{
		#region Methods

		#region Static

		/// <summary>
		/// Worked case: N_bolts = 4, A_b = 0.6, F_vbolt = 48, depth_b = 20 and L_TF1 = 1 give 2 * 4
		/// * 0.6 * 48 * 20 = 4608.
		/// </summary>
		public static double Calc(double TimesFactor, double N_bolts, double A_b, double F_vbolt, double depth_b, double L_TF1)
		{
			// N_bolts is a double and is not validated: zero bolts gives a zero moment, and a
			// fractional count is used as given.
			double result = TimesFactor * (2 * N_bolts * A_b * F_vbolt * depth_b * L_TF1);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, N_bolts, A_b, F_vbolt, depth_b, L_TF1, result);
			}

			return result;
		}
		public static double Calc(double N_bolts, double A_b, double F_vbolt, double depth_b, double L_TF1)
		{
			double result = (2 * N_bolts * A_b * F_vbolt * depth_b * L_TF1);

			if (IsLogginActive())
			{
				WriteToLog(1, N_bolts, A_b, F_vbolt, depth_b, L_TF1, result);
			}

			return result;
		}

		/// <summary>
		/// The result, depth_b and L_TF1 use label indices 442, 181 and 402, the same ones
		/// EqMomentFailForElongationOfBoltHoles uses. Both moment checks therefore print under
		/// matching symbols for these quantities.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_bolts, double A_b, double F_vbolt, double depth_b, double L_TF1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2*{8}*{9}*({10})*{11}*{12}) = {7} * (2*{13}*{14}*({15})*{16}*{17}) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(442),
					TimesFactor.ToSmartString(DataType.General_),
					EquationNomenclatureAISC360.DisplayName(493),
					EquationNomenclatureAISC360.DisplayName(5),
					EquationNomenclatureAISC360.DisplayName(254),
					EquationNomenclatureAISC360.DisplayName(181),
					EquationNomenclatureAISC360.DisplayName(402),
					N_bolts.ToSmartString(DataType.General_),
					A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					F_vbolt.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
					depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					L_TF1.ToSmartString(DataType.General_),
					Result.ToSmartString(DataType.InertiaUnitLess, "{2}[", "]{2}"),
				}, "FEMA-350 Eq. 3-43", EQuationPriority.Medium);
			}
			else
			{
				// Placeholders here run one lower than in the factored template because the factor
				// entry is absent. The array order must follow the template exactly: labels first,
				// then the formatted values, then the result.
				AddEquationToLog("{6} = 2*{7}*{8}*({9})*{10}*{11} = 2*{12}*{13}*({14})*{15}*{16} = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(442),
				EquationNomenclatureAISC360.DisplayName(493),
				EquationNomenclatureAISC360.DisplayName(5),
				EquationNomenclatureAISC360.DisplayName(254),
				EquationNomenclatureAISC360.DisplayName(181),
				EquationNomenclatureAISC360.DisplayName(402),
				N_bolts.ToSmartString(DataType.General_),
				A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				F_vbolt.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
				depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				L_TF1.ToSmartString(DataType.General_),
				Result.ToSmartString(DataType.InertiaUnitLess, "{2}[", "]{2}"),
				}, "FEMA-350 Eq. 3-43", EQuationPriority.Medium);
			}
		}

		#endregion

		#endregion Methods
	}
}
