/// ===============================================
/// 
///  Equation Name:          Branch_CenterToBottomEdgeOnBranchStripe
/// 
///  Nomenclatures:
///  Inputs:
///     d:double
///     a:double
///     n_p:double
///     s_p:double
///     d_cb:double
///  Outputs:
///     d'cb:double
/// 
/// ===============================================
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Holds a test on the bottom-cope flag and two results. The first is depth d less edge
	/// distance a, the span of the bolt rows and the bottom cope d_cb. The second is a fixed 1000
	/// mm. Condition only reports the flag, and each method logs its own step when logging is
	/// active.
	/// </summary>
	public class EqWSPBoltGroup_ae5 : EqEquation
	{
		/// <summary>
		/// Logs the flag and its outcome with no figure reference, matching the top-cope test.
		/// </summary>
		static void WriteConditionToLog(bool IsBottomCoped,
										bool Result)
		{
				AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iIsBottomCoped),
								IsBottomCoped.ToString(),
								Convert.ToString(Result)},
								String.Empty,
								EQuationPriority.Low);
		}

		/// <summary>
		/// The parameter order (d, a, n_p, s_p, d_cb) matches both CalcTrue overloads and the array
		/// slots. n_p is formatted without a length data type, unlike the other inputs. The
		/// unscaled branch lacks the factor slot, so its indices run one lower.
		/// </summary>
		static void WriteCalcTrueToLog(double TimesFactor,
									   double d,
									   double a,
									   double n_p,
									   double s_p,
									   double d_cb,
							   		   double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * ({8} - {9} - ({10} - 1)*{11} - {12}) = {7} * ({13} - {14} - ({15} - 1)*{16} - {17}) = {5}{18}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToBottomEdgeOnBranchStripe_d3),
								TimesFactor.ToSmartString(),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iV_depth_ofEndPlateorEndCap_d),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iEdgeDistance_a),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iNumberOfBoltRows_n_p),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iPitchOfBolts_BoltGroup_s_p),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfBottomCope),
								d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								n_p.ToSmartString(),
								s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
								"ASI DG3 Fig. 10",
                                EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = {7} - {8} - ({9} - 1)*{10} - {11} = {12} - {13} - ({14} - 1)*{15} - {16} = {5}{17}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToBottomEdgeOnBranchStripe_d3),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iV_depth_ofEndPlateorEndCap_d),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iEdgeDistance_a),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iNumberOfBoltRows_n_p),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iPitchOfBolts_BoltGroup_s_p),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfBottomCope),
								d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								n_p.ToSmartString(),
								s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										      "ASI DG3 Fig. 10",
                                              EQuationPriority.Low);
		}

		/// <summary>
		/// The unscaled branch prints the constant as literal text rather than the computed Result.
		/// </summary>
		static void WriteCalcFalseToLog(double TimesFactor,
							   		    double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * (1000 {2}[mm]{2}) = {7} * (1000 {2}[mm]{2}) = {5}{8}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
										NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToBottomEdgeOnBranchStripe_d3),
										TimesFactor.ToSmartString(),
										Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										"ASI DG3 Fig. 10",
                                        EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = 1000 {2}[mm]{2}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
										NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToBottomEdgeOnBranchStripe_d3)},
										"ASI DG3 Fig. 10",
                                        EQuationPriority.Low);
		}

		/// <summary>
		/// Returns the flag unchanged, adding only a log entry.
		/// </summary>
		public static bool Condition( bool IsBottomCoped)
		{
			bool Result = IsBottomCoped;
			if (IsLogginActive())
				WriteConditionToLog(IsBottomCoped, Result);

			return Result;
		}

		  public static double CalcTrue(double d,
		                                double a,
		                                double n_p,
		                                double s_p,
		                                double d_cb)
		  {
			// (n_p - 1)*s_p is the distance from the first to the last row at pitch s_p. For
			// example, d = 400, a = 40, n_p = 4, s_p = 70 and d_cb = 50 gives 400 - 40 - 210 - 50
			// = 100. With n_p = 1 that term is zero. With n_p = 0 it adds s_p, since n_p is a
			// double and is not checked.
			double Result = d- a - (n_p - 1)*s_p - d_cb;
			if (IsLogginActive())
				WriteCalcTrueToLog(1, d, a, n_p, s_p, d_cb, Result);

			return Result;
		  }

		  public static double CalcTrue(double TimesFactor,
		                                double d,
		                                double a,
		                                double n_p,
		                                double s_p,
		                                double d_cb)
		  {
			// The factor scales the whole expression, so the example above with TimesFactor = 1.5
			// gives 150. There is no lower bound, so a deep cope or many rows give a negative
			// value.
			double Result = TimesFactor*(d - a - (n_p - 1)*s_p - d_cb); 
			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, d, a, n_p, s_p, d_cb, Result);

			return Result;
		  }

		  public static double CalcFalse()
		  {
			// 1000 mm in internal length units. This matches the literal constant printed by
			// WriteCalcFalseToLog, and changing one without the other makes the log disagree with
			// the value.
			double Result = 1000*GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
				WriteCalcFalseToLog(1, Result);

			return Result;
		  }

		  public static double CalcFalse(double TimesFactor)
		  {
			// The factor multiplies the 1000 before unit conversion, so TimesFactor = 0.5 gives
			// 500 mm.
			double Result =(TimesFactor*1000)*GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, Result);

			return Result;
		  }

	}
}
