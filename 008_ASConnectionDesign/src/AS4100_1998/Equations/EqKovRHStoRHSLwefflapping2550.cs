/*
 * Computes (Ov/50)*2*d_side + b_e1 + b_eov - 4*t_1, optionally times TimesFactor, and logs the
 * working when logging is active. Ov scales only the side term. Calc computes before it logs, so
 * the log never alters the result, and WriteToLog chooses between a scaled and a plain template
 * via MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqKovRHStoRHSLwefflapping2550 : EqEquation
{
	/// <summary>
	/// The arrays are sized at 19 and 18 entries and must match their initializers exactly. In the
	/// scaled template the formatted TimesFactor sits at entry 7 and is reused at both steps. Ov is
	/// shown once as a label and once as a value.
	/// </summary>
	private static void WriteToLog(double TimesFactor, double Ov, double d_side, double b_e1, double b_eov, double t_1, double Result)
	{
		if (MustApplyTimesFactor(TimesFactor))
		{
			AddEquationToLog(@"{6} = {7} * (({8}/50)*2*{9} + {10} + {11} - 4*{12}) = {7} * (({13}/50)*2*{14} + {15} + {16} - 4*{17}) = {5}{18}{5}", new string[19]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(214),
				DoubleExtension.ToSmartString(TimesFactor, DataType.TIMESFACTOR),
				Nomenclature.DisplayName(155),
				Nomenclature.DisplayName(215),
				Nomenclature.DisplayName(12),
				Nomenclature.DisplayName(15),
				Nomenclature.DisplayName(179),
				DoubleExtension.ToSmartString(Ov, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(d_side, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_e1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_eov, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, DataType.SMALLLENGTH, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
		}
		else
		{
			AddEquationToLog(@"{6} = ({7}/50)*2*{8} + {9} + {10} - 4*{11} = ({12}/50)*2*{13} + {14} + {15} - 4*{16} = {5}{17}{5}", new string[18]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(214),
				Nomenclature.DisplayName(155),
				Nomenclature.DisplayName(215),
				Nomenclature.DisplayName(12),
				Nomenclature.DisplayName(15),
				Nomenclature.DisplayName(179),
				DoubleExtension.ToSmartString(Ov, DataType.TIMESFACTOR),
				DoubleExtension.ToSmartString(d_side, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_e1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_eov, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_1, DataType.SMALLLENGTH, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, DataType.SMALLLENGTH, "{2}[", "]{2}")
			}, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
		}
	}

	public static double Calc(double TimesFactor, double Ov, double d_side, double b_e1, double b_eov, double t_1)
	{
		// Example: Ov 50 makes the side term 1*2*d_side, and Ov 25 halves it. With d_side 100,
		// b_e1 80, b_eov 60, t_1 5 and Ov 25, the sum is 100 + 80 + 60 - 20 = 220. Ov 0 removes
		// the side term, and nothing clamps Ov to a range.
		double num = TimesFactor * (Ov / 50.0 * 2.0 * d_side + b_e1 + b_eov - 4.0 * t_1);
		if (IsLogginActive())
		{
			WriteToLog(TimesFactor, Ov, d_side, b_e1, b_eov, t_1, num);
		}
		return num;
	}

	public static double Calc(double Ov, double d_side, double b_e1, double b_eov, double t_1)
	{
		// Unscaled form; it is logged with a factor of 1.0 so the plain template can be chosen.
		double num = Ov / 50.0 * 2.0 * d_side + b_e1 + b_eov - 4.0 * t_1;
		if (IsLogginActive())
		{
			WriteToLog(1.0, Ov, d_side, b_e1, b_eov, t_1, num);
		}
		return num;
	}
}
}
