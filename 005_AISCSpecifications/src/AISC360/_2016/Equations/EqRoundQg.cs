/*
 * Evaluates Qg = gamma^0.2 * (1 + 0.024*gamma^1.2 / (exp(0.5*g/t - 1.33) + 1)), optionally
 * multiplied by TimesFactor, and writes the substituted equation to the log when logging is
 * active. Both Calc overloads compute the value themselves and then pass the same inputs to
 * WriteToLog. The overload without a factor passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundQg : EqEquation
	{
		#region Logging
		private static void WriteToLog(double TimesFactor, double gamma, double g, double t, double Result)
		{
			// The logged line repeats the formula twice, once with symbols and once with numbers;
			// g and t get the {2}[ ... ]{2} lead and trail markers, while gamma and the result are
			// formatted as plain factors.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * ({8}{1}0.2{1}*(1 + (0.024*{8}{1}1.2{1})/(exp(0.5*{9}/{10} - 1.33) + 1))) = {7} * ({11}{1}0.2{1}*(1 + (0.024*{11}{1}1.2{1})/(exp(0.5*{12}/{13} - 1.33) + 1))) = {5}{14}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qg),
						TimesFactor.ToSmartString(DataType.Factor),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
						gamma.ToSmartString(DataType.Factor),
						g.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						t.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "Eq. K3-6",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7}{1}0.2{1}*(1 + (0.024*{7}{1}1.2{1})/(exp(0.5*{8}/{9} - 1.33) + 1)) = {10}{1}0.2{1}*(1 + (0.024*{10}{1}1.2{1})/(exp(0.5*{11}/{12} - 1.33) + 1)) = {5}{13}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qg),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
						gamma.ToSmartString(DataType.Factor),
						g.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						t.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "Eq. K3-6",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor, double gamma, double g, double t)
		{
			// As g/t grows the exponential rises and the bracket shrinks toward 1. Example: gamma
			// = 20, g = 26.6, t = 10 makes the exponent 0 and the denominator 2, so 20^0.2 =
			// 1.8205 times (1 + 0.024*36.41/2) = 1.4369, about 2.616.
			var Result = TimesFactor *
				(Math.Pow(gamma, 0.2) *
				(1 + 0.024 * Math.Pow(gamma, 1.2) / 
				(Math.Exp(0.5 * g / t - 1.33) + 1)));

			if (IsLogginActive())
			{
				WriteToLog(	TimesFactor: TimesFactor,
							gamma: gamma,
							g: g,
							t: t,
							Result: Result);
			}
			return Result;
		}
		public static double Calc(double gamma, double g, double t)
		{
			// Same formula as the scaled overload without the multiplication. A t of zero with
			// positive g drives the exponent to infinity, so the fraction vanishes and the result
			// is gamma^0.2.
			var Result =
				(Math.Pow(gamma, 0.2) *
				(1 + 0.024 * Math.Pow(gamma, 1.2) /
				(Math.Exp(0.5 * g / t - 1.33) + 1)));

			if (IsLogginActive())
			{
				WriteToLog(	TimesFactor: 1.0,
							gamma: gamma,
							g: g,
							t: t,
							Result: Result);
			}
			return Result;
		}
	}
}
