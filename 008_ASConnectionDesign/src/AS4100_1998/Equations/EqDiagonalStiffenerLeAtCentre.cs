/*
 * Computes a diagonal stiffener effective length of 0.35 times l_ds, which is half of what
 * EqDiagonalStiffenerLe gives, optionally scaled by a times factor. When logging is active, the
 * working is logged at low priority under the same effective length symbol.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDiagonalStiffenerLeAtCentre:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double l_ds, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (0.70*0.5*({8})) = {7} * (0.70*0.5*({9})) = {5}{10}{5}",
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
				AddEquationToLog( @"{6} = 0.70*0.5*({7}) = 0.70*0.5*({8}) = {5}{9}{5}",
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
			// The log writes 0.70*0.5, but the code multiplies by their product 0.35, so a change
			// to either factor has to be made both here and in the templates. Example: l_ds = 1000
			// mm gives 350 mm, and with TimesFactor = 2 it gives 700 mm.
			double Result = TimesFactor * ( .35 * l_ds);
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, l_ds, Result);
			
			return Result;
		}
		
		// no timesfactor applied
		public static double Calc( double l_ds)
		{
			// Passing 1 to WriteToLog keeps the logged factor consistent with this unscaled
			// result.
			double Result =  ( .35 * l_ds);
	
			if(IsLogginActive())
				WriteToLog( 1, l_ds, Result);
			
			return Result;
		}		
	}
}
