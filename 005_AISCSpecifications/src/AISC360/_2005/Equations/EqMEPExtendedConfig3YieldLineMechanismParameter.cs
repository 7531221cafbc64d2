/*
 * Computes Y_p as a closed-form sum over b_p, the h_0mep, h_1mep and h_2mep values and the
 * spacings p_fi, p_f0, s, g and p_b, and logs the evaluation when logging is active. Both Calc
 * overloads evaluate the same formula, one of them scaled by TimesFactor. Each then passes its
 * inputs and result to WriteToLog, which prints the formula once with symbol names and once with
 * numbers. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Runtime.CompilerServices;
using static MathExtensions.MathEx;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMEPExtendedConfig3YieldLineMechanismParameter : EqEquation
	{
		/// <summary>
		/// In the factored template, TimesFactor is {7}, symbols take {8} to {16}, values take {17}
		/// to {25} and the result is {26}. The constants 0.75, 0.25 and 1/2 are written into the
		/// text literally, so they must be edited together with Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_2mep, double s, double h_0mep, double p_f0, double g, double p_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) - 1/2) + 2/{15}*({9}" +
					"*({10} + 0.75*{16}) + {11}*({12} + 0.25*{16})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}" +
					"*(1/{21}) + {22}*(1/{23}) - 1/2) + 2/{24}*({18}*({19} + 0.75*{25}) + {20}*({21} + 0.25*{25})) + {24}" +
					"/2) = {5}{26}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
					TimesFactor.ToSmartString(DataType.Number),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_fi),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_2mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_f0),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
					b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "DG16 Table 4-4");
				// Leaving here means only the factored entry is written.
				return;
			}
			// This unfactored copy shifts every index down one, because there is no TimesFactor
			// slot.
			AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13}) - 1/2) + 2/{14}*({8}*({9} + 0." +
				"75*{15}) + {10}*({11} + 0.25*{15})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{22}) - " +
				"1/2) + 2/{23}*({17}*({18} + 0.75*{24}) + {19}*({20} + 0.25*{24})) + {23}/2 = {5}{25}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_fi),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_2mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_f0),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
				b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "DG16 Table 4-4");
		}

		/// <summary>
		/// Y_p = TimesFactor·[b_p/2·(h_1mep/p_fi + h_2mep/s + h_0mep/p_f0 − 1/2) +
		/// 2/g·(h_1mep·(p_fi + 0.75·p_b) + h_2mep·(s + 0.25·p_b)) + g/2]. Example with TimesFactor
		/// 1, b_p=10, h_1mep=10, p_fi=2, h_2mep=6, s=3, h_0mep=12, p_f0=2, g=4, p_b=2: 5·12.5=62.5,
		/// plus 0.5·(35+21)=28, plus 2, gives 92.5.
		/// </summary>
		public static double Calc(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_2mep, double s, double h_0mep, double p_f0, double g, double p_b)
		{
			// The −0.5 sits inside the b_p/2 bracket, so it removes b_p/4 from the total. p_fi, s,
			// p_f0 and g are divisors, and a zero in any of them gives infinity or NaN.
			double result = TimesFactor * (b_p / 2.0 * (h_1mep * (1.0 / p_fi) + h_2mep * (1.0 / s) + h_0mep * (1.0 / p_f0) - 0.5) + 2.0 / g * (h_1mep * (p_fi + 0.75 * p_b) + h_2mep * (s + 0.25 * p_b)) + g / 2.0);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_p, h_1mep, p_fi, h_2mep, s, h_0mep, p_f0, g, p_b, result);
			}
			return result;
		}

		/// <summary>
		/// This overload lacks only the leading TimesFactor, so the compiler picks between the two
		/// by argument count, nine doubles versus ten. It logs with a factor of 1.0.
		/// </summary>
		public static double Calc(double b_p, double h_1mep, double p_fi, double h_2mep, double s, double h_0mep, double p_f0, double g, double p_b)
		{
			double result = b_p / 2.0 * (h_1mep * (1.0 / p_fi) + h_2mep * (1.0 / s) + h_0mep * (1.0 / p_f0) - 0.5) + 2.0 / g * (h_1mep * (p_fi + 0.75 * p_b) + h_2mep * (s + 0.25 * p_b)) + g / 2.0;
			if (IsLogginActive())
			{
				WriteToLog(1.0, b_p, h_1mep, p_fi, h_2mep, s, h_0mep, p_f0, g, p_b, result);
			}
			return result;
		}
	}
}
