/*
 * Computes a net area as the factor times (L_eh + g − 1.5 × dh_h) × t_p and, when logging is
 * active, writes the formula and its substituted values to the equation log. The factored and
 * unfactored Calc overloads share one expression. The unfactored one passes 1 to WriteToLog, which
 * shows the factor only when MustApplyTimesFactor returns true. Both templates tag the entry with
 * the same section label and low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearBracketPlateTensionNetArea : EqEquation {
		static void WriteToLog( double TimesFactor,double L_eh,double g,double dh_h,double t_p,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				// Slot 7 holds the factor, so the value slots start at 12. Slot 2 wraps each
				// length, and the area result is wrapped in slot 5.
				AddEquationToLog( "{6} = {7} * (({8} + {9} - 1.5*{10})*{11}) = {7} * (({12} + {13} - 1.5*{14})*{15}) = {5}{16}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_ntb), 		TimesFactor.ToSmartString( DataType.Count),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.dh_h),			EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.t_p),
						 		L_eh.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		g.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		dh_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec J4-5", EQuationPriority.Low);
			}
			else {
				// Same layout without the factor, so every later slot index is one lower than in
				// the factored template.
				AddEquationToLog( "{6} = ({7} + {8} - 1.5*{9})*{10} = ({11} + {12} - 1.5*{13})*{14} = {5}{15}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_ntb), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g), 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.dh_h),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.t_p),
						 		L_eh.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		g.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		dh_h.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec J4-5", EQuationPriority.Low);
			}
		}
		public static double Calc( double TimesFactor,double L_eh,double g,double dh_h,double t_p) {
			// Example: L_eh 1.5, g 3, dh_h 0.8125, t_p 0.5 gives (1.5 + 3 − 1.21875) × 0.5 =
			// 1.640625. The 1.5 multiplier on dh_h is written into both Calc bodies and both log
			// templates, so all four must change together.
			var Result = TimesFactor * ( (L_eh + g - 1.5*dh_h)*t_p);
			if ( IsLogginActive())
				WriteToLog( TimesFactor, L_eh, g, dh_h, t_p, Result);
			return Result;
		}
		public static double Calc( double L_eh,double g,double dh_h,double t_p) {
			// This must stay identical to the factored expression, because both feed WriteToLog,
			// whose formula text is shared.
			var Result = ( (L_eh + g - 1.5*dh_h)*t_p);
			if ( IsLogginActive())
				WriteToLog( 1, L_eh, g, dh_h, t_p, Result);
			return Result;
		}
	}
}
