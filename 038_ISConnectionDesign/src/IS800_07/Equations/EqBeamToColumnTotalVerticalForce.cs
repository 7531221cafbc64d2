using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	///  Equation for determining total vertical forces to column from beams
	/// </summary>
	public class EqBeamToColumnTotalVerticalForce : EqEquation {
		/// <summary>
		/// Unlike the horizontal and moment sums, V_Top is subtracted here. Both templates write
		/// that minus sign as text, so a sign change in Calc must also be made in the log.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double V_Beam, double V_Top, double V_Bot, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} - {9} + {10}) = {7} * ({11} - {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(31),     // {6} = V 
					TimesFactor.ToSmartString(),  // {7} = times factor
					NomenclatureBracingLoads.DisplayName(30),    // {8} = V_Beam
					NomenclatureBracingLoads.DisplayName(36),     // {9} = V_Top
					NomenclatureBracingLoads.DisplayName(32),     // {10} = V_Bot
					V_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {11} = V_Beam
					V_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {12} = V_Top
					V_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {13} = V_Bot
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },// {14} = Result
					4, EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7} - {8} + {9} = {10} - {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(31),     // {6} = V
					NomenclatureBracingLoads.DisplayName(30),    // {7} = V_Beam
					NomenclatureBracingLoads.DisplayName(36),     // {8} = V_Top
					NomenclatureBracingLoads.DisplayName(32),     // {9} = V_Bot
					V_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {10} = V_Beam
					V_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {11} = V_Top
					V_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {12} = V_Bot
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },// {13} = Result
					4, EQuationPriority.High);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   V_Beam = V_Beam
		///   V_Top = V_Top
		///   V_Bot = V_Bot
		///
		/// </summary>
		public static double Calc(double TimesFactor, double V_Beam, double V_Top, double V_Bot) {
			// V_Beam = 100, V_Top = 30 and V_Bot = 20 kN give 100 - 30 + 20 = 90 kN, and the
			// factor multiplies the whole result.
			var Result = TimesFactor * (V_Beam - V_Top + V_Bot);
			if (IsLogginActive())
				WriteToLog(TimesFactor, V_Beam, V_Top, V_Bot, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   V_Beam = V_Beam
		///   V_Top = V_Top
		///   V_Bot = V_Bot
		///
		/// </summary>
		public static double Calc(double V_Beam, double V_Top, double V_Bot) {
			// Without a factor, V_Top = V_Beam + V_Bot gives a total of zero, and a larger V_Top
			// gives a negative total.
			var Result = V_Beam - V_Top + V_Bot;
			if (IsLogginActive())
				WriteToLog(Times1, V_Beam, V_Top, V_Bot, Result);
			return Result;
		}
	}
}
