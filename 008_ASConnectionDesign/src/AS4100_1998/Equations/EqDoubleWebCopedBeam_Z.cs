/*
 * Computes the elastic section modulus of a double web coped beam as t_web d_w² / 6, optionally
 * scaled by a multiplier. When logging is active, WriteToLog records the working with the result
 * formatted as a section modulus. Unlike the S and Ze equations, the divisor is 6 rather than a
 * 0.25 factor.
 */
using System;
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Elastic section modulus of double web coped beam.
	/// </summary>
	public class EqDoubleWebCopedBeam_Z : EqEquation
	{
		private static void WriteToLog( double TimesFactor, double t_web, double d_w, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( @"{6} = {7} * ({8}*{9}{1}2{1}/6) = {7} * ({10}*{11}{1}2{1}/6) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 674 ),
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
				// This template has no constant before the thickness symbol, because the division
				// by 6 follows the squared depth.
				AddEquationToLog( @"{6} = {7}*{8}{1}2{1}/6 = {9}*{10}{1}2{1}/6 = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 674 ),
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
			// Example: t_web 8, d_w 300 gives 8 × 90000 / 6 = 120000. A doubled d_w quadruples the
			// result.
			var result = TimesFactor * ( t_web * Math.Pow( d_w,2.0 ) / 6.0 );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, t_web, d_w, result );

			return result;
		}
		public static double Calc( double t_web, double d_w )
		{
			// Unscaled form. It logs with factor 1.
			var result = t_web * Math.Pow( d_w,2.0 ) / 6.0;

			if( IsLogginActive() )
				WriteToLog( 1, t_web, d_w, result );

			return result;
		}
	}
}
