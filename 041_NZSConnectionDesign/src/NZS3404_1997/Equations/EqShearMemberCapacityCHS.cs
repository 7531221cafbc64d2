/*
 * Gives a shear capacity as phi * 0.36 * phi_m * f_y * A_e and, when logging is active, writes the
 * substituted equation using HSS mitred-knee display names. The overload with TimesFactor
 * multiplies the product afterward, and the other passes 1 to the logger. Both reduction factors
 * scale the result together, so the value is linear in each input.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqShearMemberCapacityCHS : EqEquation
	{
		static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y, double A_e, double Result)
		{
			// When the multiplier is shown, placeholder {7} appears twice in the template, so the
			// factor is printed on both the symbolic side and the numeric side of the equation.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*0.36*({9}*{10})*{11}) = {7} * ({12}*0.36*({13}*{14})*{15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(20), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureHSSMitredKnee.DisplayName(21), NomenclatureHSSMitredKnee.DisplayName(9),
						NomenclatureHSSMitredKnee.DisplayName(10), NomenclatureHSSMitredKnee.DisplayName(22),
						phi.ToSmartString(DataType.Unitless), phi_m.ToSmartString(DataType.Unitless),
						f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"Sec. 5.11.4.2", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*0.36*({8}*{9})*{10} = {11}*0.36*({12}*{13})*{14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(20),
						NomenclatureHSSMitredKnee.DisplayName(21), NomenclatureHSSMitredKnee.DisplayName(9),
						NomenclatureHSSMitredKnee.DisplayName(10), NomenclatureHSSMitredKnee.DisplayName(22),
						phi.ToSmartString(DataType.Unitless), phi_m.ToSmartString(DataType.Unitless),
						f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"Sec. 5.11.4.2", EQuationPriority.Low);
		}

		/// <summary>EqShearMemberCapacityCHS (kN)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="phi">Strength Reduction Factor</param>
		/// <param name="phi_m">Strength reduction factor</param>
		/// <param name="f_y">Yield stress (MPa)</param>
		/// <param name="A_e">Area of Mitre Plate (mm^2)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double phi, double phi_m, double f_y, double A_e)
		{
			// Example: phi = 0.9, phi_m = 1.0, f_y = 350 MPa and A_e = 2000 mm² give 0.9 * 0.36 *
			// 350 * 2000 = 226800 N, about 226.8 kN. A TimesFactor of 2 doubles this to 453.6 kN.
			Double Result = TimesFactor * (phi * 0.36 * (phi_m * f_y) * A_e);
			if (IsLogginActive())
				WriteToLog(TimesFactor, phi, phi_m, f_y, A_e, Result);
			return Result;
		}
		/// <summary>EqShearMemberCapacityCHS (kN)</summary>
		/// <param name="phi">Strength Reduction Factor</param>
		/// <param name="phi_m">Strength reduction factor</param>
		/// <param name="f_y">Yield stress (MPa)</param>
		/// <param name="A_e">Area of Mitre Plate (mm^2)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double phi, double phi_m, double f_y, double A_e)
		{
			// A zero for any input makes the capacity zero, and no range check is made on either
			// factor.
			Double Result = phi * 0.36 * (phi_m * f_y) * A_e;
			if (IsLogginActive())
				WriteToLog(1, phi, phi_m, f_y, A_e, Result);
			return Result;
		}

	}
}
