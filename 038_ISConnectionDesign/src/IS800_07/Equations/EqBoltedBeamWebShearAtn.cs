/*
 * Computes an area as t_w times an edge-reduced length, using one of two formulas picked by a
 * boolean that Condition passes through. CalcTrue uses t_w(e_2 − d_0/2) and CalcFalse uses t_w(p_2
 * + e_2 − 3d_0/2). Each formula has a plain overload and one scaled by TimesFactor. Every public
 * method computes first and then calls its matching writer only when IsLogginActive is true, so
 * the result never depends on logging. The log formats inputs as lengths and results as areas.
 */
using System;
using global::ConnectionDesignFramework.Design;
using global::ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqBoltedBeamWebShearAtn : EqEquation
	{
		#region LOG
		
		/// <summary>
		/// Writes the single-line flag and the resulting boolean, which always match because
		/// Condition returns its input.
		/// </summary>
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog
			(
				"{6}{3} ® {3}{5}{8}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.IsSingleLineOfBolts),IsSingleLineOfBolts.ToString(),Convert.ToString(Result)},
				string.Empty,
				EQuationPriority.Medium
			);
		}
		
		private static void WriteCalcTrueToLog(double TimesFactor, double t_w, double e_2, double d_0, double Result)
		{
			// An accepted factor adds a multiplier entry at {7}, so every later index is one
			// higher than in the plain template below; each template must stay in step with its
			// array.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog
				(
					"{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}",
					new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_tn),TimesFactor.ToSmartString(),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.e_2),Nomenclature.DisplayName(Nomenclature.ID.d_0),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
					string.Empty,
					EQuationPriority.Medium
				);
				
				return;
			}
			
			AddEquationToLog
			(
				"{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_tn),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.e_2),Nomenclature.DisplayName(Nomenclature.ID.d_0),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
				string.Empty,
				EQuationPriority.Medium
			);
		}

		/// <summary>
		/// Takes p_2 in addition to the single-line inputs, placing it before e_2 in both the
		/// template and the array to follow the CalcFalse argument order.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double t_w, double p_2, double e_2, double d_0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog
				(
					"{6} = {7} * ({8}*({9} + {10} - 3*{11}/2)) = {7} * ({12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}",
					new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_tn),TimesFactor.ToSmartString(),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.p_2),Nomenclature.DisplayName(Nomenclature.ID.e_2),Nomenclature.DisplayName(Nomenclature.ID.d_0),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
					string.Empty,
					EQuationPriority.Medium
				);
				
				return;
			}
			
			AddEquationToLog
			(
				"{6} = {7}*({8} + {9} - 3*{10}/2) = {11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_tn),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.p_2),Nomenclature.DisplayName(Nomenclature.ID.e_2),Nomenclature.DisplayName(Nomenclature.ID.d_0),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
				string.Empty,
				EQuationPriority.Medium
			);
		}
		
		#endregion //LOG
		
		#region CONDITION
		
		public static Boolean Condition(Boolean IsSingleLineOfBolts)
		{
			Boolean Result;
			
			// Returns the flag unchanged; the method adds only the log entry.
			Result = (IsSingleLineOfBolts);
			
			if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, Result);
			
			return Result;
		}
		
		#endregion //CONDITION
		
		#region CALC
		
		/// <param name="t_w">web thickness.</param>
		/// <param name="e_2">end distance of the bolt perpendicular to beam.</param>
		/// <param name="d_0">diameter of the bolt hole.</param>
		public static Double CalcTrue(Double t_w, Double e_2, Double d_0)
		{
			Double Result;
			
			// Deducts half a hole from the edge distance: t_w = 8 mm, e_2 = 40 mm and d_0 = 22 mm
			// give 8 × (40 − 11) = 232 mm². Nothing clamps the result, so an e_2 below d_0/2 gives
			// a negative area.
			Result = t_w*(e_2 - d_0/2);
			
			if (IsLogginActive()) WriteCalcTrueToLog(1, t_w, e_2, d_0, Result);
			
			return Result;
		}
		
		/// <param name="TimesFactor">factor helding the count of bolts in line.</param>
		/// <param name="t_w">web thickness.</param>
		/// <param name="e_2">end distance of the bolt perpendicular to beam.</param>
		/// <param name="d_0">diameter of the bolt hole.</param>
		public static Double CalcTrue(Double TimesFactor, Double t_w, Double e_2, Double d_0)
		{
			Double Result;
			
			// The factor multiplies the whole product; factor 2 with the values above gives 464
			// mm².
			Result = TimesFactor*t_w*(e_2 - d_0/2);
			
			if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t_w, e_2, d_0, Result);
			
			return Result;
		}
		
		/// <param name="t_w">web thickness.</param>
		/// <param name="e_2">end distance of the bolt perpendicular to beam.</param>
		/// <param name="d_0">diameter of the bolt hole.</param>
		public static Double CalcFalse(Double t_w, Double p_2, Double e_2, Double d_0)
		{
			Double Result;
			
			// Adds one pitch p_2 and deducts one and a half hole diameters: with p_2 = 60 mm and
			// the values above, 8 × (60 + 40 − 33) = 536 mm².
			Result = t_w*(p_2 + e_2 - 3*d_0/2);
			
			// Passes 1 as the factor, matching the unscaled result computed above.
			if (IsLogginActive()) WriteCalcFalseToLog(1, t_w, p_2, e_2, d_0, Result);
			
			return Result;
		}
		
		/// <param name="TimesFactor">factor helding the count of bolts in line.</param>
		/// <param name="t_w">web thickness.</param>
		/// <param name="e_2">end distance of the bolt perpendicular to beam.</param>
		/// <param name="d_0">diameter of the bolt hole.</param>
		public static Double CalcFalse(Double TimesFactor, Double t_w, Double p_2, Double e_2, Double d_0)
		{
			Double Result;
			
			// Scaled form of the same expression; the factor goes to the log so
			// MustApplyTimesFactor can decide whether to show it.
			Result = TimesFactor*t_w*(p_2 + e_2 - 3*d_0/2);
			
			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t_w, p_2, e_2, d_0, Result);
			
			return Result;
		}
		
		#endregion //CALC
	}
}
