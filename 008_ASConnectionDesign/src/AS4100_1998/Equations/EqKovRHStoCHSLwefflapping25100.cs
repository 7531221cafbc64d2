/*
 * Computes π/4 times (2*d_side + d_e1 + d_eov - 4*t_1), optionally multiplied by TimesFactor, and
 * records the working when logging is active. It differs from the 2*d_eov form only in taking the
 * two non-side lengths separately, so with d_e1 equal to d_eov both give the same number. Each
 * Calc overload computes first and logs afterwards, and the unscaled one passes a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHStoCHSLwefflapping25100 : EqEquation
	{
		/// <summary>
		/// Both templates list their labels before their values. The scaled one carries an extra
		/// TimesFactor entry at 7, so every later index is one higher than in the plain template.
		/// The bracketed numbers beside the entries record those indices and must be updated with
		/// any change.
		/// </summary>
		static void WriteToLog(double TimesFactor, double d_side, double d_e1, double d_eov, double t_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (π/4*(2*{8} + {9} + {10} - 4*{11})) = {7} * (π/4*(2*{12} + {13} + {14} - 4*{15})) = {5}{16}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(214),                                                                            // [6]
					TimesFactor.ToSmartString(),                                                                                     // [7]
					Nomenclature.DisplayName(215), Nomenclature.DisplayName(47), Nomenclature.DisplayName(48),
					Nomenclature.DisplayName(179),
					d_side.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                           // [12]
					d_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                             // [13]
					d_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [14]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [15]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                                                            // [16]
				}, "DG27 Sec. 3.11.6", Priority: EQuationPriority.Medium);
			}
			else
            {
				AddEquationToLog("{6} = π/4*(2*{7} + {8} + {9} - 4*{10}) = π/4*(2*{11} + {12} + {13} - 4*{14}) = {5}{15}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(214), Nomenclature.DisplayName(215), Nomenclature.DisplayName(47), // [6]
					Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
					d_side.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                           // [11]
					d_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                             // [12]
					d_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [13]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [14]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                                                            // [15]
				}, "DG27 Sec. 3.11.6", Priority: EQuationPriority.Medium);
            }
		}

		/// <summary>Equation of DG27 Sec. 3.11.6</summary>
		public static double Calc(double TimesFactor, double d_side, double d_e1, double d_eov, double t_1)
		{
			// Example: d_side 100, d_e1 80, d_eov 60, t_1 5 give 200 + 80 + 60 - 20 = 320, which
			// times π/4 is about 251.3. There is no lower bound, so a large t_1 returns a negative
			// length.
			double pi_4 = Math.PI / 4;
			double Result = TimesFactor * (pi_4 * (2 * d_side + d_e1 + d_eov - 4 * t_1));
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_side, d_e1, d_eov, t_1, Result);
			return Result;
		}

		/// <summary>Equation of DG27 Sec. 3.11.6</summary>
		public static double Calc(double d_side, double d_e1, double d_eov, double t_1)
		{
			// Same expression with the factor left out. The log call passes 1 so that
			// MustApplyTimesFactor can select the plain template.
			double pi_4 = Math.PI / 4;
			double Result = pi_4 * (2 * d_side + d_e1 + d_eov - 4 * t_1);
			if (IsLogginActive())
				WriteToLog(1, d_side, d_e1, d_eov, t_1, Result);
			return Result;
        }
	}
}
