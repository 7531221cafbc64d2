/*
 * Computes a plastic moment capacity of the tube wall as thickness squared times a reduction
 * factor times yield stress, divided by four and times an optional factor, and logs it when
 * logging is active. The result is formatted as MOMENT_T, not the MOMENT type used by the cap
 * plate equation. It carries the m_pt label that the hinge capacity equation takes as an input.
 */
#region Using Directives
using System;


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpt : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t, double phi_m, double f_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}{1}2{1}*{9}*{10}/4) = {7} * ({11}{1}2{1}*{12}*{13}/4) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.m_pt_PlasticMomentCapacityOfTube), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), Nomenclature.DisplayName(Variables.t_TubeThickness), Nomenclature.DisplayName(Variables.phi_m_MaterialStrengthReductionFactor), 
						Nomenclature.DisplayName(Variables.f_y_YieldStress), DoubleExtension.ToSmartString(t, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_m, DataType.PFACTOR), 
						DoubleExtension.ToSmartString(f_y, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MOMENT_T, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}{1}2{1}*{8}*{9}/4 = {10}{1}2{1}*{11}*{12}/4 = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.m_pt_PlasticMomentCapacityOfTube),
						Nomenclature.DisplayName(Variables.t_TubeThickness), Nomenclature.DisplayName(Variables.phi_m_MaterialStrengthReductionFactor), Nomenclature.DisplayName(Variables.f_y_YieldStress),
						DoubleExtension.ToSmartString(t, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_m, DataType.PFACTOR),
						DoubleExtension.ToSmartString(f_y, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MOMENT_T, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double t, double phi_m, double f_y)
		{
			double Result;

			// Example: t = 5, phi_m = 0.9 and f_y = 350 give 25*0.9*350/4 = 1968.75. Unlike the
			// cap plate equation, there is no width term, so the value is per unit length of wall
			// in whatever length unit t is given.
			Result = TimesFactor * (Math.Pow(t, 2) * phi_m * f_y / 4);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, phi_m, f_y, Result);
			}
			return Result;
		}

		/// <summary>
		/// Keeps the argument order t, phi_m, f_y of the four-argument overload and fixes the
		/// factor at 1.
		/// </summary>
		public static double Calc(double t, double phi_m, double f_y)
		{
			return Calc(1, t, phi_m, f_y);
		}
	}
}
