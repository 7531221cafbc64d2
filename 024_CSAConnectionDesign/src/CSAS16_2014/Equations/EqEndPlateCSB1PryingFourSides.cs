/*
 * Computes b less half of d_0, which is the EqEndPlateCSB1Prying length without the
 * plate-thickness term. It optionally scales the result by TimesFactor and logs it when
 * IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSB1PryingFourSides : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double b, double d_0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} - ({9}/2)) = {7} * ({10} - ({11}/2)) = {5}{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7} - ({8}/2) = {9} - ({10}/2) = {5}{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double b, double d_0)
		{
			// Example: b 40, d_0 22 gives 40 - 11 = 29, and a factor of 2 gives 58. The value goes
			// negative once d_0 exceeds 2·b, and nothing here guards against that.
			var R = TimesFactor * (b - d_0 / 2.0);
			if (IsLogginActive()) WriteToLog(TimesFactor, b, d_0, R);
			return R;
		}
		/// <summary>
		/// The unfactored overload passes 1.0 to WriteToLog as the factor. MustApplyTimesFactor
		/// still decides which of the two templates is written, and the expression is duplicated
		/// from the overload above.
		/// </summary>
		public static double Calc(double b, double d_0)
		{
			var R = b - d_0 / 2.0;
			if (IsLogginActive()) WriteToLog(1.0, b, d_0, R);
			return R;
		}
		#endregion
	}
}
