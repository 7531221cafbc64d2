/*
 * Computes a plate resistance as t_p² · 0.9 · F_yp · π · f_3 / 2, optionally multiplied by
 * TimesFactor. It records the substituted formula through WriteToLog when IsLogginActive is true,
 * formatting the result as a Force at medium priority.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSCHSPlateResistance : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double t_p, double F_yp, double f_3, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}{1}2{1}*0.9*{9}*π*{10}/2.0) = {7} * ({11}{1}2{1}*0.9*{12}*π*{13}/2.0) = {5}{14}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSADesignStrength), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAF_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAf3), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_3.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "AISC DG. 24 p.51", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}{1}2{1}*0.9*{8}*π*{9}/2.0 = {10}{1}2{1}*0.9*{11}*π*{12}/2.0 = {5}{13}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSADesignStrength), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAF_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAf3), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_3.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "AISC DG. 24 p.51", EQuationPriority.Medium);
			}
		}
		public static double Calc(double TimesFactor, double t_p, double F_yp, double f_3)
		{
			// Example: t_p 20, F_yp 300, f_3 2 gives 400 · 0.9 · 300 = 108000, times π ≈ 339292;
			// the factor 2/2 leaves about 339292. Because t_p is squared, doubling the thickness
			// quadruples the result. A negative f_3 gives a negative resistance, since nothing
			// clamps it.
			var R = TimesFactor * (Math.Pow(t_p, 2.0) * 0.9 * F_yp * Math.PI * f_3 / 2.0);
			if (IsLogginActive()) WriteToLog(TimesFactor, t_p, F_yp, f_3, R);
			return R;
		}
		/// <summary>
		/// This overload passes 1.0 as the factor to WriteToLog and repeats the expression, so
		/// formula edits go in both overloads.
		/// </summary>
		public static double Calc(double t_p, double F_yp, double f_3)
		{
			var R = Math.Pow(t_p, 2.0) * 0.9 * F_yp * Math.PI * f_3 / 2.0;
			if (IsLogginActive()) WriteToLog(1.0, t_p, F_yp, f_3, R);
			return R;
		}
		#endregion
	}
}
