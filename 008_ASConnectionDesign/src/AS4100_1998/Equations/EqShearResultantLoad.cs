/*
 * Combines two orthogonal shear components into their vector resultant, the square root of V_x
 * squared plus V_y squared, optionally multiplied by a factor. It logs the working when equation
 * logging is active. The factored and plain overloads share one log writer, and the plain one
 * passes 1.0 so its log entry matches the unscaled result.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqShearResultantLoad : EqEquation
	{
		/// <summary>
		/// The factored template puts the factor at {7}, so the symbol names start at {8} and the
		/// formatted forces at {10}. The early return stops the unfactored template from being
		/// logged as well.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double V_x, double V_y, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ((({8}){1}2.0{1} + ({9}){1}2.0{1}){1}1/2{1}) = {7} * ((({10}){1}2.0{1} + ({11}){1}2.0{1}){1}1/2{1}) = {5}{12}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(109),
						DoubleExtension.ToSmartString(TimesFactor, DataType.Integer),
						Nomenclature.DisplayName(110),
						Nomenclature.DisplayName(111),
						DoubleExtension.ToSmartString(V_x, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(V_y, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"ASI DG7 Sec. 9.4",
					EQuationPriority.Medium
				);
				return;
			}
			EqEquation.AddEquationToLog(
				"{6} = (({7}){1}2.0{1} + ({8}){1}2.0{1}){1}1/2{1} = (({9}){1}2.0{1} + ({10}){1}2.0{1}){1}1/2{1} = {5}{11}{5}",
				new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(109),
					Nomenclature.DisplayName(110),
					Nomenclature.DisplayName(111),
					DoubleExtension.ToSmartString(V_x, DataType.Force, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(V_y, DataType.Force, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
				},
				"ASI DG7 Sec. 9.4", EQuationPriority.Medium
			);
		}

		public static double Calc(double TimesFactor, double V_x, double V_y)
		{
			// Example: V_x 30 and V_y 40 give 50, and a factor of 2 gives 100. The signs of the
			// components do not matter because each is squared.
			double result = TimesFactor * System.Math.Sqrt(System.Math.Pow(V_x, 2.0) + System.Math.Pow(V_y, 2.0));
			if (EqEquation.IsLogginActive())
			{
				EqShearResultantLoad.WriteToLog(TimesFactor, V_x, V_y, result);
			}
			return result;
		}

		public static double Calc(double V_x, double V_y)
		{
			double result = System.Math.Sqrt(System.Math.Pow(V_x, 2.0) + System.Math.Pow(V_y, 2.0));
			if (EqEquation.IsLogginActive())
			{
				EqShearResultantLoad.WriteToLog(1.0, V_x, V_y, result);
			}
			return result;
		}
	}
}
