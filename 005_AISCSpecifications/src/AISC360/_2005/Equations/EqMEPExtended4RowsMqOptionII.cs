/*
 * Computes one value as the largest of four sums of force-times-distance products, with an
 * optional scaling factor. Two static Calc overloads evaluate the same four sums; one multiplies
 * the maximum by TimesFactor and the other leaves it unscaled. When logging is active, each
 * overload passes its inputs and result to WriteToLog, which writes the formula once with symbol
 * names and once with formatted values through AddEquationToLog. The class declares no fields and
 * keeps nothing between calls, so the overloads need no call order.
 */
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	/// <summary>
	/// IsLogginActive, MustApplyTimesFactor and AddEquationToLog are called here without
	/// qualification, so they are static members inherited through EqEquation.
	/// </summary>
	public class EqMEPExtended4RowsMqOptionII : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// In both templates, indices 0–5 are the six tilde tokens in the array. Index 6 is the
		/// result symbol's display name. The symbol names and the formatted values then follow in
		/// parameter order, not formula order: d_4mep sits before T_b and d_3mep, so the template
		/// must index them to match. The factor branch inserts TimesFactor at index 7, which shifts
		/// every later index up by one compared with the plain branch.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double d_2mep, double d_4mep, 
									    double T_b, double d_3mep, double Result )
		{
			// MustApplyTimesFactor decides whether the factor appears in the logged formula;
			// either way the same Result is printed at the end.
			if ( MustApplyTimesFactor(TimesFactor) ) 
				AddEquationToLog( "{6} = {7} * (Max(2*({8} - {9})*{10} + 2*({8} - {11})*({12} + {13} + {14}) + 2*{15}*{16}, 2*({8} - {9})*{10} + 2*{15}*({12} + {13} + {16} + {14}), 2*({8} - {11})*({12} + {13} + {14}) + 2*{15}*({10} + {16}), 2*{15}*({10} + {12} + {13} + {16} + {14}))) = {7} * (Max(2*({17} - {18})*{19} + 2*({17} - {20})*({21} + {22} + {23}) + 2*{24}*{25}, 2*({17} - {18})*{19} + 2*{24}*({21} + {22} + {25} + {23}), 2*({17} - {20})*({21} + {22} + {23}) + 2*{24}*({19} + {25}), 2*{24}*({19} + {21} + {22} + {25} + {23}))) = {5}{26}{5}", 
									new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPartialMEPExtended4RowsMqOption_II_C1),
										TimesFactor.ToSmartString(DataType.Factor),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_P_t),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_Q_max_o),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_o_d_0),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_Q_max_i),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_1),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_2),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_4),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_T_b),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_3),
										P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										Q_maxo.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										d_0mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										d_1mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										d_2mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										d_4mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										d_3mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Result.ToSmartString(DataType.BigScalingCoefficient, "{2}[", "]{2}") }, "" );
			else
				AddEquationToLog( "{6} = Max(2*({7} - {8})*{9} + 2*({7} - {10})*({11} + {12} + {13}) + 2*{14}*{15}, 2*({7} - {8})*{9} + 2*{14}*({11} + {12} + {15} + {13}), 2*({7} - {10})*({11} + {12} + {13}) + 2*{14}*({9} + {15}), 2*{14}*({9} + {11} + {12} + {15} + {13})) = Max(2*({16} - {17})*{18} + 2*({16} - {19})*({20} + {21} + {22}) + 2*{23}*{24}, 2*({16} - {17})*{18} + 2*{23}*({20} + {21} + {24} + {22}), 2*({16} - {19})*({20} + {21} + {22}) + 2*{23}*({18} + {24}), 2*{23}*({18} + {20} + {21} + {24} + {22})) = {5}{25}{5}", 
									new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPartialMEPExtended4RowsMqOption_II_C1),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_P_t),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_Q_max_o),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_h_o_d_0),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_Q_max_i),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_1),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_2),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_4),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtended4Rows_T_b),
										EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DPMEPExtendedConfig1_g_d_3),
										P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										Q_maxo.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										d_0mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										d_1mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										d_2mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										d_4mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
										d_3mep.ToSmartString(DataType.TinyScalingCoefficient, "{2}[", "]{2}"),
										Result.ToSmartString(DataType.BigScalingCoefficient, "{2}[", "]{2}") }, "" );
		}


		/// <summary>
		/// EqMEPExtended4RowsMqOptionIIC1 = TimesFactor * Max(2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * d_3mep, 2 * (P_t - Q_maxo) * d_0mep + 2 * T_b * (d_1mep + d_2mep + d_3mep+ d_4mep), 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * (d_0mep + d_3mep), 2 * T_b * (d_0mep + d_1mep + d_2mep + d_3mep + d_4mep)) 
		/// Partial Mq Extended Four Rows Option II AISC 360 - 2005 (9-35)
		/// </summary>
		public static double Calc( double TimesFactor, double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double d_2mep, double d_4mep, 
								   double T_b, double d_3mep )
		{
			// Each sum chooses, for d_0mep and for the group d_1mep+d_2mep+d_4mep, either the
			// force difference (P_t minus Q_maxo or Q_maxi) or T_b; d_3mep is always paired with
			// T_b. The four sums cover all four choices. Example: P_t=10, Q_maxo=2, Q_maxi=3,
			// T_b=5, d_0..d_4=4,1,2,6,3 gives 208, 184, 184 and 160. The largest is 208, and with
			// TimesFactor 0.9 the result is 187.2.
			double Result = TimesFactor * MathEx.Max(new double[] {2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * d_3mep, 2 * (P_t - Q_maxo) * 
														d_0mep + 2 * T_b * (d_1mep + d_2mep + d_3mep + d_4mep), 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * (d_0mep + d_3mep), 2 * 
														T_b * (d_0mep + d_1mep + d_2mep + d_3mep + d_4mep)});
			
			// The result is computed and returned whether or not logging is active; only the
			// string building is skipped.
			if ( IsLogginActive() )
				WriteToLog( TimesFactor, P_t, Q_maxo, d_0mep, Q_maxi, d_1mep, d_2mep, d_4mep, T_b, d_3mep, Result );
			
			return Result;
		}


		/// <summary>
		/// EqMEPExtended4RowsMqOptionIIC1 = Max(2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * d_3mep, 2 * (P_t - Q_maxo) * d_0mep + 2 * T_b * (d_1mep + d_2mep + d_3mep+ d_4mep), 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * (d_0mep + d_3mep), 2 * T_b * (d_0mep + d_1mep + d_2mep + d_3mep + d_4mep)) 
		/// Partial Mq Extended Four Rows Option II AISC 360 - 2005 (9-35)
		/// </summary>
		public static double Calc( double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double d_2mep, double d_4mep, 
								   double T_b, double d_3mep )
		{
			// This overload gives the same value as the scaled overload called with TimesFactor 1.
			double Result = MathEx.Max(new double[] {2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * d_3mep, 2 * (P_t - Q_maxo) * 
									      d_0mep + 2 * T_b * (d_1mep + d_2mep + d_3mep + d_4mep), 2 * (P_t - Q_maxi) * (d_1mep + d_2mep + d_4mep) + 2 * T_b * (d_0mep + d_3mep), 2 * 
									      T_b * (d_0mep + d_1mep + d_2mep + d_3mep + d_4mep)});
			
			// Passing 1.0 makes the logged factor agree with the unscaled value returned.
			if ( IsLogginActive() )
				WriteToLog( 1.0, P_t, Q_maxo, d_0mep, Q_maxi, d_1mep, d_2mep, d_4mep, T_b, d_3mep, Result );
			
			return Result;
		}
	}
}
