/*
 * Chooses and computes a length from plate thicknesses. Condition returns IsFilletWeld unchanged,
 * logging the outcome. CalcTrue returns t_fb + 2·t_w, and CalcFalse returns t_fb alone, each
 * optionally scaled by TimesFactor. Unlike the capacity equations, results here are logged as
 * section lengths. Condition does not call either Calc method, so selecting between CalcTrue and
 * CalcFalse is left to the caller. Every public method computes first and writes to the log only
 * while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqDWStiffBearingDimension : EqEquation
	{
		/// <summary>
		/// Logs the condition symbol and the boolean result using their ToString forms, with an
		/// empty reference string.
		/// </summary>
		private static void WriteConditionToLog(bool IsFilletWeld, bool Result)
		{
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(69),
				IsFilletWeld.ToString(),
				Result.ToString()
			}, "", EQuationPriority.Low);
		}

		/// <summary>
		/// Logs the true-case formula, with the factored layout only when MustApplyTimesFactor
		/// accepts TimesFactor.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double t_fb, double t_w, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(25),
					TimesFactor.ToSmartString(DataType.Decimal),
					NomenclatureStiffeners.DisplayName(141),
					NomenclatureStiffeners.DisplayName(154),
					t_fb.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					t_w.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}")
				}, "ASI DG11 p. 17", EQuationPriority.Low);
				return;
			}
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(25),
				NomenclatureStiffeners.DisplayName(141),
				NomenclatureStiffeners.DisplayName(154),
				t_fb.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				t_w.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}")
			}, "ASI DG11 p. 17", EQuationPriority.Low);
		}

		/// <summary>
		/// Logs the false-case result. The unfactored template shows just the symbol and the
		/// result, not the t_fb value.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double t_fb, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(25),
					TimesFactor.ToSmartString(DataType.Decimal),
					NomenclatureStiffeners.DisplayName(141),
					t_fb.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}")
				}, "ASI DG11 p. 17", EQuationPriority.Low);
				return;
			}
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(25),
				NomenclatureStiffeners.DisplayName(141),
				t_fb.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}")
			}, "ASI DG11 p. 17", EQuationPriority.Low);
		}

		/// <summary>
		/// Returns its argument as is; the method exists so the decision appears in the log.
		/// </summary>
		public static bool Condition(bool IsFilletWeld)
		{
			bool flag = IsFilletWeld;
			if (EqEquation.IsLogginActive())
			{
				EqDWStiffBearingDimension.WriteConditionToLog(IsFilletWeld, flag);
			}
			return flag;
		}

		public static double CalcTrue(double t_fb, double t_w)
		{
			// Example: t_fb 12 and t_w 6 give 12 + 2·6 = 24.
			double num = t_fb + 2.0 * t_w;
			if (EqEquation.IsLogginActive())
			{
				EqDWStiffBearingDimension.WriteCalcTrueToLog(1.0, t_fb, t_w, num);
			}
			return num;
		}

		public static double CalcTrue(double TimesFactor, double t_fb, double t_w)
		{
			// TimesFactor scales the whole sum, so factor 2 with t_fb 12 and t_w 6 gives 48.
			double num = TimesFactor * (t_fb + 2.0 * t_w);
			if (EqEquation.IsLogginActive())
			{
				EqDWStiffBearingDimension.WriteCalcTrueToLog(TimesFactor, t_fb, t_w, num);
			}
			return num;
		}

		public static double CalcFalse(double t_fb)
		{
			// Returns t_fb unchanged, so the logged result equals the input.
			double num = t_fb;
			if (EqEquation.IsLogginActive())
			{
				EqDWStiffBearingDimension.WriteCalcFalseToLog(1.0, t_fb, num);
			}
			return num;
		}

		public static double CalcFalse(double TimesFactor, double t_fb)
		{
			// With TimesFactor 1.0 this matches the single-argument CalcFalse.
			double num = TimesFactor * t_fb;
			if (EqEquation.IsLogginActive())
			{
				EqDWStiffBearingDimension.WriteCalcFalseToLog(TimesFactor, t_fb, num);
			}
			return num;
		}
	}
}
