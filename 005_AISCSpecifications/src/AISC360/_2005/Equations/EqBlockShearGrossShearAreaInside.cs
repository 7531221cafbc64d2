/*
 * Computes a gross shear area as the factor times 2 × t × (L_eh + (n_c − 1) × spa_V) and, when
 * logging is on, writes the formula with its values to the equation log. Both Calc overloads use
 * the same expression, and the unfactored one passes 1 as the factor to WriteToLog. For equal
 * inputs the result is exactly twice that of the outside gross shear area calculation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearGrossShearAreaInside : EqEquation {
		static void WriteToLog( double TimesFactor,double t,double L_eh,double n_c,double spa_V,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				// n_c is formatted as a count and the other inputs as lengths, with each length
				// wrapped in slot 2 brackets. The area result sits between two slot 5 tokens.
				AddEquationToLog( "{6} = {7} * (2*{8}*({9} + ({10} - 1)*{11})) = {7} * (2*{12}*({13} + ({14} - 1)*{15})) = {5}{16}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_gv), 		TimesFactor.ToSmartString( DataType.Count),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.n_c),				EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.spa_V),
						 		t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_eh.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n_c.ToSmartString( DataType.Count),
						 		spa_V.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec. J4.3", EQuationPriority.Low);
			}
			else {
				// Drops the factor, which shifts the value slots down by one so they start at 11.
				AddEquationToLog( "{6} = 2*{7}*({8} + ({9} - 1)*{10}) = 2*{11}*({12} + ({13} - 1)*{14}) = {5}{15}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_gv), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh), 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.n_c),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.spa_V),
						 		t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_eh.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		n_c.ToSmartString( DataType.Count),
						 		spa_V.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Area, "{2}[", "]{2}")}, "Sec. J4.3", EQuationPriority.Low);
			}
		}
		public static double Calc( double TimesFactor,double t,double L_eh,double n_c,double spa_V) {
			// Example: t 0.5, L_eh 1.5, n_c 3, spa_V 3 gives 2 × 0.5 × (1.5 + 2 × 3) = 7.5. With
			// n_c 1 only L_eh counts, and with n_c 0 one spacing is subtracted.
			var Result = TimesFactor * ( 2*t*(L_eh + (n_c - 1)*spa_V));
			if ( IsLogginActive())
				WriteToLog( TimesFactor, t, L_eh, n_c, spa_V, Result);
			return Result;
		}
		public static double Calc( double t,double L_eh,double n_c,double spa_V) {
			// Keep this in step with the factored expression above and with both log templates.
			var Result = ( 2*t*(L_eh + (n_c - 1)*spa_V));
			if ( IsLogginActive())
				WriteToLog( 1, t, L_eh, n_c, spa_V, Result);
			return Result;
		}
	}
}
