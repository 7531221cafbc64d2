using System;

using global::ConnectionDesignFramework.Design;
using global::ConnectionDesignFramework;
using General.Core;

using Bentley.Structural.Units;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>maximum edge distance of a bolt hole.</summary>
	public class EqBoltHoleMaximumEdgeDistance : EqEquation
	{
		#region LOG
		
		/// <summary>
		/// Logs the flag and the result; because Condition returns its input, both show the same
		/// boolean.
		/// </summary>
		private static void WriteConditionToLog(Boolean CorrosionExposed, Boolean Result)
		{
			AddEquationToLog
			(
				"{6}{3} ® {3}{5}{8}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.CorrosionExposed),CorrosionExposed.ToString(),Convert.ToString(Result)},
				string.Empty,
				EQuationPriority.Medium
			);
		}
		
		private static void WriteCalcTrueToLog(double TimesFactor, double t, double Result)
		{
			// With an accepted factor the template gains a multiplier entry at {7}, which moves
			// every later index up by one, so each template and its array must be edited together.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog
				(
					"{6} = {7} * (40.0 {2}[mm]{2} + 4.0*{8}) = {7} * (40.0 {2}[mm]{2} + 4.0*{9}) = {5}{10}{5}",
					new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.e_5Max),TimesFactor.ToSmartString(),Nomenclature.DisplayName(Nomenclature.ID.t),t.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
					"Cl. 10.2.4.3",
					EQuationPriority.Medium
				);
				
				return;
			}
			
			// The 40 mm constant is written into the template as text, so it must be kept equal to
			// the constant used in CalcTrue.
			AddEquationToLog
			(
				"{6} = 40.0 {2}[mm]{2} + 4.0*{7} = 40.0 {2}[mm]{2} + 4.0*{8} = {5}{9}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.e_5Max),Nomenclature.DisplayName(Nomenclature.ID.t),t.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
				"Cl. 10.2.4.3",
				EQuationPriority.Medium
			);
		}
		
		private static void WriteCalcFalseToLog(double TimesFactor, double t, double f_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// f_y is formatted as a stress, while t and the result use length formatting.
				AddEquationToLog
				(
					"{6} = {7} * (12.0*{8}*((250.0 {2}[MPa]{2})/{9}){1}0.5{1}) = {7} * (12.0*{10}*((250.0 {2}[MPa]{2})/{11}){1}0.5{1}) = {5}{12}{5}",
					new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.e_5Max),TimesFactor.ToSmartString(),Nomenclature.DisplayName(Nomenclature.ID.t),Nomenclature.DisplayName(Nomenclature.ID.f_y),t.ToSmartString(DataType.Length, "{2}[", "]{2}"),f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
					"Cl. 10.2.4.3",
					EQuationPriority.Medium
				);
				
				return;
			}
			
			AddEquationToLog
			(
				"{6} = 12.0*{7}*((250.0 {2}[MPa]{2})/{8}){1}0.5{1} = 12.0*{9}*((250.0 {2}[MPa]{2})/{10}){1}0.5{1} = {5}{11}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.e_5Max),Nomenclature.DisplayName(Nomenclature.ID.t),Nomenclature.DisplayName(Nomenclature.ID.f_y),t.ToSmartString(DataType.Length, "{2}[", "]{2}"),f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
				"Cl. 10.2.4.3",
				EQuationPriority.Medium
			);
		}
		
		#endregion //LOG
		
		#region CONDITION
		
		public static Boolean Condition(Boolean CorrosionExposed)
		{
			Boolean Result;
			
			// The result is the input unchanged, so the only added effect is the log entry.
			Result = (CorrosionExposed);
			
			if (IsLogginActive()) WriteConditionToLog(CorrosionExposed, Result);
			
			return Result;
		}
		
		#endregion //CONDITION
		
		#region CALC
		
		/// <param name="t">Thickness of connected part.</param>
		public static Double CalcTrue(Double t)
		{
			Double Result;
			
			// Multiplying by GlobalUnitSystem.Length.mm expresses 40 mm in the current unit
			// system, so t must be given in that same system; t = 10 mm gives 80 mm.
			Result = 40*GlobalUnitSystem.Length.mm + 4*t;
			
			if (IsLogginActive()) WriteCalcTrueToLog(1, t, Result);
			
			return Result;
		}
		
		/// <param name="TimesFactor">factor helding the count of bolts in line.</param>
		/// <param name="t">Thickness of connected part.</param>
		public static Double CalcTrue(Double TimesFactor, Double t)
		{
			Double Result;
			
			// The factor applies to the whole sum: factor 2 with t = 10 mm gives 160 mm.
			Result = TimesFactor*(40*GlobalUnitSystem.Length.mm + 4*t);
			
			if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t, Result);
			
			return Result;
		}
		
		/// <param name="t">Thickness of connected part.</param>
		/// <param name="f_y">yield strength of <c>t</c>.</param>
		public static Double CalcFalse(Double t, Double f_y)
		{
			Double Result;
			
			// 250 N/mm² is built from unit constants so that its ratio to f_y carries no units.
			// For t = 10 mm, f_y = 250 MPa gives 120 mm, and f_y = 360 MPa gives 12 × 10 × 0.833 =
			// 100 mm.
			Result = 12*t*Math.Pow((Double)(250*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm/f_y), 0.5);
			
			if (IsLogginActive()) WriteCalcFalseToLog(1, t, f_y, Result);
			
			return Result;
		}
		
		/// <param name="t">Thickness of connected part.</param>
		/// <param name="f_y">yield strength of <c>t</c>.</param>
		public static Double CalcFalse(Double TimesFactor, Double t, Double f_y)
		{
			Double Result;
			
			// Same as the unfactored CalcFalse scaled by TimesFactor; the log receives the factor
			// so MustApplyTimesFactor can choose the template.
			Result = TimesFactor*12*t*Math.Pow((Double)(250*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm/f_y), 0.5);
			
			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t, f_y, Result);
			
			return Result;
		}
		
		#endregion //CALC
	}
}
