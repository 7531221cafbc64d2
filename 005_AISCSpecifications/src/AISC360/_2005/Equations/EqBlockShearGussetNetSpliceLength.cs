/*
 * Computes a reduced length as the factor times (L_sgv − (n_c − 0.5) × d_h) and, when logging is
 * active, logs it with symbols and substituted values. The parameter is named L_sgv but is logged
 * under the L_csgv symbol, and the result is logged under L_csgnv. The arithmetic matches the net
 * claw length calculation. The overload without a factor passes 1 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearGussetNetSpliceLength : EqEquation {
		static void WriteToLog( double TimesFactor,double L_sgv,double n_c,double d_h,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				// Slot 7 is the factor; n_c is formatted as a count and the other values as
				// lengths.
				AddEquationToLog( "{6} = {7} * ({8} - ({9} - 0.5)*{10}) = {7} * ({11} - ({12} - 0.5)*{13}) = {5}{14}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_csgnv), 		TimesFactor.ToSmartString( DataType.Count),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_csgv), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.d_h),
						 		L_sgv.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n_c.ToSmartString( DataType.Count),
						 		d_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Length, "{2}[", "]{2}")}, "Sec. J4-5", EQuationPriority.High);
			}
			else {
				AddEquationToLog( "{6} = {7} - ({8} - 0.5)*{9} = {10} - ({11} - 0.5)*{12} = {5}{13}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_csgnv), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_csgv),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c), 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.d_h),
						 		L_sgv.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n_c.ToSmartString( DataType.Count),
						 		d_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Length, "{2}[", "]{2}")}, "Sec. J4-5", EQuationPriority.High);
			}
		}
		public static double Calc( double TimesFactor,double L_sgv,double n_c,double d_h) {
			// Example: L_sgv 10.25, n_c 4, d_h 0.8125 gives 10.25 − 3.5 × 0.8125 = 7.40625. The
			// value can go negative when n_c or d_h is large, and it is returned as computed.
			var Result = TimesFactor * ( L_sgv - (n_c - 0.5)*d_h);
			if ( IsLogginActive())
				WriteToLog( TimesFactor, L_sgv, n_c, d_h, Result);
			return Result;
		}
		public static double Calc( double L_sgv,double n_c,double d_h) {
			// Keep this in step with the factored expression and the 0.5 printed in both
			// templates.
			var Result = ( L_sgv - (n_c - 0.5)*d_h);
			if ( IsLogginActive())
				WriteToLog( 1, L_sgv, n_c, d_h, Result);
			return Result;
		}
	}
}
