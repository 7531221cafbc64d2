/*
 * Computes a resistance as 0.9·N_b·N_bolts divided by 1 - 1/f_3 + 1/(f_3·ln(r_1/r_2)), optionally
 * multiplied by TimesFactor. When IsLogginActive is true, WriteToLog records the formula with its
 * symbols and substituted values at medium priority.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSCHSPlateAndBoltResistance : EqEquation
	{
		#region Methods
		/// <summary>
		/// The result is formatted as a Force. N_b, N_bolts and f_3 use DataType.None, so they are
		/// printed without units.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_b, double N_bolts, double f_3, double r_1, double r_2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((0.9*{8}*{9})/(1.0 - 1.0/{10} + 1/({10}*ln({11}/{12})))) = {7} * ((0.9*{13}*{14})/(1.0 - 1.0/{15} + 1/({15}*ln({16}/{17})))) = {5}{18}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSADesignStrength), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAResistanceFactor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAf3), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAr1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r), N_b.ToSmartString(DataType.None), N_bolts.ToSmartString(DataType.None), f_3.ToSmartString(DataType.None), r_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "AISC DG. 24 p.51", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = (0.9*{7}*{8})/(1.0 - 1.0/{9} + 1/({9}*ln({10}/{11}))) = (0.9*{12}*{13})/(1.0 - 1.0/{14} + 1/({14}*ln({15}/{16}))) = {5}{17}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSADesignStrength), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAResistanceFactor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAf3), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CSAr1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r), N_b.ToSmartString(DataType.None), N_bolts.ToSmartString(DataType.None), f_3.ToSmartString(DataType.None), r_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "AISC DG. 24 p.51", EQuationPriority.Medium);
			}
		}
		public static double Calc(double TimesFactor, double N_b, double N_bolts, double f_3, double r_1, double r_2)
		{
			// Example: N_b 100, N_bolts 8, f_3 2 and r_1/r_2 = e (so ln = 1) give a denominator of
			// 1 - 0.5 + 0.5 = 1, so R = 720. With r_1 equal to r_2 the logarithm is 0, the last
			// term becomes infinite and R drops to 0. An f_3 of 0 gives NaN, and a negative radius
			// ratio makes the logarithm NaN.
			var R = TimesFactor * ((0.9 * N_b * N_bolts) / (1.0 - 1.0 / (f_3) + 1.0 / (f_3 * System.Math.Log(r_1 / r_2))));
			if (IsLogginActive()) WriteToLog(TimesFactor, N_b, N_bolts, f_3, r_1, r_2, R);
			return R;
		}
		/// <summary>
		/// This overload duplicates the expression above without the factor, so both must be
		/// changed together. It logs with a factor of 1.0.
		/// </summary>
		public static double Calc(double N_b, double N_bolts, double f_3, double r_1, double r_2)
		{
			var R = (0.9 * N_b * N_bolts) / (1.0 - 1.0 / (f_3) + 1.0 / (f_3 * System.Math.Log(r_1 / r_2)));
			if (IsLogginActive()) WriteToLog(1.0, N_b, N_bolts, f_3, r_1, r_2, R);
			return R;
		}
		#endregion
	}
}
