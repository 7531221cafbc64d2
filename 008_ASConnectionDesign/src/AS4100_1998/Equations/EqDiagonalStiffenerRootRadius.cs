/*
 * Computes the radius of gyration of a diagonal stiffener as √(I_st/A_st), optionally scaled by a
 * times factor, and logs the working when logging is active. I_st carries the same symbol as the
 * result of EqDiagonalStiffenerSecondMomentInertia. The result carries the r_ds symbol that
 * EqDiagonalStiffenerSlendernessRatio and EqDiagonalStiffenerLambdaN divide by. The log formats
 * I_st as a second moment of area, A_st as an area and the result as a length.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDiagonalStiffenerRootRadius:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double I_st, double A_st, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (({8}/{9}){1}1/2{1}) = {7} * (({10}/{11}){1}1/2{1}) = {5}{12}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Radius_of_gyrationofdiagonalstiffener),			/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Second_momentofdiagonalstiffenerareaaboutitsowncentroidalaxis),			/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Areaofdiagonalstiffeners),			/* {9} */
									  I_st.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}"),														/* {10} */
									  A_st.ToSmartString(DataType.Area, "{2}[", "]{2}"),														/* {11} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {12} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog( @"{6} = ({7}/{8}){1}1/2{1} = ({9}/{10}){1}1/2{1} = {5}{11}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Radius_of_gyrationofdiagonalstiffener),			/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Second_momentofdiagonalstiffenerareaaboutitsowncentroidalaxis),			/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Areaofdiagonalstiffeners),			/* {8} */
									  I_st.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}"),														/* {9} */
									  A_st.ToSmartString(DataType.Area, "{2}[", "]{2}"),														/* {10} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {11} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
			
		}	
	
		public static double Calc( double TimesFactor, double I_st, double A_st)
		{
			// Example: I_st = 12 500 mm⁴ and A_st = 500 mm² give √25 = 5 mm. If A_st = 0 the
			// result is infinity or NaN, and a negative ratio gives NaN; neither throws, so the
			// bad value passes on to any later slenderness calculation.
			double Result = TimesFactor * ( Math.Sqrt( I_st / A_st));
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, I_st, A_st, Result);
			
			return Result;
		}
		
		// no timesfactor applied
		public static double Calc( double I_st, double A_st)
		{
			// The logged factor is 1 so that the log matches this unscaled square root.
			double Result =    Math.Sqrt( I_st / A_st);
	
			if(IsLogginActive())
				WriteToLog( 1, I_st, A_st, Result);
			
			return Result;
		}		
	}
}
