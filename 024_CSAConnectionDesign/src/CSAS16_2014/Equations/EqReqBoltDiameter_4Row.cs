/*
 * Computes 0.75·π·phi_n·F_u·(h_0 + h_1)·b_d²/2 from a factor, a strength, two distances and b_d,
 * with an optional TimesFactor multiplier. Each Calc overload works out the number first. Only
 * while logging is active does it pass every input and the result to WriteToLog, which records the
 * formula under "MCSA Eq. 6.4" through the EqEquation base class.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqReqBoltDiameter_4Row : EqEquation 
	{
		#region From Base Class

		/// <summary>
		/// Logs the formula twice, first with symbol names and then with the values put in, and
		/// ends with the result. Slots 0 to 5 of the string array are fixed tokens, so names and
		/// values start at {6}. The literal 2 between {1} tokens stands for the exponent from
		/// Math.Pow(b_d, 2).
		/// </summary>
		static private void WriteToLog(double TimesFactor,
			double phi_n, // chosen
			double F_u, // chosen
			double h_0, // chosen
			double h_1, // chosen
		double b_d, // chosen
			double Result)
		{
			// When the factor is shown it takes slot {7}, so every later placeholder sits one
			// index higher than in the else branch. Both arrays must keep their order matched to
			// their own format string.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((0.75*π*{8}*{9}*({10} + {11})*{12}{1}2{1})/2) = {7} * ((0.75*π*{13}*{14}*({15} + {16})*{17}{1}2{1})/2) = {5}{18}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureBEP.DisplayName(36), // 6 -> name 
				TimesFactor.ToSmartString(), //7 -> TimesFactor
					NomenclatureBEP.DisplayName(52), // 8 -> name
					NomenclatureBEP.DisplayName(14), // 9 -> name
			NomenclatureBEP.DisplayName(24), // 10 -> name
			NomenclatureBEP.DisplayName(25), // 11 -> name
					NomenclatureBEP.DisplayName(3), // 12 -> name
			phi_n.ToSmartString(), // 13
				F_u.ToSmartString(DataType.StressStrength), // 14
			h_0.ToSmartString(DataType.Distance),// 15
			h_1.ToSmartString(DataType.Distance), // 16
			b_d.ToSmartString(DataType.Distance), // 17
				Result.ToSmartString(DataType.DoubleSciSignificant) // 18 Result
				},
					"MCSA Eq. 6.4", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = (0.75*π*{7}*{8}*({9} + {10})*{11}{1}2{1})/2 = (0.75*π*{12}*{13}*({14} + {15})*{16}{1}2{1})/2 = {5}{17}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureBEP.DisplayName(36), // 6 -> name 
					NomenclatureBEP.DisplayName(52), // 7 -> name
					NomenclatureBEP.DisplayName(14), // 8 -> name
			NomenclatureBEP.DisplayName(24), // 9 -> name
			NomenclatureBEP.DisplayName(25), // 10 -> name
					NomenclatureBEP.DisplayName(3), // 11 -> name
			phi_n.ToSmartString(), // 12
				F_u.ToSmartString(DataType.StressStrength), // 13
			h_0.ToSmartString(DataType.Distance),// 14
			h_1.ToSmartString(DataType.Distance), // 15
			b_d.ToSmartString(DataType.Distance), // 16
				Result.ToSmartString(DataType.DoubleSciSignificant) // 17 Result
				},
					"MCSA Eq. 6.4", EQuationPriority.Low);
			}
		}

		#endregion

		#region Equation

		static public double Calc(double TimesFactor,
			double phi_n, // chosen
			double F_u, // chosen
			double h_0, // chosen
			double h_1, // chosen
		double b_d) // chosen
		{
			// Worked example: TimesFactor 1, phi_n 1, F_u 1, h_0 1, h_1 3, b_d 2 gives
			// 0.75·π·4·4/2 = 6π ≈ 18.85. The result grows with the square of b_d, so doubling b_d
			// quadruples it, and b_d 0 returns 0.
			var Result = TimesFactor *((0.75 * Math.PI * phi_n * F_u * (h_0 + h_1) * Math.Pow(b_d, 2)) / 2);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi_n, F_u, h_0, h_1, b_d, Result);
			}
			return Result;
		}

		static public double Calc(double phi_n, // chosen
			double F_u, // chosen
			double h_0, // chosen
			double h_1, // chosen
		double b_d) // chosen
		{
			var Result = ((0.75 * Math.PI * phi_n * F_u * (h_0 + h_1) * Math.Pow(b_d, 2)) / 2);
			if (IsLogginActive())
			{
				// Passes 1 as TimesFactor so both overloads share one log writer.
				WriteToLog(1, phi_n, F_u, h_0, h_1, b_d, Result);
			}
			return Result;
		}
		#endregion
	}

}
