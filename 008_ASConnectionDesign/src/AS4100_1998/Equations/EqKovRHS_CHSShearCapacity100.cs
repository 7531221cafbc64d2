/*
 * Computes phi*0.58*f_u2*π/4*(3*d_2 + d_e2)*t_2/sin(theta_2), with theta_2 in degrees via
 * MathEx.SinDeg, optionally times a factor. When logging is active, it logs the formula under DG27
 * Sec. 3.11.5. The plain Calc overload passes 1.0 to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqKovRHS_CHSShearCapacity100 : EqEquation
{
	/// <summary>
	/// The array lengths, 21 and 20, equal the number of placeholders in each template ({0} to {20}
	/// and {0} to {19}), so adding a term means growing the array and renumbering. The factored
	/// template also places the factor at {7}, which shifts later indices up by one.
	/// </summary>
	private static void WriteToLog(double TimesFactor, double phi, double f_u2, double d_2, double d_e2, double t_2, double theta_2, double Result)
	{
		if (MustApplyTimesFactor(TimesFactor))
		{
			AddEquationToLog(@"{6} = {7} * ({8}*0.58*{9}*π/4*(3*{10} + {11})*{12}/SinDeg({13})) = {7} * ({14}*0.58*{15}*π/4*(3*{16} + {17})*{18}/SinDeg({19})) = {5}{20}{5}", new string[21]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(198),
				DoubleExtension.ToSmartString(TimesFactor, DataType.TIMESFACTOR),
				Nomenclature.DisplayName(157),
				Nomenclature.DisplayName(85),
				Nomenclature.DisplayName(45),
				Nomenclature.DisplayName(196),
				Nomenclature.DisplayName(180),
				Nomenclature.DisplayName(186),
				DoubleExtension.ToSmartString(phi, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(f_u2, DataType.INTEGER, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_e2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(theta_2, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(Result, DataType.WEIGHT, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.5", EQuationPriority.Medium);
		}
		else
		{
			AddEquationToLog(@"{6} = {7}*0.58*{8}*π/4*(3*{9} + {10})*{11}/SinDeg({12}) = {13}*0.58*{14}*π/4*(3*{15} + {16})*{17}/SinDeg({18}) = {5}{19}{5}", new string[20]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(198),
				Nomenclature.DisplayName(157),
				Nomenclature.DisplayName(85),
				Nomenclature.DisplayName(45),
				Nomenclature.DisplayName(196),
				Nomenclature.DisplayName(180),
				Nomenclature.DisplayName(186),
				DoubleExtension.ToSmartString(phi, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(f_u2, DataType.INTEGER, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_e2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(theta_2, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(Result, DataType.WEIGHT, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.5", EQuationPriority.Medium);
		}
	}

	public static double Calc(double TimesFactor, double phi, double f_u2, double d_2, double d_e2, double t_2, double theta_2)
	{
		// The product is evaluated left to right, and the factor multiplies the finished product.
		// Example: phi 0.9, f_u2 450, d_2 100, d_e2 60, t_2 5 and theta_2 90 give 0.9*0.58*450 =
		// 234.9; times π/4 that is ≈ 184.5, then times 360 and times 5 it is ≈ 3.32e5.
		double num = TimesFactor * (phi * 0.58 * f_u2 * Math.PI / 4.0 * (3.0 * d_2 + d_e2) * t_2 / MathEx.SinDeg(theta_2));
		if (IsLogginActive())
		{
			WriteToLog(TimesFactor, phi, f_u2, d_2, d_e2, t_2, theta_2, num);
		}
		return num;
	}

	public static double Calc(double phi, double f_u2, double d_2, double d_e2, double t_2, double theta_2)
	{
		// In the bracket d_2 counts three times as much as d_e2. With the numbers above but d_2
		// 200, the bracket goes from 360 to 660, so the result grows by about 1.83 times.
		double num = phi * 0.58 * f_u2 * Math.PI / 4.0 * (3.0 * d_2 + d_e2) * t_2 / MathEx.SinDeg(theta_2);
		if (IsLogginActive())
		{
			WriteToLog(1.0, phi, f_u2, d_2, d_e2, t_2, theta_2, num);
		}
		return num;
	}
}
}
