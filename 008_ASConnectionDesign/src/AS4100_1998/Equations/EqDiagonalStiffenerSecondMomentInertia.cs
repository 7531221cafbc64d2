/*
 * Computes 2·b_s·t_s³/12, twice the b·t³/12 value of a single b_s × t_s rectangle, as the second
 * moment of area of the diagonal stiffeners. The result can be scaled by a times factor. When
 * logging is active, the working is logged at low priority. The result is logged under the symbol
 * that EqDiagonalStiffenerRootRadius uses for its I_st input.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDiagonalStiffenerSecondMomentInertia:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double b_s, double t_s, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (2.0*({8}*{9}{1}3{1})/12) = {7} * (2.0*({10}*{11}{1}3{1})/12) = {5}{12}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Second_momentofdiagonalstiffenerareaaboutitsowncentroidalaxis),			/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Breadthofdiagonalstiffeners),			/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Thicknessofdiagonalstiffeners),			/* {9} */																	  
									  b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {11} */
									  Result.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}") },														/* {12} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog( @"{6} = 2.0*({7}*{8}{1}3{1})/12 = 2.0*({9}*{10}{1}3{1})/12 = {5}{11}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Second_momentofdiagonalstiffenerareaaboutitsowncentroidalaxis),			/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Breadthofdiagonalstiffeners),			/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Thicknessofdiagonalstiffeners),			/* {8} */
									  b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {9} */
									  t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  Result.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}") },														/* {11} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
		}	
	
		public static double Calc( double TimesFactor, double b_s, double t_s)
		{
			// Thickness is cubed, so it dominates the result. b_s = 100 mm and t_s = 10 mm give 2
			// × 100 × 1000 / 12 ≈ 16 667 mm⁴, and doubling t_s to 20 mm multiplies the result by
			// 8. Math.Pow keeps the sign of a negative t_s, so a negative thickness gives a
			// negative result rather than NaN.
			double Result = TimesFactor * (2.0*( b_s * Math.Pow(t_s, 3.0))/12);
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, b_s, t_s, Result);
			
			return Result;
		}
		
				// no timesfactor applied
		public static double Calc( double b_s, double t_s)
		{
			// Same expression without the factor. The 2.0 and /12 here must match both log
			// templates.
			double Result =    2.0*( b_s * Math.Pow(t_s, 3.0))/12;
	
			if(IsLogginActive())
				WriteToLog( 1, b_s, t_s, Result);
			
			return Result;
		}		
	}
}
