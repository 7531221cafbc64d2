/*
 * Computes the local yielding capacity of a column web with a doubler at a beam compression
 * flange, and optionally writes the working to the equation log. The capacity is phi × (b_sc + 5
 * t_fc c_t) × t_wc × 1.25 f_ycw × (1 + n_d), optionally scaled by a multiplier. The result is
 * always computed before WriteToLog runs, so logging cannot change the returned value.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Local yielding of the column web with doubler plate at a beam compression flange.
	/// </summary>
	public class EqDWLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler : EqEquation
	{
		/// <summary>
		/// Slot {6} is the result name. In the multiplier branch, {7} is the factor, {8}–{14} the
		/// seven symbol names and {15}–{21} their values. Without the multiplier each of these
		/// slots shifts down by one.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double phi, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double n_d, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( "{6} = {7} * ({8}*({9} + 5.0*{10}*{11})*{12}*(1.25*{13})*(1 + {14})) = {7} * ({15}*({16} + 5.0*{17}*{18})*{19}*(1.25*{20})*(1 + {21})) = {5}{22}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 452 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 412 ),
					Nomenclature.DisplayName( 88 ),
					Nomenclature.DisplayName( 578 ),
					Nomenclature.DisplayName( 110 ),
					Nomenclature.DisplayName( 602 ),
					Nomenclature.DisplayName( 221 ),
					Nomenclature.DisplayName( 373 ),
					phi.ToSmartString(),
					b_sc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					t_fc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					t_wc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycw.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					n_d.ToSmartString(),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 32", EQuationPriority.Medium );
			}
			else
			{
				AddEquationToLog( "{6} = {7}*({8} + 5.0*{9}*{10})*{11}*(1.25*{12})*(1 + {13}) = {14}*({15} + 5.0*{16}*{17})*{18}*(1.25*{19})*(1 + {20}) = {5}{21}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 452 ),
					Nomenclature.DisplayName( 412 ),
					Nomenclature.DisplayName( 88 ),
					Nomenclature.DisplayName( 578 ),
					Nomenclature.DisplayName( 110 ),
					Nomenclature.DisplayName( 602 ),
					Nomenclature.DisplayName( 221 ),
					Nomenclature.DisplayName( 373 ),
					phi.ToSmartString(),
					b_sc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					t_fc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					t_wc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycw.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					n_d.ToSmartString(),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 32", EQuationPriority.Medium );
			}
		}
		public static double Calc( double TimesFactor, double phi, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double n_d )
		{
			// The 5 t_fc c_t term widens the bearing length b_sc. The (1 + n_d) term scales the
			// web capacity. Example: phi 0.9, b_sc 10, t_fc 20, c_t 1, t_wc 10, f_ycw 300, n_d 1
			// gives 0.9 × 110 × 10 × 375 × 2 = 742500.
			var result = TimesFactor * ( phi * ( b_sc + 5.0 * t_fc * c_t ) * t_wc * ( 1.25 * f_ycw ) * ( 1.0 + n_d ) );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, phi, b_sc, t_fc, c_t, t_wc, f_ycw, n_d, result );

			return result;
		}
		public static double Calc( double phi, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double n_d )
		{
			// With n_d = 0 and phi = 0.9 this equals the unstiffened compression-flange result,
			// 371250 for the numbers above.
			var result = phi * ( b_sc + 5.0 * t_fc * c_t ) * t_wc * ( 1.25 * f_ycw ) * ( 1.0 + n_d );

			if( IsLogginActive() )
				WriteToLog( 1, phi, b_sc, t_fc, c_t, t_wc, f_ycw, n_d, result );

			return result;
		}
	}
}
