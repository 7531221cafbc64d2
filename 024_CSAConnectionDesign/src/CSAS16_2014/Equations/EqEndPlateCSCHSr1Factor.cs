/*
 * Computes r_1 as half of D plus twice b, optionally multiplied by TimesFactor. When
 * IsLogginActive is true it writes the formula with its substituted lengths to the equation log.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSCHSr1Factor : EqEquation
	{
		#region Methods
		/// <summary>
		/// Both templates label b with the b_1 symbol. The factored one inserts the factor at {7}
		/// and shifts every later symbol and value slot up by one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double D, double b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/2.0 + 2.0*{9}) = {7} * ({10}/2.0 + 2.0*{11}) = {5}{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAr1), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAD), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_1), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}/2.0 + 2.0*{8} = {9}/2.0 + 2.0*{10} = {5}{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAr1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAD), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_1), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double D, double b)
		{
			// Example: D 200, b 40 gives 100 + 80 = 180, and a TimesFactor of 1.5 gives 270.
			// Inputs are not checked, so negative lengths produce a smaller or negative radius.
			var R = TimesFactor * (D / 2.0 + 2.0 * b);
			if (IsLogginActive()) WriteToLog(TimesFactor, D, b, R);
			return R;
		}
		/// <summary>
		/// This overload duplicates the expression without the factor and logs with 1.0, so both
		/// overloads must stay in step.
		/// </summary>
		public static double Calc(double D, double b)
		{
			var R = D / 2.0 + 2.0 * b;
			if (IsLogginActive()) WriteToLog(1.0, D, b, R);
			return R;
		}
		#endregion
	}
}
