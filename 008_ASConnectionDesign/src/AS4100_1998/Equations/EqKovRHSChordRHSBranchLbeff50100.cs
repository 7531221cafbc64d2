/*
 * Computes a length term as 2*d_1 + b_e1 + b_eov - 4*t_1, optionally scaled by a factor. When
 * logging is active, it writes the formula to the equation log under DG27 Sec. 3.11.3, with its
 * symbols and substituted values. Both public Calc overloads evaluate the same expression, and the
 * one without a factor passes 1 to WriteToLog. The logged template mirrors the arithmetic, so a
 * change to one needs the same change to the other.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHSChordRHSBranchLbeff50100 : EqEquation
	{
		/// <summary>
		/// Entries 0 to 5 of each array fill placeholders {0} to {5}: {5} wraps the result, and {2}
		/// wraps every length value through the "{2}[" and "]{2}" affixes. The factored template
		/// carries the factor at {7}, so each later index sits one higher than in the plain
		/// template.
		/// </summary>
		static void WriteToLog(double TimesFactor, double d_1, double b_e1, double b_eov, double t_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
            {
				AddEquationToLog("{6} = {7} * (2*{8} + {9} + {10} - 4*{11}) = {7} * (2*{12} + {13} + {14} - 4*{15}) = {5}{16}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(117),                                                                            // [6]
					TimesFactor.ToSmartString(),                                                                                     // [7]
					Nomenclature.DisplayName(44), Nomenclature.DisplayName(12), Nomenclature.DisplayName(15), Nomenclature.DisplayName(179),
					d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [12]
					b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                             // [13]
					b_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [14]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [15]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                                                            // [16]
				}, "DG27 Sec. 3.11.3", Priority: EQuationPriority.Medium);
			}
			else
            {
				AddEquationToLog("{6} = 2*{7} + {8} + {9} - 4*{10} = 2*{11} + {12} + {13} - 4*{14} = {5}{15}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(117), Nomenclature.DisplayName(44), Nomenclature.DisplayName(12),   // [6]
					Nomenclature.DisplayName(15), Nomenclature.DisplayName(179),
					d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [11]
					b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                             // [12]
					b_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [13]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [14]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                           // [15]
				}, "DG27 Sec. 3.11.3", Priority: EQuationPriority.Medium);
			}
		}

		/// <summary>Equation of DG27 Sec. 3.11.3</summary>
		public static double Calc(double TimesFactor, double d_1, double b_e1, double b_eov, double t_1)
		{
			// Example: d_1 200, b_e1 80, b_eov 60 and t_1 6 give 400 + 80 + 60 - 24 = 516, and a
			// factor of 0.5 makes it 258. Nothing clamps the sum, so a thick wall against small
			// widths yields a negative value.
			double Result = TimesFactor * ((2 * d_1) + b_e1 + b_eov - 4 * t_1);
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_1, b_e1, b_eov, t_1, Result);
			return Result;
        }

		/// <summary>Equation of DG27 Sec. 3.11.3</summary>
		public static double Calc(double d_1, double b_e1, double b_eov, double t_1)
		{
			double Result = (2 * d_1) + b_e1 + b_eov - 4 * t_1;
			if (IsLogginActive())
				WriteToLog(1, d_1, b_e1, b_eov, t_1, Result);
			return Result;
        }
    }
}
