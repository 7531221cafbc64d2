using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear Capacity of HT bolts
	/// </summary>
	/// <remarks>P_s = Min(P_sBolt, P_sl, P_bg)</remarks>
	/// <created>2018-10-15, 18:30:00</created>
	public class EqBoltPreloadedShearCapacity : EqEquation
	{
		/// <summary>
		/// Each of the three capacities appears twice, first as a symbol and then as a value, in
		/// matching order.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_sBolt, double P_sl, double P_bg, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * (Min({8}, {9}, {10})) = {7} * (Min({11}, {12}, {13})) = {5}{14}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(293), // P_s shear capacity
					TimesFactor.ToSmartString(DataType.Factor),
					// times
					Nomenclature.DisplayName(295), // permissable shear load per unit of HT bolt			
					Nomenclature.DisplayName(298), // permissable shear load per unit of plate			
					Nomenclature.DisplayName(266), // bearing strength of bolt group				
					// times
					P_sBolt.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					P_sl.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					P_bg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"Cl 6.4.1", EQuationPriority.High);
			else
				AddEquationToLog(@"{6} = Min({7}, {8}, {9}) = Min({10}, {11}, {12}) = {5}{13}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(293), // P_s shear capacity
					Nomenclature.DisplayName(295), // permissable shear load per unit of HT bolt			
					Nomenclature.DisplayName(298), // permissable shear load per unit of plate			
					Nomenclature.DisplayName(266), // bearing strength of bolt group				
					// = Min
					P_sBolt.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					P_sl.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					P_bg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"Cl 6.4.1", EQuationPriority.High);
		}

		/// <summary>
		/// Shear Capacity of HT bolts
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="P_sBolt">permissible load per unit of HT bolts</param>
		/// <param name="P_sl">permissible load per unit of plate</param>
		/// <param name="P_bg">bearing strength of bolt group</param>
		/// <returns>Capacity in [kN]</returns>
		public static double Calc(double TimesFactor, double P_sBolt, double P_sl, double P_bg)
		{
			// cl 6.4.1
			var Result = TimesFactor * (MathEx.Min(P_sBolt, P_sl, P_bg));

			// The governing capacity is the smallest of bolt shear, plate shear and group bearing:
			// Min(120, 95, 140) = 95, and a factor of 0.9 gives 85.5. The factor scales the
			// minimum, so a positive factor cannot change which term governs.
			if (IsLogginActive())
				WriteToLog(TimesFactor, P_sBolt, P_sl, P_bg, Result);

			return Result;
		}

		/// <summary>
		/// This is the unfactored form, and it logs with a factor of 1.
		/// </summary>
		public static double Calc(double P_sBolt, double P_sl, double P_bg)
		{
			// cl 6.4.1
			var Result = (MathEx.Min(P_sBolt, P_sl, P_bg));

			if (IsLogginActive())
				WriteToLog(1, P_sBolt, P_sl, P_bg, Result);

			return Result;
		}
	}
}
