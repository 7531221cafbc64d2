/*
 * Computes the local yielding capacity of a column web with a doubler at a beam tension flange,
 * and optionally writes the working to the equation log. It matches the compression-flange version
 * except that the length term uses k_c in place of t_fc and the yield stress is not raised by
 * 1.25. Each Calc overload computes first and logs only when logging is active.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Local yielding of the column web with doubler plate at a beam tension flange.
	/// </summary>
	public class EqDWLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler : EqEquation
	{
		/// <summary>
		/// Slot {6} is the result name. In the multiplier branch, {7} is the factor, {8}–{14} the
		/// symbol names and {15}–{21} the values, with {22} the result. Without the multiplier the
		/// slots shift down by one.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double n_d, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( "{6} = {7} * ({8}*({9} + 5.0*{10}*{11})*{12}*{13}*(1 + {14})) = {7} * ({15}*({16} + 5.0*{17}*{18})*{19}*{20}*(1 + {21})) = {5}{22}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 450 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 412 ),
					Nomenclature.DisplayName( 88 ),
					Nomenclature.DisplayName( 273 ),
					Nomenclature.DisplayName( 110 ),
					Nomenclature.DisplayName( 602 ),
					Nomenclature.DisplayName( 221 ),
					Nomenclature.DisplayName( 373 ),
					phi.ToSmartString(),
					b_sc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					k_c.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					t_wc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycw.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					n_d.ToSmartString(),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 31", EQuationPriority.Medium );
			}
			else
			{
				AddEquationToLog( "{6} = {7}*({8} + 5.0*{9}*{10})*{11}*{12}*(1 + {13}) = {14}*({15} + 5.0*{16}*{17})*{18}*{19}*(1 + {20}) = {5}{21}{5}",
				  	new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 450 ),
					Nomenclature.DisplayName( 412 ),
					Nomenclature.DisplayName( 88 ),
					Nomenclature.DisplayName( 273 ),
					Nomenclature.DisplayName( 110 ),
					Nomenclature.DisplayName( 602 ),
					Nomenclature.DisplayName( 221 ),
					Nomenclature.DisplayName( 373 ),
					phi.ToSmartString(),
					b_sc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					k_c.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					t_wc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycw.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					n_d.ToSmartString(),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 31", EQuationPriority.Medium );
			}
		}
		public static double Calc( double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double n_d )
		{
			// Example: phi 0.9, b_sc 10, k_c 20, c_t 1, t_wc 10, f_ycw 300, n_d 0 gives 0.9 × (10
			// + 100) × 10 × 300 × 1 = 297000. This is a factor 1.25 below the compression-flange
			// form with the same numbers.
			var result = TimesFactor * ( phi * ( b_sc + 5.0 * k_c * c_t ) * t_wc * f_ycw * ( 1.0 + n_d ) );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, phi, b_sc, k_c, c_t, t_wc, f_ycw, n_d, result );

			return result;
		}
		public static double Calc( double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double n_d )
		{
			// Unscaled form of the same expression. The log call receives 1 as the factor.
			var result = phi * ( b_sc + 5.0 * k_c * c_t ) * t_wc * f_ycw * ( 1.0 + n_d );

			if( IsLogginActive() )
				WriteToLog( 1, phi, b_sc, k_c, c_t, t_wc, f_ycw, n_d, result );

			return result;
		}
	}
}
