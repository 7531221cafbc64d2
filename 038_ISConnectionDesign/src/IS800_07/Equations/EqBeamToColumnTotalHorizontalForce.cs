using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations {
	/// <summary>
	///   Eq for calculating total horizontal force from beams to column
	/// </summary>
	public class EqBeamToColumnTotalHorizontalForce : EqEquation {
		/// <summary>
		/// All three forces are added with the same sign, so H_Top and H_Bot must be given in the
		/// same direction convention as H_Beam.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result) {
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(11),     // {6} = H 
					TimesFactor.ToSmartString(),  // {7} = times factor
					NomenclatureBracingLoads.DisplayName(10),    // {8} = H_Beam
					NomenclatureBracingLoads.DisplayName(16),     // {9} = H_Top
					NomenclatureBracingLoads.DisplayName(12),     // {10} = H_Bot
					H_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {11} = H_Beam
					H_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {12} = H_Top
					H_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {13} = H_Bot
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },// {14} = Result
					4, EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureBracingLoads.DisplayName(11),     // {6} = H 
					NomenclatureBracingLoads.DisplayName(10),    // {7} = H_Beam
					NomenclatureBracingLoads.DisplayName(16),     // {8} = H_Top
					NomenclatureBracingLoads.DisplayName(12),     // {9} = H_Bot
					H_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {10} = H_Beam
					H_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {11} = H_Top
					H_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"),  // {12} = H_Bot
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },// {13} = Result
					4, EQuationPriority.High);
		}
		///<summary>
		///  Calculates the result
		///   TimesFactor = times factor (use singularity Times1 if not applicable)
		///   H_Beam = H_Beam
		///   H_Top = H_Top
		///   H_Bot = H_Bot
		///
		/// </summary>
		public static double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot) {
			// H_Beam = 40, H_Top = 15 and H_Bot = 5 kN give 60 kN, and a factor of 1.5 makes that
			// 90. The factor multiplies the sum, not each force.
			var Result = TimesFactor * (H_Beam + H_Top + H_Bot);
			if (IsLogginActive())
				WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, Result);
			return Result;
		}
		///<summary>
		///  Calculates the result
		///   H_Beam = H_Beam
		///   H_Top = H_Top
		///   H_Bot = H_Bot
		///
		/// </summary>
		public static double Calc(double H_Beam, double H_Top, double H_Bot) {
			// This is the same sum with no factor. Opposing horizontal forces entered with
			// opposite signs can cancel to zero.
			var Result = H_Beam + H_Top + H_Bot;
			if (IsLogginActive())
				WriteToLog(Times1, H_Beam, H_Top, H_Bot, Result);
			return Result;
		}
	}
}
