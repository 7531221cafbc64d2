/*
 * Computes the force capacity of a double-angle support weld from PhiOmega, F_EXX, a weld size DW
 * counted in sixteenths of an inch, the angle length L_angle and the eccentricity e_Angle. It
 * inverts EqDoubleAngleSupportRequiredMinimumWeldSize: with a factor of 1 and the same inputs,
 * feeding that class's result in as DW returns the original P. Calc computes first and then, when
 * logging is active, WriteToLog records the equation.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDoubleAngleSupportWeldStrength : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double PhiOmega, double F_EXX, double DW, double L_angle, double e_Angle, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*2*0.6*{9}*(2){1}1/2{1}/2*{10}/16 {2}[in]{2}*{11}/(1 + 12.96*{12}{1}2{1}/{11}{1}2{1}){1}1/2{1}) = {7} * ({13}*2*0.6*{14}*(2){1}1/2{1}/2*{15}/16 {2}[in]{2}*{16}/(1 + 12.96*{17}{1}2{1}/{16}{1}2{1}){1}1/2{1}) = {5}{18}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(582),
						TimesFactor.ToSmartString(DataType.Unitless),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(220),
						EquationNomenclatureAISC360.DisplayName(186),
						EquationNomenclatureAISC360.DisplayName(360),
						EquationNomenclatureAISC360.DisplayName(192),
						PhiOmega.ToSmartString(DataType.Unitless),
						F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						DW.ToSmartString(DataType.Unitless),
						L_angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						e_Angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"p. 10-11",
					EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}*2*0.6*{8}*(2){1}1/2{1}/2*{9}/16 {2}[in]{2}*{10}/(1 + 12.96*{11}{1}2{1}/{10}{1}2{1}){1}1/2{1} = {12}*2*0.6*{13}*(2){1}1/2{1}/2*{14}/16 {2}[in]{2}*{15}/(1 + 12.96*{16}{1}2{1}/{15}{1}2{1}){1}1/2{1} = {5}{17}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(582),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(220),
						EquationNomenclatureAISC360.DisplayName(186),
						EquationNomenclatureAISC360.DisplayName(360),
						EquationNomenclatureAISC360.DisplayName(192),
						PhiOmega.ToSmartString(DataType.Unitless),
						F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						DW.ToSmartString(DataType.Unitless),
						L_angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						e_Angle.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"p. 10-11",
					EQuationPriority.Low);
			}
		}

		/// <summary>
		/// The parameter order here differs from the required-size class, whose Calc takes P,
		/// e_Angle, L_angle, PhiOmega, F_EXX, so arguments cannot be copied across between the two
		/// calls.
		/// </summary>
		public static double Calc(double TimesFactor, double PhiOmega, double F_EXX, double DW, double L_angle, double e_Angle)
		{
			// DW/16 times the inch length converts sixteenths back to a length, and dividing by
			// the square-root term lowers capacity as e_Angle/L_angle grows. Example in inch units
			// with PhiOmega 0.75, F_EXX 70, DW 4, L_angle 10 and e_Angle 3: 0.75*2*0.6*70*0.7071
			// is about 44.55. Times 4/16 and 10 that gives about 111.4, and dividing by the root
			// of about 1.472 gives about 75.7.
			var result = TimesFactor * (PhiOmega * 2 * 0.6 * F_EXX * Math.Sqrt(2) / 2 * DW / 16 * GlobalUnitSystem.Length.In * L_angle / Math.Sqrt(1 + 12.96 * Math.Pow(e_Angle, 2) / Math.Pow(L_angle, 2)));

			if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_EXX, DW, L_angle, e_Angle, result);
			return result;
		}

		public static double Calc(double PhiOmega, double F_EXX, double DW, double L_angle, double e_Angle)
		{
			var result = PhiOmega * 2 * 0.6 * F_EXX * Math.Sqrt(2) / 2 * DW / 16 * GlobalUnitSystem.Length.In * L_angle / Math.Sqrt(1 + 12.96 * Math.Pow(e_Angle, 2) / Math.Pow(L_angle, 2));

			if (IsLogginActive()) WriteToLog(1, PhiOmega, F_EXX, DW, L_angle, e_Angle, result);
			return result;
		}
	}
}
