/*
 * Computes a net area as the factor times (L_ev − dh_v/2 + (n − 1) × (spa_V − dh_v)) × t_p. When
 * logging is active, it also records the formula with symbols and with substituted values. Both
 * Calc overloads evaluate the same expression and pass their inputs plus the result to WriteToLog;
 * the overload without a factor passes 1. WriteToLog picks one of two templates based on
 * MustApplyTimesFactor, so the factor appears in the log only when that check returns true. No
 * input is validated.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearBracketPlateShearNetArea : EqEquation {
		/// <summary>
		/// Slots 0–5 are the six fixed tokens at the head of the array and slot 6 is the result
		/// symbol. The remaining slots hold the input symbols, then their formatted values. Each
		/// length value is wrapped in slot 2 around brackets, and the area result is wrapped in
		/// slot 5.
		/// </summary>
		static void WriteToLog( double TimesFactor,double L_ev,double dh_v,double n,double spa_V,double t_p,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				AddEquationToLog( "{6} = {7} * (({8} - {9}/2 + ({10} - 1)*({11} - {9}))*{12}) = {7} * (({13} - {14}/2 + ({15} - 1)*({16} - {14}))*{17}) = {5}{18}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_nv_p), 		TimesFactor.ToSmartString( DataType.Count),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.dh_v_p),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.n),				EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.spa_V),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.t_p),
						 		L_ev.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		dh_v.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n.ToSmartString( DataType.Count),
						 		spa_V.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec J4-5", EQuationPriority.Low);
			}
			else {
				// Without the factor, every slot after 6 shifts down by one, so the template
				// indices and the array order must be edited together.
				AddEquationToLog( "{6} = ({7} - {8}/2 + ({9} - 1)*({10} - {8}))*{11} = ({12} - {13}/2 + ({14} - 1)*({15} - {13}))*{16} = {5}{17}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_nv_p), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.dh_v_p), 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.n),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.spa_V),	 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.t_p),
						 		L_ev.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		dh_v.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n.ToSmartString( DataType.Count),
						 		spa_V.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec J4-5", EQuationPriority.Low);
			}
		}
		public static double Calc( double TimesFactor,double L_ev,double dh_v,double n,double spa_V,double t_p) {
			// Example: L_ev 1.5, dh_v 0.8125, n 3, spa_V 3, t_p 0.5 gives (1.5 − 0.40625 + 2 ×
			// 2.1875) × 0.5 = 2.734375. With n = 1 the spacing term drops out, and a dh_v larger
			// than spa_V makes that term negative.
			var Result = TimesFactor * ( (L_ev - dh_v/2 + (n - 1)*(spa_V - dh_v))*t_p);
			// Logging runs only after the result is computed, so switching it off never changes
			// the returned value.
			if ( IsLogginActive())
				WriteToLog( TimesFactor, L_ev, dh_v, n, spa_V, t_p, Result);
			return Result;
		}
		public static double Calc( double L_ev,double dh_v,double n,double spa_V,double t_p) {
			var Result = ( (L_ev - dh_v/2 + (n - 1)*(spa_V - dh_v))*t_p);
			if ( IsLogginActive())
				WriteToLog( 1, L_ev, dh_v, n, spa_V, t_p, Result);
			return Result;
		}
	}
}
