/*
 * Computes the adjustment factor 3.5 - 7.5 * (d_ct / d), optionally multiplied by TimesFactor.
 * Both Calc overloads compute first and then, if IsLogginActive is true, call WriteToLog.
 * WriteToLog shows the symbolic and substituted equations at low priority, citing Handbook 1 Sec.
 * 6.6.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqDoubleWebCopedBeam_AdjustmentFactor:EqEquation
	{
		/// <summary>
		/// The inline comments mark each array slot. Slots 0 to 5 are style markers, and the result
		/// is logged without a data type.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double d_ct, double d, double Result)
		{
			// The factor branch prints TimesFactor at slot 7, pushing every following index up by
			// one.
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (3.5 - 7.5*({8}/{9})) = {7} * (3.5 - 7.5*({10}/{11})) = {5}{12}{5}",
									  new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
									  NomenclatureMembers.DisplayName("Alpha_v"),			/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  NomenclatureMembers.DisplayName("Effective_depthofthecopetopofbeamwebwithbreadth"),			/* {8} */
									  NomenclatureMembers.DisplayName("Effective_nominaldepthofbeamatoutsideofhaunch"),			/* {9} */															  
									  d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  d.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {11} */
									  Result.ToSmartString() },														/* {12} */
									  "Handbook 1 Sec. 6.6", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog( @"{6} = 3.5 - 7.5*({7}/{8}) = 3.5 - 7.5*({9}/{10}) = {5}{11}{5}",
									  new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
									  NomenclatureMembers.DisplayName("Alpha_v"),			/* {6} */
									  NomenclatureMembers.DisplayName("Effective_depthofthecopetopofbeamwebwithbreadth"),			/* {7} */
									  NomenclatureMembers.DisplayName("Effective_nominaldepthofbeamatoutsideofhaunch"),			/* {8} */															  
									  d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {9} */
									  d.ToSmartString(DataType.Length, "{2}[", "]{2}"),														/* {10} */
									  Result.ToSmartString() },														/* {11} */
									  "Handbook 1 Sec. 6.6", EQuationPriority.Low);
			}
		}	
	
		public static double Calc( double TimesFactor, double d_ct, double d)
		{
			// For d_ct = 100 and d = 400 the factor is 3.5 - 1.875 = 1.625. It reaches 0 at d_ct/d
			// ≈ 0.467 and is negative beyond that. A zero d yields infinity or NaN.
			double Result = TimesFactor * ( 3.5 - 7.5* ( d_ct / d));
	
			if(IsLogginActive())
				WriteToLog( TimesFactor, d_ct, d, Result);
			
			return Result;
		}
		
		// no times factor applied
		public static double Calc( double d_ct, double d)
		{
			// Same expression without the multiplier, matching the other overload with TimesFactor
			// = 1.
			double Result =    3.5 - 7.5* ( d_ct / d);
	
			// Passes 1, so the template choice is left to MustApplyTimesFactor.
			if(IsLogginActive())
				WriteToLog( 1, d_ct, d, Result);
			
			return Result;
		}		
	}
}
