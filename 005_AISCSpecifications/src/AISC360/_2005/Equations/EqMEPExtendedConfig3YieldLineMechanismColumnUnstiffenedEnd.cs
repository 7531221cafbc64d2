/*
 * Computes two closed-form yield-line values from lengths such as b_cf, s, L_ev, g and p_b, plus a
 * boolean check of s against L_ev. Each evaluation is written to the equation log when logging is
 * on. Condition, CalcTrue and CalcFalse are independent static entry points: each computes its
 * value first and then, only if IsLogginActive() is true, hands the inputs and the result to a
 * private writer that renders the formula with symbols and then with numbers. No state is kept
 * between calls, so the methods may be called in any order.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Runtime.CompilerServices;
using static MathExtensions.MathEx;

namespace AISCSpecifications.AISC360._2005.Equations
{
/// <summary>
/// Every member is static and uses the logging helpers AddEquationToLog, MustApplyTimesFactor and
/// IsLogginActive from EqEquation; no instance state is involved.
/// </summary>
public class EqMEPExtendedConfig3YieldLineMechanismColumnUnstiffenedEnd:EqEquation
	{
		/// <summary>
		/// Logs the s versus L_ev comparison together with its outcome; Convert.ToString renders
		/// the flag as True or False.
		/// </summary>
		private static void WriteConditionToLog(double s, double L_ev, bool Result)
		{
			// Slots {0} to {5} always hold the same six marker tokens, so the variable parts start
			// at {6}. Each numeric value is wrapped in the {2} marker on both sides.
			AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
				s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Convert.ToString(Result)
			}, "");
		}

		/// <summary>
		/// Writes Y_c for the CalcTrue formula twice, first with symbol names and then with the
		/// numeric inputs, followed by the result. The parameter order matches CalcTrue's
		/// TimesFactor overload.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_0mep, double L_ev, double h_2mep, double s, double g, double c_EEP, double h_1mep, double p_b, double Result)
		{
			// When the factor is shown it takes slot {7}, and every later symbol moves up one
			// index compared with the unfactored template below.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/(2*{10})) + {11}*(1/{12})) + 2/{13}*({9}*({10} + {14}) + "
				+ "{15}*({16}) + {11}*({12})) + {13}/2) = {7} * ({17}/2*({18}*(1/(2*{19})) + {20}*(1/{21})) + 2/{22}*({18}"
				+ "*({19} + {23}) + {24}*({25}) + {20}*({21})) + {22}/2) = {5}{26}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_c),
					TimesFactor.ToSmartString(DataType.Number),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_2mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
					b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "Yield line Meth.");
				// Returning here limits each evaluation to a single log entry; without it the
				// unfactored line would also be written.
				return;
			}
			// Symbol names fill {7} to {15}, their values fill {16} to {24} in the same order, and
			// the result fills {25}. This text must keep matching the arithmetic in CalcTrue, or
			// the log will show a formula that was not the one evaluated.
			AddEquationToLog("{6} = {7}/2*({8}*(1/(2*{9})) + {10}*(1/{11})) + 2/{12}*({8}*({9} + {13}) + {14}*({15}) + {10}" +
				"*({11})) + {12}/2 = {16}/2*({17}*(1/(2*{18})) + {19}*(1/{20})) + 2/{21}*({17}*({18} + {22}) + {23}*({24})" +
				" + {19}*({20})) + {21}/2 = {5}{25}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_c),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_2mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
				b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "Yield line Meth.");
		}

		/// <summary>
		/// Uses the same two-part layout as WriteCalcTrueToLog but has no L_ev, so both the symbol
		/// list and the value list lose one entry and the indices shift down.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double h_0mep, double s, double h_2mep, double g, double c_EEP, double h_1mep, double p_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Here {10} is s, and it appears in both 1/s divisors, mirroring CalcFalse, which
				// divides h_0mep and h_2mep by s alike.
				AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + {13}) + {14}*({1" +
					"5}) + {11}*({10})) + {12}/2) = {7} * ({16}/2*({17}*(1/{18}) + {19}*(1/{18})) + 2/{20}*({17}*({18} + {" +
					"21}) + {22}*({23}) + {19}*({18})) + {20}/2) = {5}{24}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_c),
					TimesFactor.ToSmartString(DataType.Number),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_2mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
					b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "Yield line Meth.");
				return;
			}
			// In the unfactored variant, symbols fill {7} to {14}, values fill {15} to {22} and
			// the result fills {23}.
			AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + {12}) + {13}*({14}) + {10}" +
				"*({9})) + {11}/2 = {15}/2*({16}*(1/{17}) + {18}*(1/{17})) + 2/{19}*({16}*({17} + {20}) + {21}*({22}) + {18}" +
				"*({17})) + {19}/2 = {5}{23}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_c),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_2mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
				b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "Yield line Meth.");
		}

		/// <summary>
		/// Returns whether s reaches L_ev. Nothing in this class feeds the flag into CalcTrue or
		/// CalcFalse, so the caller has to choose between them.
		/// </summary>
		public static bool Condition(double s, double L_ev)
		{
			// The bound is L_ev minus MathEx's ZERO, not L_ev exactly.
			bool flag = s >= L_ev - ZERO;
			if (IsLogginActive())
			{
				WriteConditionToLog(s, L_ev, flag);
			}
			return flag;
		}

		/// <summary>
		/// Sums three terms: b_cf/2·(h_0mep/(2·L_ev) + h_2mep/s), 2/g·(h_0mep·(L_ev + c_EEP) +
		/// h_1mep·p_b + h_2mep·s), and g/2. Example: b_cf=10, h_0mep=20, L_ev=2, h_2mep=15, s=3,
		/// g=5, c_EEP=1, h_1mep=18, p_b=3 gives 5·(5+5)=50, 0.4·(60+54+45)=63.6 and 2.5, for a
		/// total of 116.1.
		/// </summary>
		public static double CalcTrue(double b_cf, double h_0mep, double L_ev, double h_2mep, double s, double g, double c_EEP, double h_1mep, double p_b)
		{
			// L_ev, s and g are divisors; because these are doubles, a zero yields infinity or NaN
			// rather than an exception.
			double result = b_cf / 2.0 * (h_0mep * (1.0 / (2.0 * L_ev)) + h_2mep * (1.0 / s)) + 2.0 / g * (h_0mep * (L_ev + c_EEP) + h_1mep * p_b + h_2mep * s) + g / 2.0;
			if (IsLogginActive())
			{
				// Passing 1.0 lets the shared writer decide through MustApplyTimesFactor whether a
				// factor is displayed.
				WriteCalcTrueToLog(1.0, b_cf, h_0mep, L_ev, h_2mep, s, g, c_EEP, h_1mep, p_b, result);
			}
			return result;
		}

		/// <summary>
		/// The whole sum, including g/2, is multiplied by TimesFactor; with the example above and
		/// TimesFactor 2 the result is 232.2.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double b_cf, double h_0mep, double L_ev, double h_2mep, double s, double g, double c_EEP, double h_1mep, double p_b)
		{
			double result = TimesFactor * (b_cf / 2.0 * (h_0mep * (1.0 / (2.0 * L_ev)) + h_2mep * (1.0 / s)) + 2.0 / g * (h_0mep * (L_ev + c_EEP) + h_1mep * p_b + h_2mep * s) + g / 2.0);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, b_cf, h_0mep, L_ev, h_2mep, s, g, c_EEP, h_1mep, p_b, result);
			}
			return result;
		}

		/// <summary>
		/// Differs from CalcTrue in two ways: s replaces L_ev everywhere, and h_0mep is divided by
		/// s rather than by twice the offset. The argument order also differs, since s is third
		/// here but fifth in CalcTrue. Example: b_cf=10, h_0mep=20, s=3, h_2mep=15, g=5, c_EEP=1,
		/// h_1mep=18, p_b=3 gives 5·(35/3)≈58.33, 0.4·(80+54+45)=71.6 and 2.5, for about 132.43.
		/// </summary>
		public static double CalcFalse(double b_cf, double h_0mep, double s, double h_2mep, double g, double c_EEP, double h_1mep, double p_b)
		{
			double result = b_cf / 2.0 * (h_0mep * (1.0 / s) + h_2mep * (1.0 / s)) + 2.0 / g * (h_0mep * (s + c_EEP) + h_1mep * p_b + h_2mep * s) + g / 2.0;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, b_cf, h_0mep, s, h_2mep, g, c_EEP, h_1mep, p_b, result);
			}
			return result;
		}

		/// <summary>
		/// TimesFactor multiplies the full CalcFalse sum, matching the factored log template.
		/// </summary>
		public static double CalcFalse(double TimesFactor, double b_cf, double h_0mep, double s, double h_2mep, double g, double c_EEP, double h_1mep, double p_b)
		{
			double result = TimesFactor * (b_cf / 2.0 * (h_0mep * (1.0 / s) + h_2mep * (1.0 / s)) + 2.0 / g * (h_0mep * (s + c_EEP) + h_1mep * p_b + h_2mep * s) + g / 2.0);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, b_cf, h_0mep, s, h_2mep, g, c_EEP, h_1mep, p_b, result);
			}
			return result;
		}
	}
}
