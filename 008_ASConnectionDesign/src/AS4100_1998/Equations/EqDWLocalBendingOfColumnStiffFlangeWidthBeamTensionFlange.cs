/*
 * Computes the local bending capacity of a column flange at a beam tension flange: a multiple of
 * the flange thickness squared, the flange yield stress and the coefficient c_t, scaled by an
 * optional multiplier. Each Calc overload finds the value first. Only when logging is active does
 * it pass the inputs and result to WriteToLog, which formats them into the equation log.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Local bending capacity of the column flange at a beam tension flange.
	/// </summary>
	public class EqDWLocalBendingOfColumnStiffFlangeWidthBeamTensionFlange : EqEquation
	{
		/// <summary>
		/// In the template, slots {0} to {5} are the six fixed markup tokens at the head of the
		/// array, so the first name is {6}. The pattern {1}2{1} wraps the exponent of the squared
		/// thickness in the second token. MustApplyTimesFactor picks whether the multiplier is
		/// written out.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double t_fc, double f_ycf, double c_t, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( "{6} = {7} * (0.90*6.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.90*6.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 442 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 578 ),
					Nomenclature.DisplayName( 219 ),
					Nomenclature.DisplayName( 110 ),
					t_fc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycf.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 22", EQuationPriority.Medium );
			}
			else
			{
				AddEquationToLog( "{6} = 0.90*6.25*{7}{1}2{1}*{8}*{9} = 0.90*6.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 442 ),
					Nomenclature.DisplayName( 578 ),
					Nomenclature.DisplayName( 219 ),
					Nomenclature.DisplayName( 110 ),
					t_fc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycf.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 22", EQuationPriority.Medium );
			}
		}

		public static double Calc( double TimesFactor, double t_fc, double f_ycf, double c_t )
		{
			// 0.90 × 6.25 = 5.625, the product the log shows in expanded form. Example: t_fc 20,
			// f_ycf 300, c_t 1 and factor 1 give 5.625 × 400 × 300 = 675000. No input is checked,
			// and a negative t_fc gives the same result as its magnitude because it is squared.
			var result = TimesFactor * ( 5.625 * Math.Pow( t_fc, 2.0 ) * f_ycf * c_t );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, t_fc, f_ycf, c_t, result );

			return result;
		}

		public static double Calc( double t_fc, double f_ycf, double c_t )
		{
			// Same formula without a multiplier. The log call passes 1 as the factor.
			var result = 5.625 * Math.Pow( t_fc, 2.0 ) * f_ycf * c_t;

			if( IsLogginActive() )
				WriteToLog( 1, t_fc, f_ycf, c_t, result );

			return result;
		}
	}
}
