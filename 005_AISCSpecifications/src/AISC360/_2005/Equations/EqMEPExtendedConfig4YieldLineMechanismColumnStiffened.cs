/*
 * Computes Y_c as a closed-form sum over b_cf, the h_0mep, h_1mep and h_3mep values and the
 * spacings p_si, p_s0, s, g and p_b, and writes the evaluation to the equation log when logging is
 * active. Both Calc overloads share the formula, one of them scaled by TimesFactor. Each hands all
 * inputs plus the result to WriteToLog, which renders the formula symbolically and then
 * numerically. The class keeps no state between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Runtime.CompilerServices;
using static MathExtensions.MathEx;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMEPExtendedConfig4YieldLineMechanismColumnStiffened : EqEquation
	{
		/// <summary>
		/// The template mirrors Calc term for term. With a factor shown, {7} is TimesFactor,
		/// symbols take {8} to {16}, values take {17} to {25} and the result is {26}; without the
		/// factor every index moves down one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{12} + 1/{14})) + 2/{15}*({9}*" +
					"({10} + 3*{16}/2) + {11}*({12} + {16}/2) + {13}*({12} + {14})) + {15}/2) = {7} * ({17}/2*({18}" +
					"*(1/{19}) + {20}*(1/{21}) + {22}*(1/{21} + 1/{23})) + 2/{24}*({18}*({19} + 3*{25}/2) + {20}*({21} + " +
					"{25}/2) + {22}*({21} + {23})) + {24}/2) = {5}{26}{5}", new string[]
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
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_si),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_3mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s0),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
					b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "Yield line Meth.");
				// Returning here keeps the unfactored line from being written as well.
				return;
			}
			AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({8}*({9} + 3*" +
				"{15}/2) + {10}*({11} + {15}/2) + {12}*({11} + {13})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}" +
				"*(1/{20}) + {21}*(1/{20} + 1/{22})) + 2/{23}*({17}*({18} + 3*{24}/2) + {19}*({20} + {24}/2) + {21}*(" +
				"{20} + {22})) + {23}/2 = {5}{25}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_c),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_si),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_3mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s0),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
				b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "Yield line Meth.");
		}

		/// <summary>
		/// Y_c = TimesFactor·[b_cf/2·(h_1mep/p_si + h_3mep/s + h_0mep·(1/s + 1/p_s0)) +
		/// 2/g·(h_1mep·(p_si + 1.5·p_b) + h_3mep·(s + 0.5·p_b) + h_0mep·(s + p_s0)) + g/2]. Example
		/// with factor 1, b_cf=10, h_1mep=10, p_si=2, h_3mep=6, s=3, h_0mep=12, p_s0=2, g=4, p_b=2:
		/// 5·(5+2+10)=85, plus 0.5·(50+24+60)=67, plus 2, gives 154.
		/// </summary>
		public static double Calc(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b)
		{
			// h_0mep is the only value divided by two spacings, s and p_s0, and in the second term
			// it is multiplied by their sum. A zero p_si, s, p_s0 or g yields infinity or NaN, not
			// an exception.
			double result = TimesFactor * (b_cf / 2.0 * (h_1mep * (1.0 / p_si) + h_3mep * (1.0 / s) + h_0mep * (1.0 / s + 1.0 / p_s0)) + 2.0 / g * (h_1mep * (p_si + 3.0 * p_b / 2.0) + h_3mep * (s + p_b / 2.0) + h_0mep * (s + p_s0)) + g / 2.0);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, result);
			}
			return result;
		}

		/// <summary>
		/// This unscaled overload is chosen by having nine doubles instead of ten. It logs with a
		/// factor of 1.0, so MustApplyTimesFactor decides whether a factor appears in the log.
		/// </summary>
		public static double Calc(double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b)
		{
			double result = b_cf / 2.0 * (h_1mep * (1.0 / p_si) + h_3mep * (1.0 / s) + h_0mep * (1.0 / s + 1.0 / p_s0)) + 2.0 / g * (h_1mep * (p_si + 3.0 * p_b / 2.0) + h_3mep * (s + p_b / 2.0) + h_0mep * (s + p_s0)) + g / 2.0;
			if (IsLogginActive())
			{
				WriteToLog(1.0, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, result);
			}
			return result;
		}
	}
}
