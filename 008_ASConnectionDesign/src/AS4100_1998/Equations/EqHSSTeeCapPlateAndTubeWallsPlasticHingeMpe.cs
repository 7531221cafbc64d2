/*
 * Computes a plate hinge capacity for a cap plate as yield stress times width times thickness
 * squared, divided by four and times an optional factor, and logs it when logging is active. Its
 * result carries the M_pe label that the hinge capacity equation takes as an input. It has the
 * same form as the minor axis bending capacity of the loaded HSS, but uses the cap plate
 * variables.
 */
#region Using Directives
using System;


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpe : EqEquation
	{
		/// <summary>
		/// Only formats the entry; the result is passed in so that the logged value matches what
		/// Calc returns.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double f_ycp, double b_cp, double t_cp, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.M_pe_PlateHingeCapacity), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), Nomenclature.DisplayName(Variables.f_ycp_YieldStress_CapPlate), Nomenclature.DisplayName(Variables.b_cp_WidthofCapPlate), Nomenclature.DisplayName(Variables.t_cp_ThicknessofCapPlate),
						DoubleExtension.ToSmartString(f_ycp, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_cp, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_cp, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MOMENT, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.M_pe_PlateHingeCapacity),
						Nomenclature.DisplayName(Variables.f_ycp_YieldStress_CapPlate), Nomenclature.DisplayName(Variables.b_cp_WidthofCapPlate), Nomenclature.DisplayName(Variables.t_cp_ThicknessofCapPlate),
						DoubleExtension.ToSmartString(f_ycp, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_cp, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_cp, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MOMENT, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double f_ycp, double b_cp, double t_cp)
		{
			double Result;

			// Example: f_ycp = 250, b_cp = 200 and t_cp = 10 give 250*200*100/4 = 1,250,000 before
			// the factor. Doubling t_cp quadruples the result.
			Result = TimesFactor * (f_ycp * b_cp * Math.Pow(t_cp, 2) / 4);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, f_ycp, b_cp, t_cp, Result);
			}
			return Result;

		}

		public static double Calc(double f_ycp, double b_cp, double t_cp)
		{
			return Calc(1, f_ycp, b_cp, t_cp);
		}
	}
}
