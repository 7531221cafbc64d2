/*
 * Computes a net area as the factor times 2 × t × (L_ev − L_h/2) and, when logging is active, logs
 * the symbolic formula and its substituted values. Both Calc overloads evaluate the same
 * expression. The one without a factor passes 1 to WriteToLog, which picks the factored or plain
 * template by MustApplyTimesFactor. The entry carries the section label and low priority in both
 * branches.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearDoubleNetTensionAreaOutside : EqEquation {
		static void WriteToLog( double TimesFactor,double t,double L_ev,double L_h,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				// The constant 2 is printed literally in the template, so it must match the 2 in
				// both Calc bodies.
				AddEquationToLog( "{6} = {7} * (2*{8}*({9} - {10}/2)) = {7} * (2*{11}*({12} - {13}/2)) = {5}{14}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_ntb), 		TimesFactor.ToSmartString( DataType.Count),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.L_h),
						 		t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_ev.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec. J4.3", EQuationPriority.Low);
			}
			else {
				AddEquationToLog( "{6} = 2*{7}*({8} - {9}/2) = 2*{10}*({11} - {12}/2) = {5}{13}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_ntb), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev), 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.L_h),
						 		t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_ev.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec. J4.3", EQuationPriority.Low);
			}
		}
		public static double Calc( double TimesFactor,double t,double L_ev,double L_h) {
			// Example: t 0.5, L_ev 1.5, L_h 0.8125 gives 2 × 0.5 × (1.5 − 0.40625) = 1.09375. The
			// result goes negative once L_h exceeds twice L_ev, and it is returned as computed.
			var Result = TimesFactor * ( 2*t*(L_ev - L_h/2));
			if ( IsLogginActive())
				WriteToLog( TimesFactor, t, L_ev, L_h, Result);
			return Result;
		}
		/// <summary>
		/// Returns the unscaled area and logs it with a factor of 1.
		/// </summary>
		public static double Calc( double t,double L_ev,double L_h) {
			var Result = ( 2*t*(L_ev - L_h/2));
			if ( IsLogginActive())
				WriteToLog( 1, t, L_ev, L_h, Result);
			return Result;
		}
	}
}
