using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Tension stress of the bolt, considering prying forces
	/// </summary>
	/// <remarks>U_st = U_s * 1.25/0.9/(1.25 + beta)</remarks>
	/// <created>2018-10-15, 18:45:00</created>
	public class EqBoltReducedTensionStrengthDueToPrying : EqEquation
	{
		/// <summary>
		/// The constants 1.25 and 0.9 are written into both format strings and into Calc, so change
		/// them together.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double U_s, double PryingRatio, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * (({8}*1.25/0.9)/(1.25 + {9})) = {7} * (({10}*1.25/0.9)/(1.25 + {11})) = {5}{12}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(308), // U_st tension capacity of bolts		
					TimesFactor.ToSmartString(DataType.Factor),
					// times
					Nomenclature.DisplayName(382), // U_s ultimate strength of bolt			
					Nomenclature.DisplayName(334), // B prying force ratio
					// = 
					U_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),   // tension stress in bolt 
					PryingRatio.ToSmartString(DataType.Factor),
					Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
					"BCSA-Appendix D", EQuationPriority.High);
			else
				AddEquationToLog(@"{6} = ({7}*1.25/0.9)/(1.25 + {8}) = ({9}*1.25/0.9)/(1.25 + {10}) = {5}{11}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(308), // U_st tension capacity of bolts		
					Nomenclature.DisplayName(382), // U_s ultimate strength of bolt			
					Nomenclature.DisplayName(334), // B prying force ratio
					// = 
					U_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),   // tension stress in bolt 
					PryingRatio.ToSmartString(DataType.Factor),
					Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
					"BCSA-Appendix D", EQuationPriority.High);
		}
		/// <summary>
		/// Tension stress of the bolt, considering prying forces
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="U_s">bolt tension stress</param>
		/// <param name="PryingRatio">Prying force ratio</param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double U_s, double PryingRatio)
		{
			// BCSA Appendix D
			var Result = TimesFactor * (U_s * 1.25 / 0.9 / (1.25 + PryingRatio));

			// With zero prying the result is U_s/0.9, so 1000 gives 1111.1. A ratio of 0.25 gives
			// 1000*1.25/0.9/1.5 = 925.9. A ratio of -1.25 divides by zero.
			if (IsLogginActive())
				WriteToLog(TimesFactor, U_s, PryingRatio, Result);

			return Result;
		}
		/// <summary>
		/// This is the unfactored form, and it logs with a factor of 1.
		/// </summary>
		public static double Calc(double U_s, double PryingRatio)
		{
			// BCSA Appendix D
			var Result = (U_s * 1.25 / 0.9 / (1.25 + PryingRatio));

			if (IsLogginActive())
				WriteToLog(1, U_s, PryingRatio, Result);

			return Result;
		}
	}
}
