/*
 * Provides a comparison of s against L_ev and two forms of a width-plus-height sum over b_cf,
 * h_1mep, h_0mep, s, p_si, p_s0 and g. The CalcFalse form is exactly the expression in
 * EqMEPExtendedConfig1YieldLineMechanismColumnStiffened. The CalcTrue form changes only the h_0mep
 * parts: 1/s becomes 1/(2*s), and s becomes L_ev in the height term. Condition, CalcTrue and
 * CalcFalse do not call each other, so the caller picks a form, and the names tie the forms to
 * Condition's outcome. Each public method computes its value first and then, if logging is active,
 * writes it through its own log helper. No state is kept.
 */
using System;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	/// <summary>
	/// Uses the static logging helpers inherited through EqEquation.
	/// </summary>
	public class EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Logs the comparison with names and then with values, followed by the boolean that
		/// Convert.ToString turns into "True" or "False". Unlike the calculation logs, this one
		/// passes an empty source label.
		/// </summary>
		private static void WriteConditionToLog( double s, double L_ev, bool Result )
		{
			// Index 6 and index 7 are the names of s and L_ev, indices 8 and 9 are their values,
			// and index 10 is the boolean.
			AddEquationToLog( "{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}", 
								new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
									EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_s),
									EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPCDBoltTensioningMMinVerticalEdgeDistance_L_ev),
									s.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
									L_ev.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
									Convert.ToString( Result ) }, "" );
		}


		/// <summary>
		/// Has the same layout as the CalcFalse log, with two differences. L_ev's name and value
		/// are appended after g's in each half, so they follow g in index order. The h_0mep terms
		/// are printed as 1/(2*s) and L_ev + p_s0, matching CalcTrue.
		/// </summary>
		private static void WriteCalcTrueToLog( double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g, double L_ev, double Result )
		{
			// When the factor is shown at index 7, every later index moves up by one; the template
			// indices must stay in step with the array when a term is added.
			if ( MustApplyTimesFactor(TimesFactor) ) 
				AddEquationToLog( "{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/(2*{10}) + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({15} + {13}))) = {7} * ({16}/2*({17}*(1/{18} + 1/{19}) + {20}*(1/(2*{18}) + 1/{21})) + 2/{22}*({17}*({18} + {19}) + {20}*({23} + {21}))) = {5}{24}{5}", 
									new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPYForceInPartialMEtension_Y_mep),
										TimesFactor.ToSmartString(DataType.Factor),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPCDFoundationSetWidth_b_cf),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_1),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_s),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_si),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_0),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_so),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPBoltSpacingGageDistanceInBoltTensioning_g), 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPCDBoltTensioningMMinVerticalEdgeDistance_L_ev),
										b_cf.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_1mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										s.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_si.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_0mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_s0.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										g.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										L_ev.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Result.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}") }, "DG4 Table 3.4" );
												
			else
				AddEquationToLog( "{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/(2*{9}) + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({14} + {12})) = {15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/(2*{17}) + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({22} + {20})) = {5}{23}{5}", 
									new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPYForceInPartialMEtension_Y_mep),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPCDFoundationSetWidth_b_cf),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_1),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_s),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_si),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_0),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_so),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPBoltSpacingGageDistanceInBoltTensioning_g), 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPCDBoltTensioningMMinVerticalEdgeDistance_L_ev),
										b_cf.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_1mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										s.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_si.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_0mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_s0.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										g.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										L_ev.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Result.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}") }, "DG4 Table 3.4" );
		}


		/// <summary>
		/// Lists no L_ev, since the CalcFalse expression does not use it. The templates match those
		/// of the non-End stiffened equation.
		/// </summary>
		private static void WriteCalcFalseToLog( double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, 
												 double p_s0, double g, double Result )
		{
			// Only the presence of the factor differs between the two branches; the source label
			// and the result formatting are the same.
			if ( MustApplyTimesFactor(TimesFactor) ) 
				AddEquationToLog( "{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{10} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({10} + {13}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{17} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}", 
									new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPYForceInPartialMEtension_Y_mep),
										TimesFactor.ToSmartString(DataType.Factor),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPCDFoundationSetWidth_b_cf),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_1),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_s),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_si),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_0),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_so),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPBoltSpacingGageDistanceInBoltTensioning_g), 
										b_cf.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_1mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										s.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_si.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_0mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_s0.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										g.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Result.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}") }, "DG4 Table 3.4" );
												
			else
				AddEquationToLog( "{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{9} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({9} + {12})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{16} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({16} + {19})) = {5}{21}{5}", 
									new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPYForceInPartialMEtension_Y_mep),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPCDFoundationSetWidth_b_cf),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_1),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_s),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_si),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_0),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_p_so),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPBoltSpacingGageDistanceInBoltTensioning_g), 
										b_cf.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_1mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										s.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_si.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										h_0mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										p_s0.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										g.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Result.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}") }, "DG4 Table 3.4" );
		}


		/// <summary>
		/// Returns true when s reaches L_ev within the MathEx.ZERO allowance. It logs the check
		/// when logging is active.
		/// </summary>
		public static bool Condition( double s, double L_ev )
		{
			// Subtracting MathEx.ZERO from L_ev loosens the test, so if that constant is positive,
			// an s that falls short of L_ev by no more than it still passes. Example: s=3 and
			// L_ev=3 pass; s=2 and L_ev=3 fail.
			bool Result = s >= L_ev - MathEx.ZERO;

			// The boolean is decided before logging, so the log shows the value that is returned.
			if ( IsLogginActive() )
				WriteConditionToLog( s, L_ev, Result );

			return Result;
		}


		/// <summary>
		/// EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / (2 * s) + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (L_ev + p_s0)) 
		/// Yield Line Mechanism Column Stiffened End, DG4 Table 3.4 
		/// </summary>
		public static double CalcTrue( double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g, double L_ev )
		{
			// Compared with CalcFalse, h_0mep is multiplied by 1/(2*s)+1/p_s0 and by L_ev+p_s0.
			// Example: b_cf=10, h_1mep=20, h_0mep=30, s=4, p_si=2, p_s0=4, g=5, L_ev=3 gives
			// 5*(15+11.25)=131.25 plus 0.4*(120+210)=132, so 263.25, against 294 from CalcFalse
			// with the same inputs.
			double Result = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / (2 * s) + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (L_ev + p_s0));
			
			// Passes factor 1 so the log matches the unscaled value.
			if ( IsLogginActive() )
				WriteCalcTrueToLog( 1, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, L_ev, Result );
			
			return Result;
		}


		/// <summary>
		/// EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / (2 * s) + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (L_ev + p_s0))) 
		/// Yield Line Mechanism Column Stiffened End, DG4 Table 3.4 
		/// </summary>
		public static double CalcTrue( double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g, double L_ev )
		{
			// TimesFactor multiplies the whole sum, so scaling by 0.9 turns 263.25 into 236.925.
			double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / (2 * s) + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (L_ev + p_s0)));
			
			if ( IsLogginActive() )
				WriteCalcTrueToLog( TimesFactor, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, L_ev, Result );
			
			return Result;
		}


		/// <summary>
		/// EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0)) 
		/// Yield Line Mechanism Column Stiffened End, DG4 Table 3.4 
		/// </summary>
		public static double CalcFalse( double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, 
										double g )
		{
			// With the example inputs b_cf=10, h_1mep=20, h_0mep=30, s=4, p_si=2, p_s0=4, g=5,
			// this gives 150 + 144 = 294, the same as the non-End stiffened equation. A zero s,
			// p_si, p_s0 or g gives infinity or NaN rather than throwing.
			double Result = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0));
			
			// The factor of 1 is passed so the logged formula agrees with the unscaled result.
			if ( IsLogginActive() )
				WriteCalcFalseToLog( 1, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result );
			
			return Result;
		}


		/// <summary>
		/// EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0))) 
		/// Yield Line Mechanism Column Stiffened End, DG4 Table 3.4 
		/// </summary>
		public static double CalcFalse( double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g  )
		{
			// The factor is applied once, to the complete sum, and not to each term separately.
			double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0)));
			
			// Logging only reports the value; it does not alter what is returned.
			if ( IsLogginActive() )
				WriteCalcFalseToLog( TimesFactor, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result );
			
			return Result;
		}
	}
}
