/*
 * Computes a moment as T_n times the sum of depth_b and the mean of the top and bottom plate
 * thicknesses, times L_TF1. The factored overload scales that moment by TimesFactor. When logging
 * is on, the substituted equation is written to the calculation log. Both Calc overloads compute
 * the result before checking logging, so the returned value never depends on whether logging is
 * active. The unfactored overload passes a factor of 1, and WriteToLog asks MustApplyTimesFactor
 * which of its two templates to use.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
	public class EqMomentFailForElongationOfBoltHoles : EqEquation
	{
		#region Methods

		#region Static

		/// <summary>
		/// Worked case: T_n = 100, depth_b = 20, t_ptop = t_pbot = 1 and L_TF1 = 1 give 100 * (20 +
		/// 1) * 1 = 2100. With TimesFactor 0.9 the result is 1890.
		/// </summary>
		public static double Calc(double TimesFactor, double T_n, double depth_b, double t_ptop, double t_pbot, double L_TF1)
		{
			// The thicknesses are doubles, so dividing their sum by the integer 2 keeps the
			// fraction: 1 and 0.75 average to 0.875.
			double result = TimesFactor * (T_n * (depth_b + (t_ptop + t_pbot) / 2) * L_TF1);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, T_n, depth_b, t_ptop, t_pbot, L_TF1, result);
			}

			return result;
		}
		public static double Calc(double T_n, double depth_b, double t_ptop, double t_pbot, double L_TF1)
		{
			double result = (T_n * (depth_b + (t_ptop + t_pbot) / 2) * L_TF1);

			if (IsLogginActive())
			{
				WriteToLog(1, T_n, depth_b, t_ptop, t_pbot, L_TF1, result);
			}

			return result;
		}

		/// <summary>
		/// Placeholders {0} to {5} point at the six marker strings at the head of the array. Each
		/// value is wrapped in "{2}[" and "]{2}", and the result is framed by {5}, so these six
		/// entries must stay ahead of the labels and values.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double T_n, double depth_b, double t_ptop, double t_pbot, double L_TF1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} + {11})/2)*{12}) = {7} * ({13}*({14} + ({15} + {16})/2)*{17}) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(442),
					TimesFactor.ToSmartString(DataType.General_),
					EquationNomenclatureAISC360.DisplayName(721),
					EquationNomenclatureAISC360.DisplayName(181),
					EquationNomenclatureAISC360.DisplayName(731),
					EquationNomenclatureAISC360.DisplayName(727),
					EquationNomenclatureAISC360.DisplayName(402),
					T_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_ptop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_pbot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					L_TF1.ToSmartString(DataType.General_),
					Result.ToSmartString(DataType.InertiaUnitLess, "{2}[", "]{2}"),
				}, "FEMA-350 Eq. 3-49", EQuationPriority.Medium);
			}
			else
			{
				// Without the factor, every placeholder after {6} is one lower than in the
				// factored template. Adding or removing an array entry here means renumbering the
				// placeholders.
				AddEquationToLog("{6} = {7}*({8} + ({9} + {10})/2)*{11} = {12}*({13} + ({14} + {15})/2)*{16} = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(442),
				EquationNomenclatureAISC360.DisplayName(721),
				EquationNomenclatureAISC360.DisplayName(181),
				EquationNomenclatureAISC360.DisplayName(731),
				EquationNomenclatureAISC360.DisplayName(727),
				EquationNomenclatureAISC360.DisplayName(402),
				T_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_ptop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_pbot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				L_TF1.ToSmartString(DataType.General_),
				Result.ToSmartString(DataType.InertiaUnitLess, "{2}[", "]{2}"),
				}, "FEMA-350 Eq. 3-49", EQuationPriority.Medium);
			}
		}

		#endregion

		#endregion Methods
	}
}
