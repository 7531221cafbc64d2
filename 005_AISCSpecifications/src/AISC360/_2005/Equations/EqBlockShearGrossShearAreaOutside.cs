/*
 * Computes a gross shear area as the factor times t × (L_eh + (n_c − 1) × spa_V), which is the
 * inside calculation without its leading 2. When logging is active, it logs the formula and its
 * substituted values. The overload without a factor passes 1 to WriteToLog, which picks its
 * template by MustApplyTimesFactor. Both overloads take t, L_eh, n_c and spa_V in that order.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearGrossShearAreaOutside : EqEquation {
		static void WriteToLog( double TimesFactor,double t,double L_eh,double n_c,double spa_V,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				// The factor in slot 7 appears both as a multiplier in the symbolic part and in
				// the substituted part, so the values start at slot 12.
				AddEquationToLog( "{6} = {7} * ({8}*({9} + ({10} - 1)*{11})) = {7} * ({12}*({13} + ({14} - 1)*{15})) = {5}{16}{5}",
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
				// In the plain form, slot 7 holds the t symbol and the values begin at slot 11.
				AddEquationToLog( "{6} = {7}*({8} + ({9} - 1)*{10}) = {11}*({12} + ({13} - 1)*{14}) = {5}{15}{5}",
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
			// Example: t 0.5, L_eh 1.5, n_c 3, spa_V 3 gives 0.5 × (1.5 + 6) = 3.75, which is half
			// the inside result for the same inputs.
			var Result = TimesFactor * ( t*(L_eh + (n_c - 1)*spa_V));
			if ( IsLogginActive())
				WriteToLog( TimesFactor, t, L_eh, n_c, spa_V, Result);
			return Result;
		}
		public static double Calc( double t,double L_eh,double n_c,double spa_V) {
			// Same expression without scaling; a change here must also be made in the factored
			// overload and in both log templates.
			var Result = ( t*(L_eh + (n_c - 1)*spa_V));
			if ( IsLogginActive())
				WriteToLog( 1, t, L_eh, n_c, spa_V, Result);
			return Result;
		}
	}
}
