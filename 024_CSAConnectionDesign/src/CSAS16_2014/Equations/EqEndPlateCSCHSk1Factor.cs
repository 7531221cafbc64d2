/*
 * Computes k_1 as the natural logarithm of r_2 over r_3, optionally multiplied by TimesFactor.
 * When IsLogginActive is true it writes the formula and its substituted lengths to the equation
 * log.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSCHSk1Factor : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double r_2, double r_3, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (ln({8}/{9})) = {7} * (ln({10}/{11})) = {5}{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk1), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAr_CHSPlate), r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = ln({7}/{8}) = ln({9}/{10}) = {5}{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAr_CHSPlate), r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double r_2, double r_3)
		{
			// Example: r_2 100, r_3 50 gives ln 2 ≈ 0.693. Equal radii give 0, and an r_2 below
			// r_3 gives a negative value. An r_2 of 0 gives negative infinity, and a negative
			// ratio gives NaN. A zero k_1 would divide by zero if passed to
			// EqEndPlateCSCHSf3Factor.
			var R = TimesFactor * System.Math.Log(r_2 / r_3);
			if (IsLogginActive()) WriteToLog(TimesFactor, r_2, r_3, R);
			return R;
		}
		/// <summary>
		/// This overload passes 1.0 to WriteToLog as the factor and repeats the expression, so both
		/// overloads must stay in step.
		/// </summary>
		public static double Calc(double r_2, double r_3)
		{
			var R = System.Math.Log(r_2 / r_3);
			if (IsLogginActive()) WriteToLog(1.0, r_2, r_3, R);
			return R;
		}
		#endregion
	}
}
