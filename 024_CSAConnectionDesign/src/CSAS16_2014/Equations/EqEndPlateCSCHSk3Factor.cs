/*
 * Computes k_3 as k_1 plus 2, optionally scaled by TimesFactor, and logs the substituted formula
 * while IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSCHSk3Factor : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double k_1plate, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + 2.0) = {7} * ({9} + 2.0) = {5}{10}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk3), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk1), k_1plate.ToSmartString(DataType.None), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7} + 2.0 = {8} + 2.0 = {5}{9}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk3), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAk1), k_1plate.ToSmartString(DataType.None), Result.ToSmartString(DataType.None)}, "AISC DG. 24 p.52", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double k_1plate)
		{
			// The factor multiplies the whole sum, not just k_1. For example, k_1 0.693 with
			// TimesFactor 2 gives 2 · 2.693 = 5.386, while the unfactored form gives 2.693. No
			// range is enforced, so any k_1 passes through, including negative values.
			var R = TimesFactor * (k_1plate + 2.0);
			if (IsLogginActive()) WriteToLog(TimesFactor, k_1plate, R);
			return R;
		}
		/// <summary>
		/// This overload repeats the expression and logs with a factor of 1.0.
		/// </summary>
		public static double Calc(double k_1plate)
		{
			var R = k_1plate + 2.0;
			if (IsLogginActive()) WriteToLog(1.0, k_1plate, R);
			return R;
		}
		#endregion
	}
}
