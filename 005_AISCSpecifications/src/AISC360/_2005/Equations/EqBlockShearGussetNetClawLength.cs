/*
 * Computes a reduced length as the factor times (L_cgv − (n_c − 0.5) × d_h) and, when logging is
 * on, logs the formula with its values. Both overloads share the expression, and the unfactored
 * one passes 1 to WriteToLog. The input is logged under the L_cgv symbol and the result under
 * L_cgnv, formatted as a length with high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearGussetNetClawLength : EqEquation {
		static void WriteToLog( double TimesFactor,double L_cgv,double n_c,double d_h,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				// The constant 0.5 is printed literally in both templates, so it must match the
				// Calc bodies.
				AddEquationToLog( "{6} = {7} * ({8} - ({9} - 0.5)*{10}) = {7} * ({11} - ({12} - 0.5)*{13}) = {5}{14}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_cgnv), 		TimesFactor.ToSmartString( DataType.Count),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_cgv), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.d_h),
						 		L_cgv.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n_c.ToSmartString( DataType.Count),
						 		d_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Length, "{2}[", "]{2}")}, "Sec. J4-5", EQuationPriority.High);
			}
			else {
				AddEquationToLog( "{6} = {7} - ({8} - 0.5)*{9} = {10} - ({11} - 0.5)*{12} = {5}{13}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_cgnv), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_cgv),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c), 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.d_h),
						 		L_cgv.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n_c.ToSmartString( DataType.Count),
						 		d_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Length, "{2}[", "]{2}")}, "Sec. J4-5", EQuationPriority.High);
			}
		}
		public static double Calc( double TimesFactor,double L_cgv,double n_c,double d_h) {
			// Example: L_cgv 7.5, n_c 3, d_h 0.8125 gives 7.5 − 2.5 × 0.8125 = 5.46875. The
			// deduction is (n_c − 0.5) multiples of d_h, so n_c 1 removes d_h/2 and each further
			// step of n_c removes one more d_h.
			var Result = TimesFactor * ( L_cgv - (n_c - 0.5)*d_h);
			if ( IsLogginActive())
				WriteToLog( TimesFactor, L_cgv, n_c, d_h, Result);
			return Result;
		}
		public static double Calc( double L_cgv,double n_c,double d_h) {
			// Unscaled form of the same expression, logged with a factor of 1.
			var Result = ( L_cgv - (n_c - 0.5)*d_h);
			if ( IsLogginActive())
				WriteToLog( 1, L_cgv, n_c, d_h, Result);
			return Result;
		}
	}
}
