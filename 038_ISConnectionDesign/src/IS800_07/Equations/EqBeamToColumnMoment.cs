using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	///   Equation for determining total moment to column from beams
	/// </summary>
	public class EqBeamToColumnMoment : EqEquation {
		/// <summary>
		/// All three moments are added with the same sign, so the caller must give M_Top and M_Bot
		/// in the same sign convention as M_Beam.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double M_Beam, double M_Top, double M_Bot, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(20),     // {6} = M
					TimesFactor.ToSmartString(),  // {7} = times factor
					NomenclatureBracingLoads.DisplayName(19),    // {8} = M_Beam
					NomenclatureBracingLoads.DisplayName(24),     // {9} = M_Top
					NomenclatureBracingLoads.DisplayName(21),     // {10} = M_Bot
					M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"),// {11} = M_Beam
					M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // {12} = M_Top
					M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // {13} = M_Bot
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },// {14} = Result
					4, EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(20),     // {6} = M 
					NomenclatureBracingLoads.DisplayName(19),    // {7} = M_Beam
					NomenclatureBracingLoads.DisplayName(24),     // {8} = M_Top
					NomenclatureBracingLoads.DisplayName(21),     // {9} = M_Bot
					M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"),// {10} = M_Beam
					M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // {11} = M_Top
					M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // {12} = M_Bot
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },// {13} = Result
					4, EQuationPriority.High);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   M_Beam = M_Beam
		///   M_Top = M_Top
		///   M_Bot = M_Bot
		///
		/// </summary>
		public static double Calc(double TimesFactor, double M_Beam, double M_Top, double M_Bot) {
			// M_Beam = 50, M_Top = 20 and M_Bot = -10 kN·m give 60 kN·m, and a factor of 1.5 makes
			// that 90. The factor applies to the sum, not to each term.
			var Result = TimesFactor * (M_Beam + M_Top + M_Bot);
			if (IsLogginActive())
				WriteToLog(TimesFactor, M_Beam, M_Top, M_Bot, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   M_Beam = M_Beam
		///   M_Top = M_Top
		///   M_Bot = M_Bot
		///
		/// </summary>
		public static double Calc(double M_Beam, double M_Top, double M_Bot) {
			// This is the same sum with no factor. A negative term reduces the total, so opposite
			// moments can cancel to zero.
			var Result = M_Beam + M_Top + M_Bot;
			if (IsLogginActive())
				WriteToLog(Times1, M_Beam, M_Top, M_Bot, Result);
			return Result;
		}
	}
}
