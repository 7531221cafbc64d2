/*
 * Computes 0.75·π·phi_n·F_u·(h_1 + h_2 + h_3 + h_4)·b_d²/2, which has the same shape as the
 * two-distance bolt equation but sums four distances, optionally times TimesFactor. Calc computes
 * the value and then, only while logging is active, hands the inputs and result to WriteToLog.
 * That method records the symbolic and numeric forms under "MCSA Eq. 6.5".
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqReqBoltDiameter_8Row : EqEquation
	{

		#region From Base Class

		/// <summary>
		/// Builds the log line from a format string whose placeholders index into the string array.
		/// Entries 0 to 5 are fixed tokens, then come the names, then the values formatted by data
		/// type, with the result last.
		/// </summary>
		static private void WriteToLog(double TimesFactor,
			double phi_n, // chosen
			double F_u, // chosen
			double h_1, // chosen
			double h_2, // chosen
			double h_3, // chosen
			double h_4, // chosen
		double b_d, // chosen
			double Result)
		{
			// The scaled branch inserts TimesFactor at {7}, which pushes every later index up by
			// one compared with the else branch. Adding or reordering an input therefore means
			// renumbering both format strings and both arrays together.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((0.75*π*{8}*{9}*({10} + {11} + {12} + {13})*{14}{1}2{1})/2) = {7} * ((0.75*π*{15}*{16}*({17} + {18} + {19} + {20})*{21}{1}2{1})/2) = {5}{22}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureBEP.DisplayName(36), // 6 -> name 
				TimesFactor.ToSmartString(), //7 -> TimesFactor
					NomenclatureBEP.DisplayName(52), // 8 -> name
					NomenclatureBEP.DisplayName(14), // 9 -> name
			NomenclatureBEP.DisplayName(25), // 10 -> name
			NomenclatureBEP.DisplayName(26), // 11 -> name
			NomenclatureBEP.DisplayName(27), // 12 -> name
			NomenclatureBEP.DisplayName(28), // 13 -> name
					NomenclatureBEP.DisplayName(3), // 14 -> name
			phi_n.ToSmartString(), // 15
				F_u.ToSmartString(DataType.StressStrength), // 16
			h_1.ToSmartString(DataType.Distance),// 17
			h_2.ToSmartString(DataType.Distance), // 18
			h_3.ToSmartString(DataType.Distance), // 19
			h_4.ToSmartString(DataType.Distance), // 20
			b_d.ToSmartString(DataType.Distance), // 21
				Result.ToSmartString(DataType.DoubleSciSignificant) // 22 Result
				},
					"MCSA Eq. 6.5", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = (0.75*π*{7}*{8}*({9} + {10} + {11} + {12})*{13}{1}2{1})/2 = (0.75*π*{14}*{15}*({16} + {17} + {18} + {19})*{20}{1}2{1})/2 = {5}{21}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureBEP.DisplayName(36), // 6 -> name 
					NomenclatureBEP.DisplayName(52), // 7 -> name
					NomenclatureBEP.DisplayName(14), // 8 -> name
			NomenclatureBEP.DisplayName(25), // 9 -> name
			NomenclatureBEP.DisplayName(26), // 10 -> name
			NomenclatureBEP.DisplayName(27), // 11 -> name
			NomenclatureBEP.DisplayName(28), // 12 -> name
					NomenclatureBEP.DisplayName(3), // 13 -> name
			phi_n.ToSmartString(), // 14
				F_u.ToSmartString(DataType.StressStrength), // 15
			h_1.ToSmartString(DataType.Distance),// 16
			h_2.ToSmartString(DataType.Distance), // 17
			h_3.ToSmartString(DataType.Distance), // 18
			h_4.ToSmartString(DataType.Distance), // 19
			b_d.ToSmartString(DataType.Distance), // 20
				Result.ToSmartString(DataType.DoubleSciSignificant) // 21 Result
				},
					"MCSA Eq. 6.5", EQuationPriority.Low);
			}
		}

		#endregion

		#region Equation

		static public double Calc(double TimesFactor,
			double phi_n, // chosen
			double F_u, // chosen
			double h_1, // chosen
			double h_2, // chosen
			double h_3, // chosen
			double h_4, // chosen
		double b_d) // chosen
		{
			// Worked example: TimesFactor 1, phi_n 1, F_u 1, h_1 to h_4 each 1, b_d 2 gives
			// 0.75·π·4·4/2 = 6π ≈ 18.85, and TimesFactor 2 gives 12π ≈ 37.70. Nothing is checked,
			// so zero or negative inputs go straight into the product.
			var Result = TimesFactor * ((0.75 * Math.PI * phi_n * F_u * (h_1 + h_2 + h_3 + h_4) * Math.Pow(b_d, 2)) / 2);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi_n, F_u, h_1, h_2, h_3, h_4, b_d, Result);
			}
			return Result;
		}

		static public double Calc(double phi_n, // chosen
			double F_u, // chosen
			double h_1, // chosen
			double h_2, // chosen
			double h_3, // chosen
			double h_4, // chosen
		double b_d) // chosen
		{
			var Result = ((0.75 * Math.PI * phi_n * F_u * (h_1 + h_2 + h_3 + h_4) * Math.Pow(b_d, 2)) / 2);
			if (IsLogginActive())
			{
				// Forwards 1 as the factor, so the logged result equals the unscaled product.
				WriteToLog(1, phi_n, F_u, h_1, h_2, h_3, h_4, b_d, Result);
			}
			return Result;
		}

		#endregion
	}
}
