/*
 * Computes the slenderness ratio l_e/r_ds of a diagonal stiffener, optionally scaled by a times
 * factor. When logging is active, the working is logged at low priority. The result is the leading
 * factor of the expression in EqDiagonalStiffenerLambdaN. It is logged without a unit because a
 * length divided by a length is dimensionless.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDiagonalStiffenerSlendernessRatio:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double l_e, double r_ds, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Equivalent_slenderness),			/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Effective_length),			/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Radius_of_gyrationofdiagonalstiffener),			/* {9} */
									  l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  r_ds.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {11} */
									  Result.ToSmartString() },														/* {12} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog( @"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Equivalent_slenderness),			/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Effective_length),			/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Radius_of_gyrationofdiagonalstiffener),			/* {8} */
									  l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {9} */
									  r_ds.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  Result.ToSmartString() },														/* {11} */
									  "DG. 12 p. 68", EQuationPriority.Low);
			}
		}	
	
		public static double Calc( double TimesFactor, double l_e, double r_ds)
		{
			// Example: l_e = 700 mm and r_ds = 5 mm give 140, or 70 with TimesFactor = 0.5. If
			// r_ds = 0 the result is infinity, or NaN when l_e is also zero; nothing throws.
			double Result = TimesFactor * ( l_e / r_ds);
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, l_e, r_ds, Result);
			
			return Result;
		}
		
		// NO timesfactor applied
		public static double Calc( double l_e, double r_ds)
		{
			// Passing 1 to WriteToLog keeps the logged factor equal to the factor actually
			// applied.
			double Result =   ( l_e / r_ds);
	
			if(IsLogginActive())
				WriteToLog( 1, l_e, r_ds, Result);
			
			return Result;
		}		
	}
}
