/*
 * Computes a compressive resistance as Phi*A*F_y divided by (1 + Lambda^(2n))^(1/n), with an
 * optional factor, and records the substituted formula in the log. Unlike the lower-priority
 * entries elsewhere here, both of its log layouts are added at high priority. Each Calc overload
 * evaluates the expression and then, if IsLogginActive is true, passes every input plus the result
 * to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqPlateAxialCompression : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Phi, double A, double F_y, double Lambda, double n, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Marker {1} brackets each exponent in the text, so the nested powers read as
				// (2*n) and (1/n) around the denominator.
				AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/(1 + {11}{1}(2*{12}){1}){1}(1/{12}){1}) = {7} * (({13}*{14}*{15})/(1 + {16}{1}(2*{17}){1}){1}(1/{17}){1}) = {5}{18}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(56),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureStiffeners.DisplayName(52),
					NomenclatureStiffeners.DisplayName(53),
					NomenclatureStiffeners.DisplayName(17),
					NomenclatureStiffeners.DisplayName(54),
					NomenclatureStiffeners.DisplayName(55),
					Phi.ToSmartString(DataType.Unitless),
					A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Lambda.ToSmartString(DataType.Unitless),
					n.ToSmartString(DataType.Unitless),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "Cl. 13.3.1", EQuationPriority.High);
				return;
			}
			AddEquationToLog("{6} = ({7}*{8}*{9})/(1 + {10}{1}(2*{11}){1}){1}(1/{11}){1} = ({12}*{13}*{14})/(1 + {15}{1}(2*{16}){1}){1}(1/{16}){1} = {5}{17}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(56),
				NomenclatureStiffeners.DisplayName(52),
				NomenclatureStiffeners.DisplayName(53),
				NomenclatureStiffeners.DisplayName(17),
				NomenclatureStiffeners.DisplayName(54),
				NomenclatureStiffeners.DisplayName(55),
				Phi.ToSmartString(DataType.Unitless),
				A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Lambda.ToSmartString(DataType.Unitless),
				n.ToSmartString(DataType.Unitless),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "Cl. 13.3.1", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double Phi, double A, double F_y, double Lambda, double n)
		{
			// Example: Phi = 0.9, A = 1000, F_y = 350, Lambda = 1, n = 1 gives 315000 / (1 + 1)^1
			// = 157500. With Lambda = 0 the denominator is 1 and the full 315000 remains. n must
			// be nonzero, because 1/n is the outer exponent.
			double num = TimesFactor * (Phi * A * F_y / Math.Pow(1.0 + Math.Pow(Lambda, 2.0 * n), 1.0 / n));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Phi, A, F_y, Lambda, n, num);
			}
			return num;
		}

		public static double Calc(double Phi, double A, double F_y, double Lambda, double n)
		{
			double num = Phi * A * F_y / Math.Pow(1.0 + Math.Pow(Lambda, 2.0 * n), 1.0 / n);
			if (IsLogginActive())
			{
				WriteToLog(1.0, Phi, A, F_y, Lambda, n, num);
			}
			return num;
		}
	}
}
