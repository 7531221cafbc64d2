/*
 * Computes a section modulus of a single web whose depth is the sum of the coped web depths, as
 * 0.25 t_web d_w², optionally scaled by a multiplier. When logging is active, WriteToLog records
 * the working with the result formatted as a section modulus. The formula is the same as the Ze
 * equation's, but the result is logged under a different nomenclature name.
 */
using System;
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Section modulus of single web with depth equal to sum of coped web depths
	/// </summary>
	public class EqDoubleWebCopedBeam_S : EqEquation
	{
		/// <summary>
		/// The pattern {1}2{1} marks d_w as squared. In the multiplier branch the values take slots
		/// {10} and {11} and the result takes {12}.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double t_web, double d_w, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( @"{6} = {7} * (0.25*{8}*{9}{1}2{1}) = {7} * (0.25*{10}*{11}{1}2{1}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				  	Nomenclature.DisplayName( 537 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 605 ),
					Nomenclature.DisplayName( 156 ),
					t_web.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ),
					d_w.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ),
					Result.ToSmartString( DataType.SECTION_MODULUS, "{2}[", "]{2}" ) },
					"Handbook 1 Sec. 6.6", EQuationPriority.Low );
			}
			else
			{
				AddEquationToLog( @"{6} = 0.25*{7}*{8}{1}2{1} = 0.25*{9}*{10}{1}2{1} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 537 ),
					Nomenclature.DisplayName( 605 ),
					Nomenclature.DisplayName( 156 ),
					t_web.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ),
					d_w.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ),
					Result.ToSmartString( DataType.SECTION_MODULUS, "{2}[", "]{2}" ) },
					"Handbook 1 Sec. 6.6", EQuationPriority.Low );
			}
		}
		public static double Calc( double TimesFactor, double t_web, double d_w )
		{
			// Example: t_web 8, d_w 300 gives 0.25 × 8 × 90000 = 180000. This is 1.5 times the
			// elastic Z for the same web.
			var result = TimesFactor * ( 0.25 * t_web * Math.Pow( d_w,2.0 ) );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, t_web, d_w, result );

			return result;
		}
		public static double Calc( double t_web, double d_w )
		{
			// Unscaled form. It logs with factor 1.
			var result =  0.25 * t_web * Math.Pow( d_w,2.0 );

			if( IsLogginActive() )
				WriteToLog( 1, t_web, d_w, result );

			return result;
		}
	}
}
