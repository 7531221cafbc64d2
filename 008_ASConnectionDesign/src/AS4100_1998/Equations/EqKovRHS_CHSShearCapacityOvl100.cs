/*
 * Computes a capacity as the sum of two parts, each of the form 0.58*f_u*(length
 * term)*t/sin(theta), and multiplies that sum by phi*π/4 and an optional factor. The first part's
 * length term shrinks as the percentage Ov rises, and the second part scales d_e2 by c_s. When
 * logging is active, WriteToLog records the template with symbols and substituted values under
 * DG27 Sec. 3.11.5. The plain overload passes 1.0 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqKovRHS_CHSShearCapacityOvl100 : EqEquation
{
	/// <summary>
	/// Parameters follow the order of Calc, and the array entries follow the template. In the
	/// factored form, {8} to {20} are symbol names, {21} to {33} are the values in the same order
	/// and {34} is the result. The plain form omits the factor at {7}, so each later index is one
	/// lower and the array holds 34 entries instead of 35.
	/// </summary>
	private static void WriteToLog(double TimesFactor, double phi, double f_u1, double Ov, double d_1, double d_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double d_e2, double t_2, double theta_2, double Result)
	{
		if (MustApplyTimesFactor(TimesFactor))
		{
			// The grouping shown here matches Calc: 0.58*f_u1 multiplies the sum of the (100 -
			// Ov)/100*2*d_1 part and d_e1. Change the string and the formula
			// together.
			AddEquationToLog(@"{6} = {7} * ({8}*π/4*(0.58*{9}*((100 - {10})/100*2*{11} + {12})*{13}/SinDeg({14}) + 0.58*{15}*(2*{16} + {17}*{18})*{19}/SinDeg({20}))) = {7} * ({21}*π/4*(0.58*{22}*((100 - {23})/100*2*{24} + {25})*{26}/SinDeg({27}) + 0.58*{28}*(2*{29} + {30}*{31})*{32}/SinDeg({33}))) = {5}{34}{5}", new string[35]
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
				Nomenclature.DisplayName(84),
				Nomenclature.DisplayName(155),
				Nomenclature.DisplayName(44),
				Nomenclature.DisplayName(47),
				Nomenclature.DisplayName(179),
				Nomenclature.DisplayName(185),
				Nomenclature.DisplayName(85),
				Nomenclature.DisplayName(45),
				Nomenclature.DisplayName(197),
				Nomenclature.DisplayName(196),
				Nomenclature.DisplayName(180),
				Nomenclature.DisplayName(186),
				DoubleExtension.ToSmartString(phi, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(f_u1, DataType.INTEGER, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Ov, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(d_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_e1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(theta_1, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(f_u2, DataType.INTEGER, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(c_s, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(d_e2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(theta_2, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(Result, DataType.WEIGHT, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.5", EQuationPriority.Medium);
		}
		else
		{
			// This template keeps the same grouping as the factored one, without the leading
			// factor and its outer parentheses.
			AddEquationToLog(@"{6} = {7}*π/4*(0.58*{8}*((100 - {9})/100*2*{10} + {11})*{12}/SinDeg({13}) + 0.58*{14}*(2*{15} + {16}*{17})*{18}/SinDeg({19})) = {20}*π/4*(0.58*{21}*((100 - {22})/100*2*{23} + {24})*{25}/SinDeg({26}) + 0.58*{27}*(2*{28} + {29}*{30})*{31}/SinDeg({32})) = {5}{33}{5}", new string[34]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(198),
				Nomenclature.DisplayName(157),
				Nomenclature.DisplayName(84),
				Nomenclature.DisplayName(155),
				Nomenclature.DisplayName(44),
				Nomenclature.DisplayName(47),
				Nomenclature.DisplayName(179),
				Nomenclature.DisplayName(185),
				Nomenclature.DisplayName(85),
				Nomenclature.DisplayName(45),
				Nomenclature.DisplayName(197),
				Nomenclature.DisplayName(196),
				Nomenclature.DisplayName(180),
				Nomenclature.DisplayName(186),
				DoubleExtension.ToSmartString(phi, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(f_u1, DataType.INTEGER, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Ov, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(d_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_e1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(theta_1, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(f_u2, DataType.INTEGER, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(d_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(c_s, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(d_e2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_2, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(theta_2, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(Result, DataType.WEIGHT, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.5", EQuationPriority.Medium);
		}
	}

	/// <summary>
	/// Ov is a percentage. At Ov = 100 the 2*d_1 contribution vanishes, leaving
	/// 0.58*f_u1*d_e1*t_1/sin(theta_1) in the first part. Both angles are in degrees, and either angle near 0
	/// sends its part toward infinity.
	/// </summary>
	public static double Calc(double TimesFactor, double phi, double f_u1, double Ov, double d_1, double d_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double d_e2, double t_2, double theta_2)
	{
		// Example: phi 0.9, f_u 450 for both braces, Ov 80, d 100, d_e 60, t 5, c_s 1, both angles
		// 90. The first part is 0.58*450*(0.2*200 + 60)*5 = 130500. The second part is
		// 0.58*450*260*5 = 339300. Multiplying the sum by 0.9*π/4 gives ≈ 3.32e5.
		double num = TimesFactor * (phi * Math.PI / 4.0 * (0.58 * f_u1 * ((100.0 - Ov) / 100.0 * 2.0 * d_1 + d_e1) * t_1 / MathEx.SinDeg(theta_1) + 0.58 * f_u2 * (2.0 * d_2 + c_s * d_e2) * t_2 / MathEx.SinDeg(theta_2)));
		// The result is computed before logging, so the log shows the same value that is returned.
		if (IsLogginActive())
		{
			WriteToLog(TimesFactor, phi, f_u1, Ov, d_1, d_e1, t_1, theta_1, f_u2, d_2, c_s, d_e2, t_2, theta_2, num);
		}
		return num;
	}

	/// <summary>
	/// This is the same expression as the factored overload, without the outer factor. An Ov of 0
	/// keeps the full 2*d_1: with the factored overload's example inputs but Ov 0, the first part
	/// becomes 0.58*450*260*5 = 339300, equal to the second, and the result is 0.9*π/4*678600 ≈
	/// 4.80e5. An Ov above 100 turns the 2*d_1 contribution negative, and nothing limits it.
	/// </summary>
	public static double Calc(double phi, double f_u1, double Ov, double d_1, double d_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double d_e2, double t_2, double theta_2)
	{
		// Each angle divides only its own part, so an angle near 0 on one side dominates the sum
		// even when the other angle is ordinary. A c_s of 0 drops d_e2, leaving 2*d_2 alone in the
		// second bracket.
		double num = phi * Math.PI / 4.0 * (0.58 * f_u1 * ((100.0 - Ov) / 100.0 * 2.0 * d_1 + d_e1) * t_1 / MathEx.SinDeg(theta_1) + 0.58 * f_u2 * (2.0 * d_2 + c_s * d_e2) * t_2 / MathEx.SinDeg(theta_2));
		if (IsLogginActive())
		{
			WriteToLog(1.0, phi, f_u1, Ov, d_1, d_e1, t_1, theta_1, f_u2, d_2, c_s, d_e2, t_2, theta_2, num);
		}
		return num;
	}
}
}
