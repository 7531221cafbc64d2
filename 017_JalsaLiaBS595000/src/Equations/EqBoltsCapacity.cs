using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Capacity of bolt group under shear and tension
	/// </summary>
	/// <remarks>P_cBG = n_s * P_ss + n_t * P_ts</remarks>
	/// <created>2018-09-20, 09:08:00</created>
	public class EqBoltsCapacity : EqEquation
	{
		/// <summary>
		/// Bolt counts are logged as plain integers without a unit, unlike the force values.
		/// </summary>
		private static void WriteToLog(double TimesFactor, int n_s, double P_ss, int n_t, double P_ts, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9} + {10}*{11}) = {7} * ({12}*{13} + {14}*{15}) = {5}{16}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(313), // P_cBG BoltGroupCapacity
					TimesFactor.ToSmartString(DataType.Factor),
					// multiplied with 
					Nomenclature.DisplayName(258), // n_s
					Nomenclature.DisplayName(300), // P_ss
					Nomenclature.DisplayName(259), // n_t
					Nomenclature.DisplayName(309), // P_ts
					// =
					Convert.ToString(n_s),
					P_ss.ToSmartString(DataType.Force, "{2}[", "]{2}"),                 // P_ss
					Convert.ToString(n_t),
					// =
					P_ts.ToSmartString(DataType.Force, "{2}[", "]{2}"),                 // P_ts
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl. 6.3
					"Cl. 6.3", EQuationPriority.Low);
			else
				AddEquationToLog(@"{6} = {7}*{8} + {9}*{10} = {11}*{12} + {13}*{14} = {5}{15}{5}", new string[] {
					"~*s~", "~*S~",
					"~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(313), // P_cBG BoltGroupCapacity
					Nomenclature.DisplayName(258), // n_s
					Nomenclature.DisplayName(300), // P_ss
					Nomenclature.DisplayName(259), // n_t
					Nomenclature.DisplayName(309), // P_ts
					// =
					Convert.ToString(n_s),
					P_ss.ToSmartString(DataType.Force, "{2}[", "]{2}"),                 // P_ss
					Convert.ToString(n_t),
					// =
					P_ts.ToSmartString(DataType.Force, "{2}[", "]{2}"),                 // P_ts
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl. 6.3
					"Cl. 6.3", EQuationPriority.Low);
		}
		/// <summary>
		/// Calc
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="n_s"></param>
		/// <param name="P_ss"></param>
		/// <param name="n_t"></param>
		/// <param name="P_ts"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, int n_s, double P_ss, int n_t, double P_ts)
		{
			// Cl. 6.3
			var Result = TimesFactor * (n_s * P_ss + n_t * P_ts);
			// Example: 4 shear bolts at 50 plus 2 tension bolts at 30 give 200 + 60 = 260. The int
			// counts are promoted to double in the products, and a count of zero drops its term.
			if (IsLogginActive())
				WriteToLog(TimesFactor, n_s, P_ss, n_t, P_ts, Result);

			return Result;
		}

		/// <summary>
		/// This is the unfactored form, and it logs with a factor of 1.
		/// </summary>
		public static double Calc(int n_s, double P_ss, int n_t, double P_ts)
		{
			// Cl. 6.3
			var Result = (n_s * P_ss + n_t * P_ts);
			if (IsLogginActive())
				WriteToLog(1, n_s, P_ss, n_t, P_ts, Result);

			return Result;
		}
	}
}
