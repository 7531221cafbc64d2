/*
 * Computes a doubler plate's local yielding strength in two variants, picked by whether the
 * location is at a member end, and logs each step when logging is active. Condition echoes and
 * logs the flag it is given. CalcTrue spreads the length over 2.5 times k_dist plus N, and
 * CalcFalse uses 5 times k_dist plus N. Each variant has overloads with and without a leading
 * TimesFactor, and each has its own logging routine and equation label.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDoublerLocalYieldingStrength : EqEquation
	{
		private static void WriteConditionToLog(bool IsMemberEnd, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", 
				new[] {
					"~*s~", "~*S~", "~Unit1~",
					"~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(326),
					IsMemberEnd.ToString(),
					Convert.ToString(Result)
				}, 
				"", 
				EQuationPriority.Medium);
		}

		/// <summary>
		/// WriteCalcTrueToLog and WriteCalcFalseToLog differ only in the 2.5 versus 5 multiplier on
		/// k_dist and in the equation label. A change to one template needs the matching change in
		/// the other.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double k_dist, double N, double F_y, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*(2.5*{9} + {10})*{11}*{12}) = {7} * ({13}*(2.5*{14} + {15})*{16}*{17}) = {5}{18}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(585),
						TimesFactor.ToSmartString(DataType.Unitless),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(345),
						EquationNomenclatureAISC360.DisplayName(488),
						EquationNomenclatureAISC360.DisplayName(258),
						EquationNomenclatureAISC360.DisplayName(726),
						PhiOmega.ToSmartString(DataType.Unitless),
						k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"Eq. J10-3",
					EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*(2.5*{8} + {9})*{10}*{11} = {12}*(2.5*{13} + {14})*{15}*{16} = {5}{17}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(585),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(345),
						EquationNomenclatureAISC360.DisplayName(488),
						EquationNomenclatureAISC360.DisplayName(258),
						EquationNomenclatureAISC360.DisplayName(726),
						PhiOmega.ToSmartString(DataType.Unitless),
						k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"Eq. J10-3",
					EQuationPriority.Medium);
			}
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double k_dist, double N, double F_y, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*(5*{9} + {10})*{11}*{12}) = {7} * ({13}*(5*{14} + {15})*{16}*{17}) = {5}{18}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(585),
						TimesFactor.ToSmartString(DataType.Unitless),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(345),
						EquationNomenclatureAISC360.DisplayName(488),
						EquationNomenclatureAISC360.DisplayName(258),
						EquationNomenclatureAISC360.DisplayName(726),
						PhiOmega.ToSmartString(DataType.Unitless),
						k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"Eq. J10-2",
					EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*(5*{8} + {9})*{10}*{11} = {12}*(5*{13} + {14})*{15}*{16} = {5}{17}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(585),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(345),
						EquationNomenclatureAISC360.DisplayName(488),
						EquationNomenclatureAISC360.DisplayName(258),
						EquationNomenclatureAISC360.DisplayName(726),
						PhiOmega.ToSmartString(DataType.Unitless),
						k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"Eq. J10-2",
					EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// Returns IsMemberEnd unchanged. Calling it before CalcTrue or CalcFalse puts the branch
		/// decision in the log ahead of the strength line.
		/// </summary>
		public static bool Condition(bool IsMemberEnd)
		{
			var result = IsMemberEnd;
			if (IsLogginActive()) WriteConditionToLog(IsMemberEnd, result);

			return result;
		}

		public static double CalcTrue(double PhiOmega, double k_dist, double N, double F_y, double t_p)
		{
			// Example: PhiOmega 1, k_dist 1, N 4, F_y 50 and t_p 0.5 give (2.5 + 4)*50*0.5 =
			// 162.5.
			var result = PhiOmega * (2.5 * k_dist + N) * F_y * t_p;

			// Passing 1 routes the unscaled overload through the same logging routine as the
			// scaled one.
			if (IsLogginActive()) WriteCalcTrueToLog(1, PhiOmega, k_dist, N, F_y, t_p, result);
			return result;
		}

		/// <summary>
		/// All parameters are double, so the overloads are told apart only by argument count. With
		/// six arguments the first one is TimesFactor, and a stray extra argument shifts every
		/// input by one position.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double PhiOmega, double k_dist, double N, double F_y, double t_p)
		{
			// Scaling the whole product equals scaling the parenthesized form used elsewhere, so
			// TimesFactor 2 turns 162.5 into 325.
			var result = TimesFactor * PhiOmega * (2.5 * k_dist + N) * F_y * t_p;

			if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, PhiOmega, k_dist, N, F_y, t_p, result);
			return result;
		}

		public static double CalcFalse(double PhiOmega, double k_dist, double N, double F_y, double t_p)
		{
			// With the same inputs as the CalcTrue example, (5 + 4)*50*0.5 = 225. For positive
			// inputs this branch always exceeds the member-end value, since only the k_dist
			// multiplier differs.
			var result = PhiOmega * (5 * k_dist + N) * F_y * t_p;

			if (IsLogginActive()) WriteCalcFalseToLog(1, PhiOmega, k_dist, N, F_y, t_p, result);
			return result;
		}

		public static double CalcFalse(double TimesFactor, double PhiOmega, double k_dist, double N, double F_y, double t_p)
		{
			var result = TimesFactor * PhiOmega * (5 * k_dist + N) * F_y * t_p;

			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, PhiOmega, k_dist, N, F_y, t_p, result);
			return result;
		}
	}
}
