/*
 * Produces the factor Qf, either as a flat 1.0 or as 1.0 - 0.3*U*(1 + U), optionally scaled by a
 * multiplier, and records each evaluation in the equation log. Condition passes the ChordInTension
 * flag through unchanged and logs it. CalcTrue returns the constant, and CalcFalse evaluates the U
 * expression. Each public method fixes its result first and only then, if IsLogginActive reports
 * true, hands inputs and result to a private writer, so logging never alters the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundQf : EqEquation
	{
		#region Logging
		/// <summary>
		/// Records the flag's display name and the boolean result; the numbered slots in the format
		/// pick entries of Values by position, with slot 6 the symbol and slot 8 the result text.
		/// </summary>
		private static void WriteConditionToLog(bool ChordInTension, bool Result)
		{
			AddEquationToLog(
				EquationFormat:
				"{6}{3} ® {3}{5}{8}{5}",
				Values:
				new[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ChordInTension),
					ChordInTension.ToString(),
					System.Convert.ToString(Result)
				},
			Reference: "",
			Priority: EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double Result)
		{
			// MustApplyTimesFactor picks the layout: one shows factor * (1) and the result, the
			// other prints only "Qf = 1" and shows neither the factor nor Result.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qf),
						TimesFactor.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "Table K3.1",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = 1",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qf)
					},
					Reference: "Table K3.1",
					Priority: EQuationPriority.Medium);
			}
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double U, double Result)
		{
			// U appears once by symbol and once by value, so the slots shift by one between
			// branches: with a factor, U's symbol is slot 8 and its value slot 9; without one, 7
			// and 8.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * (1.0 - 0.3*{8}*(1 + {8})) = {7} * (1.0 - 0.3*{9}*(1 + {9})) = {5}{10}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qf),
						TimesFactor.ToSmartString(DataType.Factor),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.U),
						U.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "Eq. K2-3",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = 1.0 - 0.3*{7}*(1 + {7}) = 1.0 - 0.3*{8}*(1 + {8}) = {5}{9}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qf),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.U),
						U.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "Eq. K2-3",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		/// <summary>
		/// Returns ChordInTension unchanged; its only other effect is the log entry.
		/// </summary>
		public static bool Condition(bool ChordInTension)
		{
			var Result = ChordInTension;

			if (IsLogginActive())
			{
				WriteConditionToLog(ChordInTension: ChordInTension, Result: Result);
			}
			return Result;
		}

		public static double CalcTrue()
		{
			// Gives the same value as CalcTrue(1.0), and also logs with a factor of 1.0.
			var Result = 1.0;

			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor: 1.0, Result: Result);
			}
			return Result;
		}
		public static double CalcTrue(double TimesFactor)
		{
			var Result = TimesFactor * 1.0;

			if (IsLogginActive())
			{
				WriteCalcTrueToLog(	TimesFactor: TimesFactor,
									Result: Result);
			}
			return Result;
		}

		public static double CalcFalse(double U)
		{
			// Example: U = 0.5 gives 1 - 0.3*0.5*1.5 = 0.775, and U = 0 gives 1. The expression is
			// not clamped, so it reaches 0 near U = 1.39 and is negative beyond that.
			var Result = 1.0 - 0.3 * U * (1 + U);

			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor: 1.0,
									U: U,
									Result: Result);
			}
			return Result;
		}
		public static double CalcFalse(double TimesFactor, double U)
		{
			// The same expression scaled afterwards: TimesFactor 2 with U = 0.5 gives 2 * 0.775 =
			// 1.55.
			var Result = TimesFactor * (1.0 - 0.3 * U * (1 + U));

			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor: TimesFactor,
									U: U,
									Result: Result);
			}
			return Result;
		}
	}
}
