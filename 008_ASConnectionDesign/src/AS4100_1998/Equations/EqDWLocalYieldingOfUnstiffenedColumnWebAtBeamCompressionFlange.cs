/*
 * Computes the local yielding capacity of an unstiffened column web at a beam compression flange,
 * 0.9 × (b_sc + 5 t_fc c_t) × t_wc × 1.25 f_ycw, optionally scaled by a multiplier. Each Calc
 * overload computes the value, then logs it through WriteToLog only when logging is active. The
 * log entry is given high priority.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Local yielding in an unstiffened column web at beam compression flange.
	/// </summary>
	public class EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange : EqEquation
	{
		/// <summary>
		/// Here phi is fixed at 0.9 rather than passed in, so the template has one fewer symbol
		/// than the doubler equations. Slot {6} is the result name and {18} the result in the
		/// multiplier branch.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( "{6} = {7} * (0.90*({8} + 5.0*{9}*{10})*{11}*1.25*{12}) = {7} * (0.90*({13} + 5.0*{14}*{15})*{16}*1.25*{17}) = {5}{18}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 451 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 88 ),
					Nomenclature.DisplayName( 578 ),
					Nomenclature.DisplayName( 110 ),
					Nomenclature.DisplayName( 602 ),
					Nomenclature.DisplayName( 221 ),
					b_sc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					t_fc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					t_wc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycw.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 24", EQuationPriority.High );

			}
			else
			{
				AddEquationToLog( "{6} = 0.90*({7} + 5.0*{8}*{9})*{10}*1.25*{11} = 0.90*({12} + 5.0*{13}*{14})*{15}*1.25*{16} = {5}{17}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 451 ),
					Nomenclature.DisplayName( 88 ),
					Nomenclature.DisplayName( 578 ),
					Nomenclature.DisplayName( 110 ),
					Nomenclature.DisplayName( 602 ),
					Nomenclature.DisplayName( 221 ),
					b_sc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					t_fc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					c_t.ToSmartString(),
					t_wc.ToSmartString( General.Core.DataType.DIMENSION, "{2}[", "]{2}" ),
					f_ycw.ToSmartString( General.Core.DataType.STRESS, "{2}[", "]{2}" ),
					Result.ToSmartString( General.Core.DataType.FORCE, "{2}[", "]{2}" ) },
					"DG. 11 p. 24", EQuationPriority.High );
			}
		}
		public static double Calc( double TimesFactor, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw )
		{
			// Example: b_sc 10, t_fc 20, c_t 1, t_wc 10, f_ycw 300 gives 0.9 × 110 = 99, then × 10
			// = 990, × 1.25 = 1237.5 and × 300 = 371250. A factor of 2 doubles this to 742500.
			var result = TimesFactor * ( 0.9 * ( b_sc + 5.0 * t_fc * c_t ) * t_wc * 1.25 * f_ycw );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, b_sc, t_fc, c_t, t_wc, f_ycw, result );

			return result;
		}
		public static double Calc( double b_sc, double t_fc, double c_t, double t_wc, double f_ycw )
		{
			// Same expression unscaled. It logs with factor 1.
			var result = 0.9 * ( b_sc + 5.0 * t_fc * c_t ) * t_wc * 1.25 * f_ycw;

			if( IsLogginActive() )
				WriteToLog( 1, b_sc, t_fc, c_t, t_wc, f_ycw, result );

			return result;
		}
	}
}
