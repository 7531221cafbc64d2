/*
 * Takes the smallest of three per-unit capacities and multiplies it by n, optionally scaled by
 * TimesFactor. Two candidates share 2.4·phi_d·d_bt and differ in the thickness and strength pair
 * they use: t_b with F_ub, or t_p with F_up. The third is 0.6·phi_n·A_b·F_ubt. Calc computes the
 * value with MathEx.Min and, only while logging is active, hands all inputs and the result to
 * WriteToLog, which records the symbolic and numeric forms under "Seismic CSA eq 7.6".
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqSeismicBoltShearFlangePlate : EqEquation
	{
		#region From Base Class

		/// <summary>
		/// The format string reuses the same placeholders for phi_d and d_bt in both 2.4 terms, so
		/// each of those names and values appears once in the array but twice in the log line.
		/// </summary>
		static private void WriteToLog(double TimesFactor,
			double phi_d, // chosen
			double d_bt, // chosen
			double t_b, // chosen
			double F_ub, // chosen
			double t_p, // chosen
			double F_up, // chosen
			double phi_n, // chosen
			double A_b, // chosen
			double F_ubt, // chosen
			double n, // chosen
			double Result)
		{
			// With the factor shown, {7} holds TimesFactor and every later index is one higher
			// than in the else branch. The array order must stay aligned with both format strings.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Min(2.4*{8}*{9}*{10}*{11}, 2.4*{8}*{9}*{12}*{13}, 0.6*{14}*{15}*{16})*{17}) = {7} * (Min(2.4*{18}*{19}*{20}*{21}, 2.4*{18}*{19}*{22}*{23}, 0.6*{24}*{25}*{26})*{27}) = {5}{28}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureSeismic.DisplayName(23), // 6 -> name 
				TimesFactor.ToSmartString(), //7 -> TimesFactor
					NomenclatureSeismic.DisplayName(14), // 8 -> name
					NomenclatureSeismic.DisplayName(4), // 9 -> name
			NomenclatureSeismic.DisplayName(21), // 10 -> name
			NomenclatureSeismic.DisplayName(5), // 11 -> name
			NomenclatureSeismic.DisplayName(22), // 12 -> name
			NomenclatureSeismic.DisplayName(7), // 13 -> name
			NomenclatureSeismic.DisplayName(15), // 14 -> name
			NomenclatureSeismic.DisplayName(0), // 15 -> name
			NomenclatureSeismic.DisplayName(6), // 16 -> name
					NomenclatureSeismic.DisplayName(12), // 17 -> name
			phi_d.ToSmartString(), // 18
				d_bt.ToSmartString(DataType.Distance), // 19
				t_b.ToSmartString(DataType.Distance), // 20
				F_ub.ToSmartString(DataType.StressStrength), //21
				t_p.ToSmartString(DataType.Distance), // 22
				F_up.ToSmartString(DataType.StressStrength), // 23
			phi_n.ToSmartString(), // 24
				A_b.ToSmartString(DataType.DistanceSquared), // 25
				F_ubt.ToSmartString(DataType.StressStrength), // 26
				n.ToSmartString(), // 27
				Result.ToSmartString((DataType)3) // 28 Result
				},
					"Seismic CSA eq 7.6", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = Min(2.4*{7}*{8}*{9}*{10}, 2.4*{7}*{8}*{11}*{12}, 0.6*{13}*{14}*{15})*{16} = Min(2.4*{17}*{18}*{19}*{20}, 2.4*{17}*{18}*{21}*{22}, 0.6*{23}*{24}*{25})*{26} = {5}{27}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureSeismic.DisplayName(23), // 6 -> name 
					NomenclatureSeismic.DisplayName(14), // 7 -> name
					NomenclatureSeismic.DisplayName(4), // 8 -> name
			NomenclatureSeismic.DisplayName(21), // 9 -> name
			NomenclatureSeismic.DisplayName(5), // 10 -> name
			NomenclatureSeismic.DisplayName(22), // 11 -> name
			NomenclatureSeismic.DisplayName(7), // 12 -> name
			NomenclatureSeismic.DisplayName(15), // 13 -> name
			NomenclatureSeismic.DisplayName(0), // 14 -> name
			NomenclatureSeismic.DisplayName(6), // 15 -> name
					NomenclatureSeismic.DisplayName(12), // 16 -> name
			phi_d.ToSmartString(), // 17
				d_bt.ToSmartString(DataType.Distance), // 18
				t_b.ToSmartString(DataType.Distance), // 19
				F_ub.ToSmartString(DataType.StressStrength), //20
				t_p.ToSmartString(DataType.Distance), // 21
				F_up.ToSmartString(DataType.StressStrength), // 22
			phi_n.ToSmartString(), // 23
				A_b.ToSmartString(DataType.DistanceSquared), // 24
				F_ubt.ToSmartString(DataType.StressStrength), // 25
				n.ToSmartString(), // 26
				Result.ToSmartString((DataType)3) // 27 Result
				},
					"Seismic CSA eq 7.6", EQuationPriority.Low);
			}
		}

		#endregion

		#region Equation

		static public double Calc(double TimesFactor,
			double phi_d, // chosen
			double d_bt, // chosen
			double t_b, // chosen
			double F_ub, // chosen
			double t_p, // chosen
			double F_up, // chosen
			double phi_n, // chosen
			double A_b, // chosen
			double F_ubt, // chosen
			double n) // chosen
		{
			// Worked example: phi_d 0.8, d_bt 20, t_b 10, F_ub 400 gives 153600; t_p 12, F_up 450
			// gives 207360; phi_n 0.8, A_b 300, F_ubt 800 gives 115200. The third term is
			// smallest, so with n 4 and TimesFactor 1 the result is 460800.
			var Result = TimesFactor * (MathEx.Min(new double[] { 2.4 * phi_d * d_bt * t_b * F_ub, 2.4 * phi_d * d_bt * t_p * F_up, 0.6 * phi_n * A_b * F_ubt }) * n);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi_d, d_bt, t_b, F_ub, t_p, F_up, phi_n, A_b, F_ubt, n, Result);
			}
			return Result;
		}

		static public double Calc(double phi_d, // chosen
			double d_bt, // chosen
			double t_b, // chosen
			double F_ub, // chosen
			double t_p, // chosen
			double F_up, // chosen
			double phi_n, // chosen
			double A_b, // chosen
			double F_ubt, // chosen
			double n) // chosen
		{
			// Multiplying the minimum by n gives the same value as taking the minimum of n-scaled
			// terms, as long as n is not negative.
			var Result = MathEx.Min(new double[] { 2.4 * phi_d * d_bt * t_b * F_ub, 2.4 * phi_d * d_bt * t_p * F_up, 0.6 * phi_n * A_b * F_ubt }) * n;
			if (IsLogginActive())
			{
				// Passes 1 as TimesFactor so this overload shares the writer with the scaled one.
				WriteToLog(1, phi_d, d_bt, t_b, F_ub, t_p, F_up, phi_n, A_b, F_ubt, n, Result);
			}
			return Result;
		}
		#endregion
	}
}
