/*
 * Computes the distance a_h as 0.5·√(b_i·s_g), optionally scaled by a times factor. When logging
 * is active, the working is logged at low priority. The log labels b_i with the
 * breadth-of-diagonal-stiffeners symbol and s_g with the thicker-connected-plate symbol. The
 * product of two lengths is an area, so its square root, and the result, is a length.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDistance_a_h:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double b_i, double s_g, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (0.5*({8}*{9}){1}1/2{1}) = {7} * (0.5*({10}*{11}){1}1/2{1}) = {5}{12}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Distance_a_h),			/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Breadthofdiagonalstiffeners),			/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Thicknessofthickerofconnectedplates),			/* {9} */															  
									  b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {11} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {12} */
									  "DG12 Sec. 9.6", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog( @"{6} = 0.5*({7}*{8}){1}1/2{1} = 0.5*({9}*{10}){1}1/2{1} = {5}{11}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Distance_a_h),			/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Breadthofdiagonalstiffeners),			/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Thicknessofthickerofconnectedplates),			/* {8} */															  
									  b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {9} */
									  s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {11} */
									  "DG12 Sec. 9.6", EQuationPriority.Low);
			}
		}
	
		public static double Calc( double TimesFactor, double b_i, double s_g)
		{
			// Example: b_i = 100 mm and s_g = 16 mm give 0.5 × √1600 = 20 mm. A zero input gives
			// 0. A negative product gives NaN without an exception.
			double Result = TimesFactor * (.5 * Math.Sqrt( b_i * s_g));
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, b_i, s_g, Result);
			
			return Result;
		}
		
		// no times factor applied
		public static double Calc( double b_i, double s_g)
		{
			// The unscaled form logs with a factor of 1 so the text and the value agree.
			double Result =    .5 * Math.Sqrt( b_i * s_g);
	
			if(IsLogginActive())
				WriteToLog( 1, b_i, s_g, Result);
			
			return Result;
		}		
	}
}
