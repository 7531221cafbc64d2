/*
 * Computes a modified slenderness value for a diagonal stiffener as (l_e/r_ds)·√k_f·√(f_ys/250
 * MPa). The result can be scaled by a times factor. When logging is active, the symbols, the
 * substituted values and the result go to the inherited equation log. Both Calc overloads compute
 * the value directly and then hand their inputs and result to WriteToLog. The overload without a
 * factor passes 1, so the logged factor matches the unscaled result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqDiagonalStiffenerLambdaN:EqEquation
	{
		/// <summary>
		/// MustApplyTimesFactor picks the template: one shows the times factor as a leading
		/// multiplier, the other leaves it out. The six leading tokens fill slots {0} to {5} of
		/// either template, so the named values start at slot {6}, as the inline slot comments
		/// mark.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double l_e, double r_ds, double k_f, double f_ys, double Result)
		{
			if(MustApplyTimesFactor( TimesFactor))
			{
				AddEquationToLog( @"{6} = {7} * (({8}/{9})*({10}){1}1/2{1}*({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (({12}/{13})*({14}){1}1/2{1}*({15}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{16}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Lambda_Dash_N),								/* {6} */
									  TimesFactor.ToSmartString(),													/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Effective_length),							/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Radius_of_gyrationofdiagonalstiffener),		/* {9} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.k_f),											/* {10} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.f_y),											/* {11} */
									  l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),															/* {12} */
									  r_ds.ToSmartString(DataType.Length, "{2}[", "]{2}"),															/* {13} */
									  k_f.ToSmartString(),															/* {14} */
									  f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),															/* {15} */
									  Result.ToSmartString() },														/* {16} */
									  "DG. 12 p. 68");
			}
			else
			{
				AddEquationToLog( @"{6} = ({7}/{8})*({9}){1}1/2{1}*({10}/(250 {2}[MPa]{2})){1}1/2{1} = ({11}/{12})*({13}){1}1/2{1}*({14}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{15}{5}",
									  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Lambda_Dash_N),								/* {6} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Effective_length),							/* {7} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.Radius_of_gyrationofdiagonalstiffener),		/* {8} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.k_f),											/* {9} */
									  Nomenclature.DisplayName(BSEnums.Nomenclature.f_y),											/* {10} */
									  l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),															/* {11} */
									  r_ds.ToSmartString(DataType.Length, "{2}[", "]{2}"),															/* {12} */
									  k_f.ToSmartString(),															/* {13} */
									  f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),															/* {14} */
									  Result.ToSmartString() },														/* {15} */
									  "DG. 12 p. 68");
			}
		}	
	
		public static double Calc( double TimesFactor, double l_e, double r_ds, double k_f, double f_ys)
		{
			double Result;
			
			// The 250 N/mm² reference is built from the unit system so the stress ratio is
			// dimensionless in whatever internal stress unit f_ys uses. Example: l_e = 700 mm,
			// r_ds = 5 mm, k_f = 1 and f_ys = 360 MPa give 140 × 1 × √1.44 = 168. If r_ds = 0 the
			// result is infinite or NaN, and a negative k_f or f_ys gives NaN; none of these
			// throws.
			Result=  TimesFactor * ((l_e/r_ds)*Math.Sqrt( k_f ) * Math.Sqrt( f_ys / (  250d * Force.N/Length.mm/Length.mm ) ));

			if(IsLogginActive())
				WriteToLog( TimesFactor, l_e, r_ds, k_f, f_ys, Result);
 
			return Result;
		}

		
		// do not apply time factor
		public static double Calc( double l_e, double r_ds, double k_f, double f_ys)
		{
			double Result;
			
			Result=    (l_e/r_ds)*Math.Sqrt( k_f ) * Math.Sqrt( f_ys / (  250d * Force.N/Length.mm/Length.mm ) );

			if(IsLogginActive())
				WriteToLog( 1, l_e, r_ds, k_f, f_ys, Result);
 
			return Result;
		}
	}
}
