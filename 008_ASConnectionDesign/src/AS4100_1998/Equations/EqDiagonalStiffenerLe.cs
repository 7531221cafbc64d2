/*
 * Computes the effective length of a diagonal stiffener as 0.70 times its length, optionally
 * scaled by a times factor. When logging is active, the working is logged at low priority. The
 * overload without a factor passes 1 to the logger so the shown factor agrees with the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDiagonalStiffenerLe:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double l_ds, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (0.70*({8})) = {7} * (0.70*({9})) = {5}{10}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Effective_length),								/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Lengthofdiagonalstiffener),			/* {8} */
									  l_ds.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {9} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {10} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog( @"{6} = 0.70*({7}) = 0.70*({8}) = {5}{9}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Effective_length),								/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Lengthofdiagonalstiffener),			/* {7} */
									  l_ds.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {8} */
									  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },														/* {9} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
			
		}	
	
		public static double Calc( double TimesFactor, double l_ds)
		{
			// Example: l_ds = 1000 mm and TimesFactor = 1.2 give 1.2 × 700 = 840 mm. The result
			// keeps the length unit of l_ds, and the log formats it as a length.
			double Result = TimesFactor * ( .70 * l_ds);
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, l_ds, Result);
			
			return Result;
		}
		
		// no timesfactor applied
		public static double Calc( double l_ds)
		{
			// The 0.70 here must stay equal to the 0.70 written in both log templates, or the log
			// will show a different formula from the one computed.
			double Result =  ( .70 * l_ds);
	
			if(IsLogginActive())
				WriteToLog( 1, l_ds, Result);
			
			return Result;
		}		
	}
}
