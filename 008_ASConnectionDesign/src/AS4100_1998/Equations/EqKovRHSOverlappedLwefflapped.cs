/*
 * Computes F_1*(2*d_2/sin(theta_2) + 2*b_e - 4*t_2), a length, optionally scaled by a factor, with
 * theta_2 taken in degrees through MathEx.SinDeg. When logging is active, WriteToLog records the
 * formula with symbols and values under DG27 Sec. 3.11.6. The overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHSOverlappedLwefflapped : EqEquation
	{
		/// <summary>
		/// The factored template puts the factor at {7} and the symbol names at {8} to {12}. The
		/// plain template puts the first name at {7} instead, so its value placeholders run from
		/// {12} to {16} and the result is {17}. SinDeg inside the template is literal text that
		/// appears in the log as written.
		/// </summary>
		static void WriteToLog(double TimesFactor, double F_1, double d_2, double theta_2, double b_e, double t_2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
            {
				AddEquationToLog("{6} = {7} * ({8}*(2*{9}/SinDeg({10}) + 2*{11} - 4*{12})) = {7} * ({13}*(2*{14}/SinDeg({15}) + 2*{16} - 4*{17})) = {5}{18}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(213),                                                                            // [6]
					TimesFactor.ToSmartString(),                                                                                     // [7]
					Nomenclature.DisplayName(81), Nomenclature.DisplayName(45), Nomenclature.DisplayName(186),
					Nomenclature.DisplayName(11), Nomenclature.DisplayName(180),
					F_1.ToSmartString(),                                                                                             // [13]
					d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [14]
					theta_2.ToSmartString(),                                                                                         // [15]
					b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [16]
					t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [17]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                                                            // [18]
				}, "DG27 Sec. 3.11.6", Priority: EQuationPriority.Medium);
			}
			else
            {
				AddEquationToLog("{6} = {7}*(2*{8}/SinDeg({9}) + 2*{10} - 4*{11}) = {12}*(2*{13}/SinDeg({14}) + 2*{15} - 4*{16}) = {5}{17}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(213), Nomenclature.DisplayName(81), Nomenclature.DisplayName(45),  // [6]
					Nomenclature.DisplayName(186), Nomenclature.DisplayName(11), Nomenclature.DisplayName(180),
					F_1.ToSmartString(),                                                                                             // [12]
					d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [13]
					theta_2.ToSmartString(),                                                                                         // [14]
					b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [15]
					t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                              // [16]
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                           // [17]
				}, "DG27 Sec. 3.11.6", Priority: EQuationPriority.Medium);
			}
		}

		/// <summary>Equation of DG27 Sec. 3.11.6</summary>
		public static double Calc(double TimesFactor, double F_1, double d_2, double theta_2, double b_e, double t_2)
		{
			// Example: F_1 1, d_2 150 and theta_2 60 give 2*150/0.866 ≈ 346.4; b_e 80 adds 160 and
			// t_2 8 subtracts 32, for about 474.4. At 90 degrees the first term reduces to 2*d_2.
			// As theta_2 approaches 0 the sine approaches 0 and the result grows without bound.
			double Result = TimesFactor * (F_1 * ((2 * d_2 / MathEx.SinDeg(theta_2)) + 2 * b_e - 4 * t_2));
			if (IsLogginActive())
				WriteToLog(TimesFactor, F_1, d_2, theta_2, b_e, t_2, Result);
			return Result;
		}

		/// <summary>Equation of DG27 Sec. 3.11.6</summary>
		public static double Calc(double F_1, double d_2, double theta_2, double b_e, double t_2)
		{
			// This is the same expression without the outer factor. F_1 scales the whole bracket,
			// so an F_1 of 0 returns 0 whatever the geometry, unless theta_2 makes the sine zero.
			double Result = F_1 * ((2 * d_2 / MathEx.SinDeg(theta_2)) + 2 * b_e - 4 * t_2);
			if (IsLogginActive())
				WriteToLog(1, F_1, d_2, theta_2, b_e, t_2, Result);
			return Result;
        }
	}
}
