/*
 * Computes one value as a width term plus a height term from b_cf, h_1mep, h_0mep, s, p_si, p_s0
 * and g. Two Calc overloads evaluate the same expression, one scaled by TimesFactor. When logging
 * is active, each overload hands its inputs and result to WriteToLog, which writes the formula
 * with names and then with values, labelled with the DG4 Table 3.4 source text. No fields or
 * shared state are declared.
 */
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	/// <summary>
	/// Derives from EqEquation and uses its inherited static logging helpers.
	/// </summary>
	public class EqMEPExtendedConfig1YieldLineMechanismColumnStiffened : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Index 6 is the result symbol's name and the symbol names follow in parameter order. When
		/// the factor is shown it takes index 7, shifting the names and values after it up by one.
		/// Every value, including the result, is formatted as TinyScalingCoefficient.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g, double Result )
		{
			// Both branches pass the same source label, so only the presence of the factor differs
			// in the log.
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
		/// EqMEPExtendedConfig1YieldLineMechanismColumnStiffened = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0))) 
		/// Yield Line Mechanism Column Stiffened, DG4 Table 3.4 
		/// </summary>
		public static double Calc( double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g )
		{
			// C# evaluates b_cf / 2 * (...) as (b_cf/2)*(...) and 2 / g * (...) as (2/g)*(...),
			// and all divisions are double divisions. Example: b_cf=10, h_1mep=20, h_0mep=30, s=4,
			// p_si=2, p_s0=4, g=5 gives 5*(15+15)=150 plus 0.4*(120+240)=144, so 294. A zero s,
			// p_si, p_s0 or g yields infinity or NaN rather than an exception.
			double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0)));
			
			// Logging runs after the value is fixed and does not change it.
			if ( IsLogginActive() )
				WriteToLog( TimesFactor, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result );
			
			return Result;
		}


		/// <summary>
		/// EqMEPExtendedConfig1YieldLineMechanismColumnStiffened = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0)) 
		/// Yield Line Mechanism Column Stiffened, DG4 Table 3.4 
		/// </summary>
		public static double Calc( double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g )
		{
			// This overload gives the same value as the scaled overload with TimesFactor 1.
			double Result = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0));
			
			// Passing the integer 1 converts it to double 1.0 as the factor shown in the log.
			if ( IsLogginActive() )
				WriteToLog( 1, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result );
			
			return Result;
		}
	}
}
