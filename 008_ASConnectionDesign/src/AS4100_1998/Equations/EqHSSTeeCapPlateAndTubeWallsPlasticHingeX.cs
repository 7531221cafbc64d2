/*
 * Computes a rotation depth as the square root of half the product of tube thickness and diameter,
 * times an optional factor, and logs it when logging is active. Its result carries the x_hs label
 * that the hinge capacity equation uses as a divisor.
 */
#region Using Directives
using System;


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeX : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t, double d, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8}*{9}/2){1}1/2{1}) = {7} * (({10}*{11}/2){1}1/2{1}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.x_hs_RotationDepth), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), Nomenclature.DisplayName(Variables.t_TubeThickness), Nomenclature.DisplayName(Variables.d_TubeDiameter), 
						DoubleExtension.ToSmartString(t, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.LENGTH3, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = ({7}*{8}/2){1}1/2{1} = ({9}*{10}/2){1}1/2{1} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.x_hs_RotationDepth),
						Nomenclature.DisplayName(Variables.t_TubeThickness), Nomenclature.DisplayName(Variables.d_TubeDiameter),
						DoubleExtension.ToSmartString(t, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.LENGTH3, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double t, double d)
		{
			double Result;

			// Example: t = 6 and d = 100 give sqrt(300) ≈ 17.32. The factor is applied after the
			// root, so a factor of 2 doubles the depth rather than scaling t*d. A negative product
			// makes Math.Sqrt return NaN.
			Result = TimesFactor * (Math.Sqrt(t*d/2));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, d, Result);
			}
			return Result;
		}

		public static double Calc(double t, double d)
		{
			return Calc(1, t, d);
		}
	}
}
