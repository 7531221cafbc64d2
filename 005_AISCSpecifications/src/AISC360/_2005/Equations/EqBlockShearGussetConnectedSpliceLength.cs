/*
 * Computes a length as the factor times ((n_c − 1) × spa + L_eh) and, when logging is active, logs
 * it under the L_csg symbol. The arithmetic matches the gusset claw length calculation exactly, so
 * both return equal values for equal inputs; only the logged symbol differs. The overload without
 * a factor passes 1 to WriteToLog, which picks its template by MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
	public class EqBlockShearGussetConnectedSpliceLength : EqEquation {
		static void WriteToLog( double TimesFactor,double n_c,double spa,double L_eh,double Result) {
			if ( MustApplyTimesFactor( TimesFactor)) { 
				// The result is formatted as a length, wrapped in slot 2 brackets and slot 5
				// tokens.
				AddEquationToLog( "{6} = {7} * (({8} - 1)*{9} + {10}) = {7} * (({11} - 1)*{12} + {13}) = {5}{14}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_csg), 		TimesFactor.ToSmartString( DataType.Count),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa),
						EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.L_eh),
						 		n_c.ToSmartString( DataType.Count),
						 		spa.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_eh.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Length, "{2}[", "]{2}")}, "Sec. J4-5", EQuationPriority.High);
			}
			else {
				AddEquationToLog( "{6} = ({7} - 1)*{8} + {9} = ({10} - 1)*{11} + {12} = {5}{13}{5}",
					new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_csg), 		EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
						EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa), 		EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.L_eh),
						 		n_c.ToSmartString( DataType.Count),
						 		spa.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		L_eh.ToSmartString( DataType.Length, "{2}[", "]{2}"),
						 		Result.ToSmartString( DataType.Length, "{2}[", "]{2}")}, "Sec. J4-5", EQuationPriority.High);
			}
		}
		public static double Calc( double TimesFactor,double n_c,double spa,double L_eh) {
			// Example: n_c 4, spa 3, L_eh 1.25 gives 3 × 3 + 1.25 = 10.25. An n_c of 1 leaves only
			// L_eh, and an n_c below 1 subtracts spacing from it.
			var Result = TimesFactor * ( (n_c - 1)*spa + L_eh);
			if ( IsLogginActive())
				WriteToLog( TimesFactor, n_c, spa, L_eh, Result);
			return Result;
		}
		public static double Calc( double n_c,double spa,double L_eh) {
			// Unscaled form; keep it identical to the factored expression.
			var Result = ( (n_c - 1)*spa + L_eh);
			if ( IsLogginActive())
				WriteToLog( 1, n_c, spa, L_eh, Result);
			return Result;
		}
	}
}
