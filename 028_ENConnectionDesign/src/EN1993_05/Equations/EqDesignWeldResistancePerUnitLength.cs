/*
 * Computes a weld resistance per unit length as f_vwd * a * Kweld, optionally multiplied by a
 * factor. When logging is active, it records the equation with its values filled in. Both Calc
 * overloads compute the value first and then pass it to WriteToLog, so the log shows exactly what
 * is returned. The three-argument overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqDesignWeldResistancePerUnitLength : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double f_vwd, double a, double Kweld, double Result)
		{
			// When MustApplyTimesFactor returns false, the template without the factor is used.
			// Its array has 14 entries instead of 15, and each value index after {6} moves down by
			// one.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[15]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(190),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(188),
					Nomenclature.DisplayName(0),
					Nomenclature.DisplayName(287),
					f_vwd.ToSmartString(DataType.V505_j011, "{2}[", "]{2}"),
					a.ToSmartString(DataType.V100_j002, "{2}[", "]{2}"),
					Kweld.ToSmartString(),
					Result.ToSmartString(DataType.V505_j002, "{2}[", "]{2}")
				}, "Eq. 4.3");
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[14]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(190),
					Nomenclature.DisplayName(188),
					Nomenclature.DisplayName(0),
					Nomenclature.DisplayName(287),
					f_vwd.ToSmartString(DataType.V505_j011, "{2}[", "]{2}"),
					a.ToSmartString(DataType.V100_j002, "{2}[", "]{2}"),
					Kweld.ToSmartString(),
					Result.ToSmartString(DataType.V505_j002, "{2}[", "]{2}")
				}, "Eq. 4.3");
			}
		}

		public static double Calc(double TimesFactor, double f_vwd, double a, double Kweld)
		{
			// Example: factor 2, f_vwd 0.2, a 5 and Kweld 1 give 2 * (0.2*5*1) = 2.0.
			double num = TimesFactor * (f_vwd * a * Kweld);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, f_vwd, a, Kweld, num);
			}
			return num;
		}

		public static double Calc(double f_vwd, double a, double Kweld)
		{
			double num = f_vwd * a * Kweld;
			if (IsLogginActive())
			{
				WriteToLog(1.0, f_vwd, a, Kweld, num);
			}
			return num;
		}
	}
}
