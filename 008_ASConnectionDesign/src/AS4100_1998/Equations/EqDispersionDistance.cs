/*
 * Computes a dispersion distance as b_sc + 5·t_fc + d_5, optionally scaled by a times factor. The
 * log names the three terms as the compression stiffener width, the compression flange thickness
 * and the stiffener outer-to-toe distance. When logging is active, the working is logged at low
 * priority. All three inputs are lengths and must share one unit.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDispersionDistance:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double b_sc, double t_fc, double d_5, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				// The factor template puts the whole sum in parentheses because the factor
				// multiplies all three terms, not only the first.
				AddEquationToLog( @"{6} = {7} * ({8} + 5*{9} + {10}) = {7} * ({11} + 5*{12} + {13}) = {5}{14}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Dispersiondistance),			/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Widthofcompressionstiffener),			/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Thicknessofcompressionflange),			/* {9} */															  
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Distanceofcompressionstiffeneroutertotoe),			/* {10} */
									  b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {11} */
									  t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {12} */
									  d_5.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {13} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {14} */
									  "DG. 11 p. 28", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog( @"{6} = {7} + 5*{8} + {9} = {10} + 5*{11} + {12} = {5}{13}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Dispersiondistance),			/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Widthofcompressionstiffener),			/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Thicknessofcompressionflange),			/* {8} */															  
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Distanceofcompressionstiffeneroutertotoe),			/* {9} */
									  b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {11} */
									  d_5.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {12} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {13} */
									  "DG. 11 p. 28", EQuationPriority.Low);
			}
		}
	
		public static double Calc( double TimesFactor, double b_sc, double t_fc, double d_5)
		{
			// Example: b_sc = 10 mm, t_fc = 20 mm and d_5 = 15 mm give 10 + 100 + 15 = 125 mm, and
			// TimesFactor = 1.1 turns that into 137.5 mm. The coefficient 5 multiplies only t_fc.
			// Inputs are not checked, so a negative term simply reduces the sum.
			double Result = TimesFactor * ( b_sc + 5.0*t_fc + d_5);
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, b_sc, t_fc, d_5, Result);
			
			return Result;
		}
		
		// no times factor applied 
		public static double Calc( double b_sc, double t_fc, double d_5)
		{
			// This is the sum alone; WriteToLog receives 1 so the log matches it.
			double Result =  ( b_sc + 5.0*t_fc + d_5);
	
			if(IsLogginActive())
				WriteToLog( 1, b_sc, t_fc, d_5, Result);
			
			return Result;
		}		
	}
}
