/*
 * Computes a lever length as b minus half of d_0 plus t_p, optionally scaled by TimesFactor. When
 * IsLogginActive is true it writes the substituted expression to the equation log with an empty
 * source reference.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSB1Prying : EqEquation
	{
		#region Methods
		/// <summary>
		/// The result is formatted as a Length. In the factored branch the factor sits in slot {7},
		/// ahead of the symbol names, so each later index is one higher than in the other branch.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b, double d_0, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} - ({9}/2) + {10}) = {7} * ({11} - ({12}/2) + {13}) = {5}{14}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7} - ({8}/2) + {9} = {10} - ({11}/2) + {12} = {5}{13}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double b, double d_0, double t_p)
		{
			// Example: b 40, d_0 22, t_p 12 gives 40 - 11 + 12 = 41, and TimesFactor scales the
			// whole sum. Nothing clamps the result, so a d_0 larger than 2·(b + t_p) returns a
			// negative length.
			var R = TimesFactor * (b - d_0 / 2.0 + t_p);
			if (IsLogginActive()) WriteToLog(TimesFactor, b, d_0, t_p, R);
			return R;
		}
		public static double Calc(double b, double d_0, double t_p)
		{
			var R = b - d_0 / 2.0 + t_p;
			if (IsLogginActive()) WriteToLog(1.0, b, d_0, t_p, R);
			return R;
		}
		#endregion
	}
}
