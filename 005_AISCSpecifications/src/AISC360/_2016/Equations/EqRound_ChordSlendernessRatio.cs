/*
 * Computes gamma = D / (2*t), half the diameter over the wall thickness, optionally scaled by
 * TimesFactor, and writes the substituted expression to the equation log when logging is active.
 * Both overloads compute the value before logging, so the log never affects the result. The
 * unscaled overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRound_ChordSlendernessRatio : EqEquation
	{
		#region Logging
		private static void WriteToLog(double TimesFactor, double D, double t, double Result)
		{
			// In both layouts D and t appear once by symbol and once by value; slot indices shift
			// down by one when the factor slot 7 is absent.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
						TimesFactor.ToSmartString(DataType.Factor),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
						D.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						t.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
						D.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						t.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor, double D, double t)
		{
			// Example: D = 300 and t = 10 give 300 / 20 = 15; TimesFactor 0.5 halves it to 7.5.
			var Result = TimesFactor * (D / (2 * t));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor: TimesFactor,
							D: D,
							t: t,
							Result: Result);
			}

			return Result;
		}
		public static double Calc(double D, double t)
		{
			// The 2 multiplies t before dividing, so a zero t yields infinity for positive D and
			// NaN for zero D.
			var Result = D / (2 * t);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor: 1.0,
							D: D,
							t: t,
							Result: Result);
			}

			return Result;
		}
	}
}
