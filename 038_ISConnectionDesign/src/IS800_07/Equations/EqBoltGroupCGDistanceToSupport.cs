/*
 * Computes a length as z_p plus half of (n_2 - 1) pitches p_2, optionally scaled by a factor, and
 * records the worked formula in the equation log. Both Calc overloads share this formula and pass
 * their inputs and result to WriteToLog. WriteToLog runs only while IsLogginActive returns true,
 * so logging never changes the returned value.
 */
using System;
using System.Linq;
using global::ConnectionDesignFramework.Design;
using global::ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>distance of the center of gravity of bolt group from the support</summary>
	public class EqBoltGroupCGDistanceToSupport : EqEquation
	{
		#region LOG
		
		/// <summary>
		/// Chooses between two templates. When MustApplyTimesFactor accepts the factor, the factor
		/// is shown as a multiplier; otherwise the plain formula is written.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double z_p, double n_2, double p_2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog
				(
					"{6} = {7} * ({8} + ({9} - 1)*{10}/2) = {7} * ({11} + ({12} - 1)*{13}/2) = {5}{14}{5}",
					new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.z_w),TimesFactor.ToSmartString(),Nomenclature.DisplayName(Nomenclature.ID.z_p),Nomenclature.DisplayName(Nomenclature.ID.n_2),Nomenclature.DisplayName(Nomenclature.ID.p_2),z_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),n_2.ToSmartString(),p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
					string.Empty,
					EQuationPriority.Medium
				);
				
				// Returning here keeps the factored and plain entries from both being logged for
				// one calculation.
				return;
			}
			
			AddEquationToLog
			(
				"{6} = {7} + ({8} - 1)*{9}/2 = {10} + ({11} - 1)*{12}/2 = {5}{13}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.z_w),Nomenclature.DisplayName(Nomenclature.ID.z_p),Nomenclature.DisplayName(Nomenclature.ID.n_2),Nomenclature.DisplayName(Nomenclature.ID.p_2),z_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),n_2.ToSmartString(),p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
				string.Empty,
				EQuationPriority.Medium
			);
		}
		
		#endregion //LOG
		
		#region CALC
		
		/// <param name="TimesFactor">factor helding the count of bolts in line.</param>
		/// <param name="n_2">the number of bolts is row two.</param>
		public static Double Calc(Double TimesFactor, Double z_p, Double n_2, Double p_2)
		{
			Double Result;
			
			// Example: z_p = 50 mm, n_2 = 4, p_2 = 60 mm and factor 2 give 2 × (50 + 3 × 60 / 2) =
			// 280 mm; with n_2 = 1 the result reduces to the factor times z_p.
			Result = TimesFactor*(z_p + (n_2 - 1)*p_2/2);
			
			if (IsLogginActive()) WriteToLog(TimesFactor, z_p, n_2, p_2, Result);
			
			return	Result;
		}
		
		/// <param name="n_2">the number of bolts is row two.</param>
		public static Double Calc(Double z_p, Double n_2, Double p_2)
		{
			Double Result;
			
			Result = z_p + (n_2 - 1)*p_2/2;
			
			// Passes 1 as the factor, matching the unscaled result computed above.
			if (IsLogginActive()) WriteToLog(1, z_p, n_2, p_2, Result);
			
			return	Result;
		}
		
		#endregion //CALC
	}
}
