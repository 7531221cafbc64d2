/*
 * Computes a tension force as 2.4 * F_ub * (S_3 + S_1 - c_setback) * t_fb, optionally multiplied
 * by TimesFactor. When logging is on, the equation is recorded with High priority. The result is
 * fixed before the logging check, so the returned value is the same with or without logging. The
 * unfactored overload passes 1 as the factor. WriteToLog relies on MustApplyTimesFactor to decide
 * whether the factor appears in the logged line.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
	public class EqNominalBeamTensionForce : EqEquation
	{
		#region Methods

		#region Static

		/// <summary>
		/// Worked case: F_ub = 65, S_3 = 3, S_1 = 2, c_setback = 0.5 and t_fb = 0.5 give 2.4 * 65 *
		/// 4.5 * 0.5 = 351.
		/// </summary>
		public static double Calc(double TimesFactor, double F_ub, double S_3, double S_1, double c_setback, double t_fb)
		{
			// No clamp is applied. If c_setback exceeds S_3 + S_1, the bracket turns negative and
			// so does the force.
			double result = TimesFactor * (2.4 * F_ub * (S_3 + S_1 - c_setback) * t_fb);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_ub, S_3, S_1, c_setback, t_fb, result);
			}

			return result;
		}
		public static double Calc(double F_ub, double S_3, double S_1, double c_setback, double t_fb)
		{
			double result = 2.4 * F_ub * (S_3 + S_1 - c_setback) * t_fb;

			if (IsLogginActive())
			{
				WriteToLog(1, F_ub, S_3, S_1, c_setback, t_fb, result);
			}

			return result;
		}

		/// <summary>
		/// Result label 722 is the index EqNominalTensionForce uses for its T_nb input, so this
		/// force shows under the same symbol when it is compared with the plate forces.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_ub, double S_3, double S_1, double c_setback, double t_fb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2.4*{8}*({9} + {10} - {11})*{12}) = {7} * (2.4*{13}*({14} + {15} - {16})*{17}) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(722),
					TimesFactor.ToSmartString(DataType.General_),
					EquationNomenclatureAISC360.DisplayName(243),
					EquationNomenclatureAISC360.DisplayName(663),
					EquationNomenclatureAISC360.DisplayName(662),
					EquationNomenclatureAISC360.DisplayName(119),
					EquationNomenclatureAISC360.DisplayName(711),
					F_ub.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
					S_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					S_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				}, "FEMA-350 Eq. 3-50", EQuationPriority.High);
			}
			else
			{
				// This template drops the factor, so each placeholder index is one lower than in
				// the branch above. The array must keep labels, values and result in that order.
				AddEquationToLog("{6} = 2.4*{7}*({8} + {9} - {10})*{11} = 2.4*{12}*({13} + {14} - {15})*{16} = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(722),
					EquationNomenclatureAISC360.DisplayName(243),
					EquationNomenclatureAISC360.DisplayName(663),
					EquationNomenclatureAISC360.DisplayName(662),
					EquationNomenclatureAISC360.DisplayName(119),
					EquationNomenclatureAISC360.DisplayName(711),
					F_ub.ToSmartString(DataType.Stress1, "{2}[", "]{2}"),
					S_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					S_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					}, "FEMA-350 Eq. 3-50", EQuationPriority.High);
			}
		}

		#endregion

		#endregion Methods
	}
}
