/*
 * Evaluates the DG24 Sec. 4.11.5 moment resistance of M2s for an end-plate splice from bolt, plate
 * and section dimensions, and writes the worked equation to the calculation log when logging is
 * active. Both Calc overloads compute the same expression, one multiplied by a caller-supplied
 * TimesFactor and one not. Each passes its inputs plus the finished Result to the private
 * WriteToLog, so the logged figures match what is returned. The class holds no state; all values
 * come in as arguments.
 */
using System;

using ConnectionDesignFramework.Design;

using General.Core;

using Bentley.GeometryNET;

using MathExtensions;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{

	/// <summary>
	/// CSA 2014
	/// DG24 Sec. 4.11.5. 
	/// moment resistance of M2s
	/// </summary>
	public class EqEPSpliceM2sBending : EqEquation
	{

		/// <summary>
		/// Builds one log entry from a positional template. Slots 0 to 5 are fixed tokens, followed
		/// by the nomenclature display names of the symbols, then the formatted input values, then
		/// Result. Values with units are wrapped in slot-2 token markers, and the exponents 3 and 2
		/// are wrapped in the slot-1 token.
		/// </summary>
		private static void WriteToLog( double TimesFactor ,  double phi ,  double n_t ,  double d_f ,  double f_yb ,  double d_prima ,  double t_p ,  double f_pl ,  double w_eq ,  double e_1prima ,  double d_h ,  double d ,  double t ,  double Result )
		{
			// The two templates differ only in the extra TimesFactor slot at position 7, which
			// shifts every later placeholder by one. Any edit to the formula text must therefore
			// be renumbered separately in both strings.
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				EqEquation.AddEquationToLog( "{6} = {7} * ({8}*((({9}*(π*{10}{1}3{1}*{11}/8)*{12}) + {13}{1}2{1}*{14}*({15}*({12} + 2.0*{16}) + ({15} - {9}*{17})*{12}))/(4*{16}*{12}))*({18} - {19})) = {7} * ({20}*((({21}*(π*{22}{1}3{1}*{23}/8)*{24}) + {25}{1}2{1}*{26}*({27}*({24} + 2.0*{28}) + ({27} - {21}*{29})*{24}))/(4*{28}*{24}))*({30} - {31})) = {5}{32}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 36 ) , DoubleExtension.ToSmartString( TimesFactor , DataType.UC_DOUBLE ) , NomenclatureEPSpliceCSA.DisplayName( 71 ) , NomenclatureEPSpliceCSA.DisplayName( 20 ) , NomenclatureEPSpliceCSA.DisplayName( 72 ) , NomenclatureEPSpliceCSA.DisplayName( 73 ) , NomenclatureEPSpliceCSA.DisplayName( 23 ) , NomenclatureEPSpliceCSA.DisplayName( 74 ) , NomenclatureEPSpliceCSA.DisplayName( 26 ) , NomenclatureEPSpliceCSA.DisplayName( 24 ) , NomenclatureEPSpliceCSA.DisplayName( 25 ) , NomenclatureEPSpliceCSA.DisplayName( 75 ) , NomenclatureEPSpliceCSA.DisplayName( 76 ) , NomenclatureEPSpliceCSA.DisplayName( 77 ) , DoubleExtension.ToSmartString( phi , DataType.UC_DOUBLE ) , DoubleExtension.ToSmartString( n_t , DataType.UC_DOUBLE ) , DoubleExtension.ToSmartString( d_f , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( f_yb , DataType.UC_STRESS , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d_prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( t_p , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( f_pl , DataType.UC_STRESS , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( w_eq , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( e_1prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d_h , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( t , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.High );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = {7}*((({8}*(π*{9}{1}3{1}*{10}/8)*{11}) + {12}{1}2{1}*{13}*({14}*({11} + 2.0*{15}) + ({14} - {8}*{16})*{11}))/(4*{15}*{11}))*({17} - {18}) = {19}*((({20}*(π*{21}{1}3{1}*{22}/8)*{23}) + {24}{1}2{1}*{25}*({26}*({23} + 2.0*{27}) + ({26} - {20}*{28})*{23}))/(4*{27}*{23}))*({29} - {30}) = {5}{31}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 36 ) , NomenclatureEPSpliceCSA.DisplayName( 71 ) , NomenclatureEPSpliceCSA.DisplayName( 20 ) , NomenclatureEPSpliceCSA.DisplayName( 72 ) , NomenclatureEPSpliceCSA.DisplayName( 73 ) , NomenclatureEPSpliceCSA.DisplayName( 23 ) , NomenclatureEPSpliceCSA.DisplayName( 74 ) , NomenclatureEPSpliceCSA.DisplayName( 26 ) , NomenclatureEPSpliceCSA.DisplayName( 24 ) , NomenclatureEPSpliceCSA.DisplayName( 25 ) , NomenclatureEPSpliceCSA.DisplayName( 75 ) , NomenclatureEPSpliceCSA.DisplayName( 76 ) , NomenclatureEPSpliceCSA.DisplayName( 77 ) , DoubleExtension.ToSmartString( phi , DataType.UC_DOUBLE ) , DoubleExtension.ToSmartString( n_t , DataType.UC_DOUBLE ) , DoubleExtension.ToSmartString( d_f , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( f_yb , DataType.UC_STRESS , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d_prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( t_p , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( f_pl , DataType.UC_STRESS , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( w_eq , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( e_1prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d_h , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( t , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.High );
			}

		}


		/// <summary>
		/// Scaled overload: the factor multiplies the whole expression, so a factor of 2 doubles
		/// the returned moment, and the log shows it as a leading multiplier.
		/// </summary>
		public static double Calc( double TimesFactor ,  double phi ,  double n_t ,  double d_f ,  double f_yb ,  double d_prima ,  double t_p ,  double f_pl ,  double w_eq ,  double e_1prima ,  double d_h ,  double d ,  double t  )
		{

			// Two terms are summed: the bolt term n_t·π·d_f³·f_yb/8·d_prima and the plate term
			// t_p²·f_pl·(w_eq·(d_prima + 2·e_1prima) + (w_eq − n_t·d_h)·d_prima). The sum is
			// divided by 4·e_1prima·d_prima, then multiplied by phi and by (d − t). For w_eq =
			// 100, n_t = 2 and d_h = 22, the (w_eq − n_t·d_h) term is 100 − 44 = 56. Nothing
			// clamps it, so when n_t·d_h exceeds w_eq it turns negative and lowers the result.
			var Result = TimesFactor * ( phi * ( ( n_t * ( Math.PI * Math.Pow( d_f , 3 ) * f_yb / 8 ) * d_prima + Math.Pow( t_p , 2 ) * f_pl * ( w_eq * ( d_prima + 2 * e_1prima ) + ( w_eq - n_t * d_h ) * d_prima ) ) / ( 4 * e_1prima * d_prima ) ) * ( d - t ) );

			// The result is computed whether or not logging is on; only the log write is skipped.
			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM2sBending.WriteToLog( TimesFactor ,  phi ,  n_t ,  d_f ,  f_yb ,  d_prima ,  t_p ,  f_pl ,  w_eq ,  e_1prima ,  d_h ,  d ,  t ,  Result  );
			}
			return Result;

		}


		/// <summary>
		/// Unscaled overload: it repeats the expression without the factor rather than delegating,
		/// so any change to the formula has to be made in both overloads and both log templates.
		/// </summary>
		public static double Calc( double phi ,  double n_t ,  double d_f ,  double f_yb ,  double d_prima ,  double t_p ,  double f_pl ,  double w_eq ,  double e_1prima ,  double d_h ,  double d ,  double t  )
		{

			// Double arithmetic does not throw here: an e_1prima or d_prima of zero divides by
			// zero, and the resulting infinity or NaN is returned and logged as is.
			var Result = phi * ( ( n_t * ( Math.PI * Math.Pow( d_f , 3 ) * f_yb / 8 ) * d_prima + Math.Pow( t_p , 2 ) * f_pl * ( w_eq * ( d_prima + 2 * e_1prima ) + ( w_eq - n_t * d_h ) * d_prima ) ) / ( 4 * e_1prima * d_prima ) ) * ( d - t );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM2sBending.WriteToLog( 1 ,  phi ,  n_t ,  d_f ,  f_yb ,  d_prima ,  t_p ,  f_pl ,  w_eq ,  e_1prima ,  d_h ,  d ,  t ,  Result  );
			}
			return Result;

		}

	}

}
