/*
 * Computes a non-negative factor from b1Prying, d, t, F_yp, p, the force P_r shared over N_bolts,
 * and the plate thickness t_p. Negative values are clamped to zero. Each Calc overload evaluates
 * the expression itself and calls WriteToLog only while IsLogginActive returns true. WriteToLog
 * then uses MustApplyTimesFactor to pick one of two templates for the equation log.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using System.Linq;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSAlphaFactor : EqEquation
	{
		#region Methods
		/// <summary>
		/// Array slots 0 to 5 are fixed marker tokens used by the template, for example {1} around
		/// the exponent and {5} around the result. Symbol names follow, then the formatted inputs,
		/// then the result. Inserting a parameter means renumbering every later placeholder in both
		/// templates.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b1Prying, double d, double t, double F_yp, double p, double P_r, double N_bolts, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Max(((4.0*({8} - ({9}/2.0) + {10})/({11}*{12}))*({13}/{14}))/{15}{1}2{1} - 1, 0.0)) = {7} * (Max(((4.0*({16} - ({17}/2.0) + {18})/({19}*{20}))*({21}/{22}))/{23}{1}2{1} - 1, 0.0)) = {5}{24}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAp_alpha_crit), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_s), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAF_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSADesignStrength), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), P_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_bolts.ToSmartString(DataType.None), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
			else
			{
				// This template has the same layout but no TimesFactor slot, so every index after
				// {6} is one lower than in the branch above.
				AddEquationToLog("{6} = Max(((4.0*({7} - ({8}/2.0) + {9})/({10}*{11}))*({12}/{13}))/{14}{1}2{1} - 1, 0.0) = Max(((4.0*({15} - ({16}/2.0) + {17})/({18}*{19}))*({20}/{21}))/{22}{1}2{1} - 1, 0.0) = {5}{23}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAp_alpha_crit), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_s), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAF_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSADesignStrength), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), P_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_bolts.ToSmartString(DataType.None), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double b1Prying, double d, double t, double F_yp, double p, double P_r, double N_bolts, double t_p)
		{
			// Example: b1Prying 30, d 20, t 10, F_yp 300, p 100, P_r 400000, N_bolts 4, t_p 10
			// gives 4·30/30000 = 0.004, times 100000 = 400, over 100 = 4, minus 1 = 3. With t_p 20
			// the ratio is exactly 1, so Max returns 0. A zero F_yp, p, N_bolts or t_p produces an
			// infinite or NaN ratio rather than an exception.
			var R = TimesFactor * MathEx.Max((4.0 * (b1Prying - d / 2.0 + t)) / (F_yp * p) * (P_r / N_bolts) / (System.Math.Pow(t_p, 2.0)) - 1.0, 0.0);
			if (IsLogginActive()) WriteToLog(TimesFactor, b1Prying, d, t, F_yp, p, P_r, N_bolts, t_p, R);
			return R;
		}
		/// <summary>
		/// This overload keeps its own copy of the expression instead of delegating, so formula
		/// edits must be made in both overloads. It logs with a factor of 1.0.
		/// </summary>
		public static double Calc(double b1Prying, double d, double t, double F_yp, double p, double P_r, double N_bolts, double t_p)
		{
			var R = MathEx.Max((4.0 * (b1Prying - d / 2.0 + t)) / (F_yp * p) * (P_r / N_bolts) / (System.Math.Pow(t_p, 2.0)) - 1.0, 0.0);
			if (IsLogginActive()) WriteToLog(1.0, b1Prying, d, t, F_yp, p, P_r, N_bolts, t_p, R);
			return R;
		}
		#endregion
	}
}
