/*
 * Computes a recommended minimum pitch spacing for a support: 140 mm when the boolean condition
 * holds and 90 mm otherwise, optionally scaled by a factor. Lengths go through the global unit
 * system's millimetre factor. Condition returns its flag unchanged, and callers then choose
 * CalcTrue or CalcFalse. Each public method writes its step to the equation log only while logging
 * is active, and the private writers hold the formatting.
 */
using System;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqRecommendedSupportMinPitchSpacing: EqEquation
	{
		static void WriteConditionToLog(bool IsAbove533UKB,bool Result)
		{
			// Numbered placeholders in the template index into the string array: entries 0 to 5
			// are fixed markup tokens, and later entries carry the display name, flag and result.
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
				new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
					Nomenclature.DisplayName(529),
					Convert.ToString(IsAbove533UKB),
					Convert.ToString(Result)},
				"",EQuationPriority.Medium);
		}
		
		static void WriteCalcTrueToLog(double TimesFactor, double Result)
		{
					
			// When the factor applies, the logged line spells out the multiplication with the
			// factor and result; otherwise only the base 140 mm is shown.
			if(MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (140 {2}[mm]{2}) = {7} * (140 {2}[mm]{2}) = {5}{8}{5}",
					new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
						Nomenclature.DisplayName(411),
						General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.ThreeDecimals),
						General.Core.DoubleExtension.ToSmartString(Result,General.Core.DataType.EightDecimals, "{2}[", "]{2}")}
					,"SCI P358 p.12",EQuationPriority.Medium); 
			}
			else
			{
				AddEquationToLog("{6} = 140 {2}[mm]{2}",
					new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
						Nomenclature.DisplayName(411)}
					,"SCI P358 p.12",EQuationPriority.Medium);
				
			}
		}
		
		static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (90 {2}[mm]{2}) = {7} * (90 {2}[mm]{2}) = {5}{8}{5}",
					new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
						Nomenclature.DisplayName(411),
						General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.ThreeDecimals),
						General.Core.DoubleExtension.ToSmartString(Result,General.Core.DataType.EightDecimals, "{2}[", "]{2}")}
					,"SCI P358 p.12",EQuationPriority.Medium); 
			}
			else
			{
				AddEquationToLog("{6} = 90 {2}[mm]{2}",
					new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
						Nomenclature.DisplayName(411)}
					,"SCI P358 p.12",EQuationPriority.Medium);
				
			}
		}
		
		
		public static bool Condition(bool IsAbove533UKB)
		{
			// The result is the input unchanged, so the only effect beyond returning it is the log
			// entry.
			bool Result = IsAbove533UKB;
			
			if(IsLogginActive())
			{
				WriteConditionToLog(IsAbove533UKB,Result);
			}
			
			return Result;
		}
		
		public static double CalcTrue()
		{
			// Multiplying by the millimetre factor expresses 140 mm in whatever length unit is
			// globally active.
			double Result = 140.0 * GlobalUnitSystem.Length.mm;
			
			if(IsLogginActive())
			{
				// Passing 1.0 lets this overload share the writer used by the scaled version.
				WriteCalcTrueToLog(1.0,Result);
			}
			
			return Result;
		}
		
		public static double CalcTrue(double TimesFactor)
		{
			// For example, a factor of 1.5 gives 1.5 × 140 = 210 mm.
			double Result = TimesFactor * 140.0 * GlobalUnitSystem.Length.mm;
			
			if(IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor,Result);
			}
			
			return Result;
		}
		
		public static double CalcFalse()
		{
			double Result = 90.0 * GlobalUnitSystem.Length.mm;
			
			
			if(IsLogginActive())
			{
				WriteCalcFalseToLog(1.0,Result);
			}
			
			return Result;
		}
		
		public static double CalcFalse(double TimesFactor)
		{
			// For example, a factor of 2 gives 2 × 90 = 180 mm.
			double Result = TimesFactor * 90.0 * GlobalUnitSystem.Length.mm;
			
			
			if(IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor,Result);
			}
						
			return Result;
		}
	}
}
