/*
 * Computes a bending stress as M_cg divided by t_p·l²/6, which is the elastic section modulus of a
 * t_p by l rectangle, optionally scaled by a factor. Each Calc overload finishes the arithmetic
 * before it logs, so the returned value is the same whether or not logging is active.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
	using ConnectionDesignFramework.Design;
	using General.Core;
	using System;

	public class EqGussetEdgeColumnBendingStressOnWeld : EqEquation
	{
		public EqGussetEdgeColumnBendingStressOnWeld()
		{
		}

		/// <summary>
		/// MustApplyTimesFactor picks the template: either the factor times the bracketed
		/// expression, or the plain expression. In both, slots {0} to {5} take the six fixed tokens
		/// and the later slots take the display names and formatted values.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double M_cg, double t_p, double l, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}*{10}{1}2{1}/6)) = {7} * ({11}/({12}*{13}{1}2{1}/6)) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(0x26), TimesFactor.ToSmartString(DataType.SINGLE), NomenclatureBracing.DisplayName(0x45), NomenclatureBracing.DisplayName(0x5c), NomenclatureBracing.DisplayName(0x37), M_cg.ToSmartString(DataType.INT, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LONG, "{2}[", "]{2}"), l.ToSmartString(DataType.LONG, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7}/({8}*{9}{1}2{1}/6) = {10}/({11}*{12}{1}2{1}/6) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(0x26), NomenclatureBracing.DisplayName(0x45), NomenclatureBracing.DisplayName(0x5c), NomenclatureBracing.DisplayName(0x37), M_cg.ToSmartString(DataType.INT, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LONG, "{2}[", "]{2}"), l.ToSmartString(DataType.LONG, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double M_cg, double t_p, double l)
		{
			// Example: M_cg = 600, t_p = 10 and l = 60 give 10·3600/6 = 6000 and 600/6000 = 0.1,
			// and a TimesFactor of 2 makes it 0.2.
			double result = TimesFactor * (M_cg / (t_p * Math.Pow(l, 2.0) / 6.0));
			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, M_cg, t_p, l, result);
			}
			return result;
		}

		public static double Calc(double M_cg, double t_p, double l)
		{
			double result = M_cg / (t_p * Math.Pow(l, 2.0) / 6.0);
			if (EqEquation.IsLogginActive())
			{
				WriteToLog(1.0, M_cg, t_p, l, result);
			}
			return result;
		}
	}
}
