/*
 * Computes the effective section modulus of a double web coped beam as 0.25 t_web d_w², optionally
 * scaled by a multiplier. When logging is active, WriteToLog records the working with the result
 * formatted as a section modulus. The arithmetic matches the S equation and is 1.5 times the
 * elastic Z.
 */
using System;
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Effective section modulus of double web coped beam.
	/// </summary>
	public class EqDoubleWebCopedBeam_Ze : EqEquation
	{
		/// <summary>
		/// The two branches differ only in whether the multiplier slot {7} and its surrounding
		/// parentheses appear. The result lands in {12} or {11} accordingly.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double t_web, double d_w, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( @"{6} = {7} * (0.25*{8}*{9}{1}2{1}) = {7} * (0.25*{10}*{11}{1}2{1}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 677 ),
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
					Nomenclature.DisplayName( 677 ),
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
			// Example: t_web 10, d_w 200 gives 0.25 × 10 × 40000 = 100000. Because d_w is squared,
			// its sign does not affect the result.
			var result = TimesFactor * ( 0.25 * t_web * Math.Pow( d_w,2.0 ) );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, t_web, d_w, result );

			return result;
		}
		public static double Calc( double t_web, double d_w )
		{
			// Unscaled form. It logs with factor 1.
			var result = 0.25 * t_web * Math.Pow( d_w,2.0 );

			if( IsLogginActive() )
				WriteToLog( 1, t_web, d_w, result );

			return result;
		}
	}
}
