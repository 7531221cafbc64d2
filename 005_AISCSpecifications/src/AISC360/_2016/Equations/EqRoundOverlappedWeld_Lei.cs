/*
 * Computes 2·d_side + d_e1 + d_eov − 4·t_bi, optionally scaled by a multiplier, and returns it to
 * the caller. Each public Calc overload evaluates the formula first. Only if the base EqEquation
 * then reports logging as active does it pass the inputs and the finished result to WriteToLog.
 * WriteToLog writes the formula once with symbols and once with the substituted values through
 * AddEquationToLog. Every member is static, and the class keeps no state between calls.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundOverlappedWeld_Lei : EqEquation
	{
		#region Private Methods
		/// <summary>
		/// Picks one of two log templates whose numbered placeholders index the string array. The
		/// first six entries are fixed tokens, entry 6 is the display symbol of the result, and the
		/// input symbols and their formatted values follow in the order the template reads them.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_side, double d_e1, double d_eov, double t_bi, double Result)
		{
			// With a factor, entry 7 holds TimesFactor and the symbols start at 8. The else
			// template has no such entry, so every later index is one lower. Any edit to either
			// template must keep its indexes and the array order in step.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8} + {9} + {10} - 4*{11}) = {7} * (2*{12} + {13} + {14} - 4*{15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Lei).ToString(),
						TimesFactor.ToSmartString(DataType.Integer),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_side).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_e1).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_eov).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bi).ToString(),
						d_side.ToSmartString(DataType.Precise, "{2}[", "]{2}"), d_e1.ToSmartString(DataType.Precise, "{2}[", "]{2}"), d_eov.ToSmartString(DataType.Precise, "{2}[", "]{2}"), t_bi.ToSmartString(DataType.Precise, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Precise, "{2}[", "]{2}") },
					16, EQuationPriority.High);
			else
				AddEquationToLog("{6} = 2*{7} + {8} + {9} - 4*{10} = 2*{11} + {12} + {13} - 4*{14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Lei).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_side).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_e1).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_eov).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bi).ToString(),
						d_side.ToSmartString(DataType.Precise, "{2}[", "]{2}"), d_e1.ToSmartString(DataType.Precise, "{2}[", "]{2}"), d_eov.ToSmartString(DataType.Precise, "{2}[", "]{2}"), t_bi.ToSmartString(DataType.Precise, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Precise, "{2}[", "]{2}") },
					16, EQuationPriority.High);
		}
		#endregion


		#region Public Methods
		/// <summary>
		/// No range check or clamp is applied, so a large enough t_bi makes the result negative.
		/// Example: TimesFactor 2, d_side 5, d_e1 4, d_eov 3 and t_bi 0.5 give 2 × (10 + 4 + 3 − 2)
		/// = 30.
		/// </summary>
		public static double Calc(double TimesFactor, double d_side, double d_e1, double d_eov, double t_bi)
		{
			var Result = TimesFactor * (2 * d_side + d_e1 + d_eov - 4 * t_bi);
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_side, d_e1, d_eov, t_bi, Result);

			return Result;
		}

		/// <summary>
		/// Same formula without a multiplier. It passes 1 to WriteToLog, so MustApplyTimesFactor
		/// still decides which template gets written.
		/// </summary>
		public static double Calc(double d_side, double d_e1, double d_eov, double t_bi)
		{
			var Result = (2 * d_side + d_e1 + d_eov - 4 * t_bi);
			if (IsLogginActive())
				WriteToLog(1, d_side, d_e1, d_eov, t_bi, Result);

			return Result;
		}
		#endregion
	}
}
