/*
 * Computes 0.25 times t_p squared times f_pl times l_2 as a moment-typed value, optionally
 * multiplied by a factor, and logs its symbolic and numeric forms when equation logging is active.
 * For equal inputs it returns exactly what EqEPSpliceM4sM1p returns. Only the role of the length
 * argument and the symbols taken from NomenclatureEPSpliceCSA differ.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEPSpliceM4sM2p : EqEquation
	{
		/// <summary>
		/// Both branches list the result symbol, then the three input symbols, then the formatted
		/// values. The factored branch adds TimesFactor at {7} and repeats it ahead of the numeric
		/// form.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_2, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(39),
					TimesFactor.ToSmartString(DataType.STRING_DEFAULT),
					NomenclatureEPSpliceCSA.DisplayName(74),
					NomenclatureEPSpliceCSA.DisplayName(26),
					NomenclatureEPSpliceCSA.DisplayName(44),
					t_p.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					f_pl.ToSmartString(DataType.STRESS_OR_STRENGTH, "{2}[", "]{2}"),
					l_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(39),
					NomenclatureEPSpliceCSA.DisplayName(74),
					NomenclatureEPSpliceCSA.DisplayName(26),
					NomenclatureEPSpliceCSA.DisplayName(44),
					t_p.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					f_pl.ToSmartString(DataType.STRESS_OR_STRENGTH, "{2}[", "]{2}"),
					l_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double t_p, double f_pl, double l_2)
		{
			// Example: t_p = 10, f_pl = 350, l_2 = 80 gives 0.25 * 100 * 350 * 80 = 700,000, and
			// TimesFactor = 0.9 gives 630,000.
			double num = TimesFactor * (0.25 * Math.Pow(t_p, 2.0) * f_pl * l_2);
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sM2p.WriteToLog(TimesFactor, t_p, f_pl, l_2, num);
			}
			return num;
		}

		/// <summary>
		/// Unfactored form; keep its expression identical to the one above except for the factor.
		/// </summary>
		public static double Calc(double t_p, double f_pl, double l_2)
		{
			double num = 0.25 * Math.Pow(t_p, 2.0) * f_pl * l_2;
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sM2p.WriteToLog(1.0, t_p, f_pl, l_2, num);
			}
			return num;
		}
	}
}
