/*
 * Computes 2*d_side + b_e1 + b_eov - 4*t_1, optionally multiplied by TimesFactor, and writes the
 * working to the equation log when logging is active. The arithmetic matches the b_1 variant; only
 * the input name and its logged label entry differ. Calc always computes first and logs second.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqKovRHStoRHSLwefflapping50100 : EqEquation
{
	/// <summary>
	/// The array sizes 17 and 16 must match the entries listed. Placeholders {8} to {11} in the
	/// scaled template and {7} to {10} in the plain one are labels, and the rest are values. The
	/// scaled template shifts every entry after 7 up by one.
	/// </summary>
	private static void WriteToLog(double TimesFactor, double d_side, double b_e1, double b_eov, double t_1, double Result)
	{
		if (MustApplyTimesFactor(TimesFactor))
		{
			AddEquationToLog(@"{6} = {7} * (2*{8} + {9} + {10} - 4*{11}) = {7} * (2*{12} + {13} + {14} - 4*{15}) = {5}{16}{5}", new string[17]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(214),
				DoubleExtension.ToSmartString(TimesFactor, DataType.TIMESFACTOR),
				Nomenclature.DisplayName(215),
				Nomenclature.DisplayName(12),
				Nomenclature.DisplayName(15),
				Nomenclature.DisplayName(179),
				DoubleExtension.ToSmartString(d_side, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_e1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_eov, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, DataType.SMALLLENGTH, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
		}
		else
		{
			AddEquationToLog(@"{6} = 2*{7} + {8} + {9} - 4*{10} = 2*{11} + {12} + {13} - 4*{14} = {5}{15}{5}", new string[16]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(214),
				Nomenclature.DisplayName(215),
				Nomenclature.DisplayName(12),
				Nomenclature.DisplayName(15),
				Nomenclature.DisplayName(179),
				DoubleExtension.ToSmartString(d_side, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_e1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_eov, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, DataType.SMALLLENGTH, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
		}
	}

	public static double Calc(double TimesFactor, double d_side, double b_e1, double b_eov, double t_1)
	{
		// Example: d_side 100, b_e1 80, b_eov 60, t_1 5 give 320 before the factor is applied.
		// Negative results pass through unchanged.
		double num = TimesFactor * (2.0 * d_side + b_e1 + b_eov - 4.0 * t_1);
		if (IsLogginActive())
		{
			WriteToLog(TimesFactor, d_side, b_e1, b_eov, t_1, num);
		}
		return num;
	}

	public static double Calc(double d_side, double b_e1, double b_eov, double t_1)
	{
		// Unscaled form; it passes 1.0 so the log can show the plain template.
		double num = 2.0 * d_side + b_e1 + b_eov - 4.0 * t_1;
		if (IsLogginActive())
		{
			WriteToLog(1.0, d_side, b_e1, b_eov, t_1, num);
		}
		return num;
	}
}
}
