/*
 * Computes the shear capacity of a brace stiffener as 0.90·f_ys·A_s, optionally scaled by a times
 * factor. When logging is active, the working is logged at medium priority rather than low. The
 * log formats the result as a force, so f_ys and A_s must come from the same unit system for the
 * product to be one.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDiagonalStiffenerShearResistance:EqEquation
	{
		private static void WriteToLog( double TimesFactor, double f_ys, double A_s, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (0.90*{8}*{9}) = {7} * (0.90*{10}*{11}) = {5}{12}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Shear_capacityofbracestiffener),		/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.f_y),									/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Areaofdiagonalstiffeners),			/* {9} */
									  f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),														/* {10} */
									  A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),														/* {11} */
									  Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },														/* {12} */
									  "DG. 12 p. 67", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog( @"{6} = 0.90*{7}*{8} = 0.90*{9}*{10} = {5}{11}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Shear_capacityofbracestiffener),		/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.f_y),									/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Areaofdiagonalstiffeners),			/* {8} */
									  f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),														/* {9} */
									  A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),														/* {10} */
									  Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },														/* {11} */
									  "DG. 12 p. 67", EQuationPriority.Medium);
			}
		}	
	
		public static double Calc( double TimesFactor, double f_ys, double A_s)
		{
			// Example: f_ys = 250 MPa and A_s = 2000 mm² give 0.90 × 500 kN = 450 kN. A zero area
			// gives zero capacity, and nothing is checked, so a negative input gives a negative
			// capacity.
			double Result = TimesFactor * ( .90 * f_ys * A_s);
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, f_ys, A_s, Result);
			
			return Result;
		}
		
		// no times factor applied
		public static double Calc( double f_ys, double A_s)
		{
			// Passing 1 to WriteToLog lets the log show the unscaled formula for this result.
			double Result =    .90 * f_ys * A_s;
	
			if(IsLogginActive())
				WriteToLog( 1, f_ys, A_s, Result);
			
			return Result;
		}		
	}
}
