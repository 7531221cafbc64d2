/*
 * Computes a required weld size for a double-angle support as a unitless count of sixteenths of an
 * inch. The inputs are the force P, the eccentricity e_Angle, the angle length L_angle, the factor
 * PhiOmega and the electrode strength F_EXX. Calc evaluates the expression, optionally scaled by
 * TimesFactor, and only while logging is active does WriteToLog record the symbolic form and the
 * form with values. EqDoubleAngleSupportWeldStrength evaluates the inverse expression.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDoubleAngleSupportRequiredMinimumWeldSize : EqEquation
	{
		/// <summary>
		/// The result is formatted as unitless, matching the sixteenths count Calc returns, while
		/// force, lengths and stress are formatted with their own unit types.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P, double e_Angle, double L_angle, double PhiOmega, double F_EXX, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*(1 + 12.96*{9}{1}2{1}/{10}{1}2{1}){1}1/2{1}*16/(1 {2}[in]{2})/({11}*2*0.6*{12}*(2){1}1/2{1}/2*{10})) = {7} * ({13}*(1 + 12.96*{14}{1}2{1}/{15}{1}2{1}){1}1/2{1}*16/(1 {2}[in]{2})/({16}*2*0.6*{17}*(2){1}1/2{1}/2*{15})) = {5}{18}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(187),
						TimesFactor.ToSmartString(DataType.Unitless),
						EquationNomenclatureAISC360.DisplayName(527),
						EquationNomenclatureAISC360.DisplayName(192),
						EquationNomenclatureAISC360.DisplayName(360),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(220),
						P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						e_Angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						L_angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						PhiOmega.ToSmartString(DataType.Unitless),
						F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Unitless)
					},
					"p. 10-11",
					EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*(1 + 12.96*{8}{1}2{1}/{9}{1}2{1}){1}1/2{1}*16/(1 {2}[in]{2})/({10}*2*0.6*{11}*(2){1}1/2{1}/2*{9}) = {12}*(1 + 12.96*{13}{1}2{1}/{14}{1}2{1}){1}1/2{1}*16/(1 {2}[in]{2})/({15}*2*0.6*{16}*(2){1}1/2{1}/2*{14}) = {5}{17}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(187),
						EquationNomenclatureAISC360.DisplayName(527),
						EquationNomenclatureAISC360.DisplayName(192),
						EquationNomenclatureAISC360.DisplayName(360),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(220),
						P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						e_Angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						L_angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						PhiOmega.ToSmartString(DataType.Unitless),
						F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Unitless)
					},
					"p. 10-11",
					EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double P, double e_Angle, double L_angle, double PhiOmega, double F_EXX)
		{
			// The square-root term grows with e_Angle/L_angle and raises the demand. Dividing by
			// the inch length and multiplying by 16 turns a length into sixteenths. Example in
			// inch units with P 50, e_Angle 3, L_angle 10, PhiOmega 0.75 and F_EXX 70: the root is
			// about 1.472, the numerator 50*1.472*16 is about 1177.5, and the divisor
			// 0.75*2*0.6*70*0.7071*10 is about 445.5, so the result is about 2.64.
			var result = TimesFactor * (P * Math.Sqrt(1 + 12.96 * Math.Pow(e_Angle, 2) / Math.Pow(L_angle, 2)) * 16 / (1 * GlobalUnitSystem.Length.In) / (PhiOmega * 2 * 0.6 * F_EXX * Math.Sqrt(2) / 2 * L_angle));

			if(IsLogginActive()) WriteToLog(TimesFactor, P, e_Angle, L_angle, PhiOmega, F_EXX, result);
			return result;
		}

		public static double Calc(double P, double e_Angle, double L_angle, double PhiOmega, double F_EXX)
		{
			var result = P * Math.Sqrt(1 + 12.96 * Math.Pow(e_Angle, 2) / Math.Pow(L_angle, 2)) * 16 / (1 * GlobalUnitSystem.Length.In) / (PhiOmega * 2 * 0.6 * F_EXX * Math.Sqrt(2) / 2 * L_angle);

			if (IsLogginActive()) WriteToLog(1, P, e_Angle, L_angle, PhiOmega, F_EXX, result);
			return result;
		}
	}
}
