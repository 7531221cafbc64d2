/*
 * Computes f_3 as the plus-sign root of k_1·f² - k_3·f + 1 = 0, that is (k_3 + √(k_3² - 4·k_1)) /
 * (2·k_1). It optionally scales the result by TimesFactor and logs it through WriteToLog while
 * IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSCHSf3Factor : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double k_1plate, double k_3, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((1.0/(2.0*{8}))*({9} + (({9}){1}2{1} - 4.0*{8}){1}0.5{1})) = {7} * ((1.0/(2.0*{10}))*({11} + (({11}){1}2{1} - 4.0*{10}){1}0.5{1})) = {5}{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAf3), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk3), k_1plate.ToSmartString(DataType.None), k_3.ToSmartString(DataType.None), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = (1.0/(2.0*{7}))*({8} + (({8}){1}2{1} - 4.0*{7}){1}0.5{1}) = (1.0/(2.0*{9}))*({10} + (({10}){1}2{1} - 4.0*{9}){1}0.5{1}) = {5}{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAf3), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk3), k_1plate.ToSmartString(DataType.None), k_3.ToSmartString(DataType.None), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double k_1plate, double k_3)
		{
			// Example: k_1 1, k_3 3 gives √(9 - 4) ≈ 2.236, and (3 + 2.236)/2 ≈ 2.618. A negative
			// radicand makes Math.Pow return NaN, and a k_1 of 0 divides by zero. When k_3 is k_1
			// + 2, as EqEndPlateCSCHSk3Factor returns, the radicand becomes k_1² + 4 and stays
			// positive.
			var R = TimesFactor * (1.0 / (2.0 * k_1plate) * (k_3 + System.Math.Pow(System.Math.Pow(k_3, 2.0) - 4.0 * k_1plate, 0.5)));
			if (IsLogginActive()) WriteToLog(TimesFactor, k_1plate, k_3, R);
			return R;
		}
		/// <summary>
		/// This is the unfactored form with a duplicated expression. It logs with a factor of 1.0.
		/// </summary>
		public static double Calc(double k_1plate, double k_3)
		{
			var R = 1.0 / (2.0 * k_1plate) * (k_3 + System.Math.Pow(System.Math.Pow(k_3, 2.0) - 4.0 * k_1plate, 0.5));
			if (IsLogginActive()) WriteToLog(1.0, k_1plate, k_3, R);
			return R;
		}
		#endregion
	}
}
