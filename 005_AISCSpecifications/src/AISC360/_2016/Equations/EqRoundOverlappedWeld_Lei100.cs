/*
 * Computes 2·d_side + 2·d_eov − 4·t_bi, optionally scaled by a multiplier; this is the Lei
 * expression with the d_e1 term replaced by a second d_eov. Each Calc overload computes the value
 * first. Only when the base EqEquation's logging is active does it pass the inputs and result to
 * WriteToLog, which renders the formula symbolically and with numbers substituted. All members are
 * static and share no state.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundOverlappedWeld_Lei100 : EqEquation
	{
		#region Private Methods
		/// <summary>
		/// Template placeholders index the string array, where entry 6 is the result symbol. With a
		/// factor, entry 7 is TimesFactor and the remaining entries move up by one, so a template
		/// and its array must always be changed together.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_side, double d_eov, double t_bi, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8} + 2*{9} - 4*{10}) = {7} * (2*{11} + 2*{12} - 4*{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Lei100).ToString(),
						TimesFactor.ToSmartString(DataType.Integer),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_side).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_eov).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bi).ToString(),
						d_side.ToSmartString(DataType.Precise, "{2}[", "]{2}"), d_eov.ToSmartString(DataType.Precise, "{2}[", "]{2}"), t_bi.ToSmartString(DataType.Precise, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Precise, "{2}[", "]{2}") },
					16, EQuationPriority.High);
			else
				AddEquationToLog("{6} = 2*{7} + 2*{8} - 4*{9} = 2*{10} + 2*{11} - 4*{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Lei100).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_side).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d_eov).ToString(),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bi).ToString(),
						d_side.ToSmartString(DataType.Precise, "{2}[", "]{2}"), d_eov.ToSmartString(DataType.Precise, "{2}[", "]{2}"), t_bi.ToSmartString(DataType.Precise, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Precise, "{2}[", "]{2}") },
					16, EQuationPriority.High);
		}
		#endregion


		#region Public Methods
		/// <summary>
		/// Example: d_side 5, d_eov 3 and t_bi 0.5 give 10 + 6 − 2 = 14, and a TimesFactor of 3
		/// makes that 42. Inputs are not validated, and the result can go negative.
		/// </summary>
		public static double Calc(double TimesFactor, double d_side, double d_eov, double t_bi)
		{
			var Result = TimesFactor * (2 * d_side + 2 * d_eov - 4 * t_bi);
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_side, d_eov, t_bi, Result);

			return Result;
		}

		/// <summary>
		/// Unscaled form. It logs with a factor of 1, so MustApplyTimesFactor still chooses the
		/// template.
		/// </summary>
		public static double Calc(double d_side, double d_eov, double t_bi)
		{
			var Result = (2 * d_side + 2 * d_eov - 4 * t_bi);
			if (IsLogginActive())
				WriteToLog(1, d_side, d_eov, t_bi, Result);

			return Result;
		}
		#endregion
	}
}
