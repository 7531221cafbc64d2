/*
 * Computes (Ov/50)·2·d_1 + b_e1 + b_eov − 4·t_1, optionally times a factor, so the d_1
 * contribution grows linearly with Ov. Each Calc computes the value first and then, only if
 * inherited logging is active, passes all inputs and the result to WriteToLog. WriteToLog renders
 * the formula with Nomenclature display names and length-formatted values. The class keeps no
 * state; its logging and unit formatting come from static EqEquation members.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHSChordRHSBranchLbeff2550 : EqEquation
	{
		/// <summary>
		/// Lengths are wrapped in "{2}[" and "]{2}" like the other Nomenclature-based equations,
		/// while Ov is formatted without a DataType.
		/// </summary>
		static void WriteToLog(double TimesFactor, double Ov, double d_1, double b_e1, double b_eov, double t_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
            {
				// Scaled layout: the label goes in slot 6, the factor in slot 7, the five display
				// names in 8–12 and the values in 13–18, as the trailing index notes mark.
				AddEquationToLog("{6} = {7} * (({8}/50)*2*{9} + {10} + {11} - 4*{12}) = {7} * (({13}/50)*2*{14} + {15} + {16} - 4*{17}) = {5}{18}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(117),                                                                            // [6]
					TimesFactor.ToSmartString(),                                                                                     // [7]
					Nomenclature.DisplayName(155), Nomenclature.DisplayName(44), Nomenclature.DisplayName(12), Nomenclature.DisplayName(15), Nomenclature.DisplayName(179),
					Ov.ToSmartString(),                                                                                              // [13]
					d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [14]
					b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                             // [15]
					b_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [16]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [17]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                                                            // [18]
				}, "DG27 Sec. 3.11.3", Priority: EQuationPriority.Medium);
			}
			else
            {
				// Unscaled layout: with no factor slot, the label and names fill 6–11 and the
				// values fill 12–17.
				AddEquationToLog("{6} = ({7}/50)*2*{8} + {9} + {10} - 4*{11} = ({12}/50)*2*{13} + {14} + {15} - 4*{16} = {5}{17}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(117), Nomenclature.DisplayName(155),                                      // [6]
					Nomenclature.DisplayName(44), Nomenclature.DisplayName(12), Nomenclature.DisplayName(15), Nomenclature.DisplayName(179),
					Ov.ToSmartString(),                                                                                              // [12]
					d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [13]
					b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                             // [14]
					b_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [15]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [16]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                           // [17]
				}, "DG27 Sec. 3.11.3", Priority: EQuationPriority.Medium);
			}
		}

		/// <summary>Equation of DG27 Sec. 3.11.3</summary>
		public static double Calc(double TimesFactor, double Ov, double d_1, double b_e1, double b_eov, double t_1)
		{
			// Ov is a double, so Ov/50 is floating-point division, and the expression evaluates as
			// ((Ov/50)·2)·d_1. Example Ov=25, d_1=100, b_e1=60, b_eov=80, t_1=5: 0.5·2·100=100,
			// then +60+80−20 gives 220. At Ov=50 the first term becomes 2·d_1, the same shape as
			// the RHS Lbeff100 bracket with b_e1 in place of b_1. Ov=0 drops the d_1 term
			// entirely.
			double Result = TimesFactor * ((Ov / 50 * 2 * d_1) + b_e1 + b_eov - 4 * t_1);
			if (IsLogginActive())
				WriteToLog(TimesFactor, Ov, d_1, b_e1, b_eov, t_1, Result);
			return Result;
		}

		/// <summary>Equation of DG27 Sec. 3.11.3</summary>
		public static double Calc(double Ov, double d_1, double b_e1, double b_eov, double t_1)
		{
			// Unscaled form; it logs with factor 1 so MustApplyTimesFactor can select the shorter
			// template.
			double Result = (Ov / 50 * 2 * d_1) + b_e1 + b_eov - 4 * t_1;
			if (IsLogginActive())
				WriteToLog(1, Ov, d_1, b_e1, b_eov, t_1, Result);
			return Result;
		}
	}
}
