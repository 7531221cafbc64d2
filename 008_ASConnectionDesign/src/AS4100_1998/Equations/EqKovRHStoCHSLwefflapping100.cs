/*
 * Computes π/4 times (2*d_side + 2*d_eov - 4*t_1), optionally scaled by TimesFactor, and writes
 * the working to the equation log when logging is active. The two Calc overloads share one
 * expression, and the unscaled one logs with a factor of 1. WriteToLog picks the scaled or plain
 * template through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHStoCHSLwefflapping100 : EqEquation
    {
		/// <summary>
		/// Array entries 0 to 5 are fixed tokens, followed by labels and then by values wrapped
		/// with entry 2. The scaled template inserts TimesFactor at entry 7, which moves the later
		/// indices up by one, as the index notes beside the entries show.
		/// </summary>
		static void WriteToLog(double TimesFactor, double d_side, double d_eov, double t_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (π/4*(2*{8} + 2*{9} - 4*{10})) = {7} * (π/4*(2*{11} + 2*{12} - 4*{13})) = {5}{14}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(214),                                                                            // [6]
					TimesFactor.ToSmartString(),                                                                                     // [7]
					Nomenclature.DisplayName(215), Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
					d_side.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                           // [11]
					d_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [12]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [13]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                                                            // [14]
				}, "DG27 Sec. 3.11.6", Priority: EQuationPriority.Medium);
            }
			else
			{
				AddEquationToLog("{6} = π/4*(2*{7} + 2*{8} - 4*{9}) = π/4*(2*{10} + 2*{11} - 4*{12}) = {5}{13}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(214), Nomenclature.DisplayName(215), Nomenclature.DisplayName(48), // [6]
					Nomenclature.DisplayName(179),
					d_side.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                           // [10]
					d_eov.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                            // [11]
					t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [12]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                                                            // [13]
				}, "DG27 Sec. 3.11.6", Priority: EQuationPriority.Medium);
			}
		}

		/// <summary>Equation of DG27 Sec. 3.11.6</summary>
		public static double Calc(double TimesFactor, double d_side, double d_eov, double t_1)
		{
			// Example: d_side 100, d_eov 60, t_1 5 give 200 + 120 - 20 = 300, which times π/4 is
			// about 235.6. When 4*t_1 exceeds 2*d_side + 2*d_eov, the result is negative and is
			// returned as is.
			double pi_4 = Math.PI / 4;
			double Result = TimesFactor * (pi_4 * (2 * d_side + 2 * d_eov - 4 * t_1));
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_side, d_eov, t_1, Result);
			return Result;
        }

		/// <summary>Equation of DG27 Sec. 3.11.6</summary>
		public static double Calc(double d_side, double d_eov, double t_1)
		{
			// Unscaled form, equal to the overload above with TimesFactor 1.
			double pi_4 = Math.PI / 4;
			double Result = pi_4 * (2 * d_side + 2 * d_eov - 4 * t_1);
			if (IsLogginActive())
				WriteToLog(1, d_side, d_eov, t_1, Result);
			return Result;
		}
    }
}
