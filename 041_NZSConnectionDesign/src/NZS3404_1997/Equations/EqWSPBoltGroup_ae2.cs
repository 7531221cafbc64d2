/// ===============================================
/// 
///  Equation Name:          Branch_CenterToBoltBottomEdgeOnBranch
/// 
///  Nomenclatures:
///  Inputs:
///     s_g2:double
///     d_h:double
///  Outputs:
///     a:double
/// 
/// ===============================================
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Returns s_g2 less half the hole diameter d_h, optionally scaled by a factor, and logs the
	/// substituted formula when logging is active.
	/// </summary>
	public class EqWSPBoltGroup_ae2 : EqEquation
	{
		/// <summary>
		/// Both format strings hard-code the 0.5 beside the symbols. If the coefficient in Calc
		/// changes, it must change here too, or the log disagrees with the returned value. The
		/// unscaled branch omits the factor slot, so its later indices are one lower.
		/// </summary>
		static void WriteToLog(double TimesFactor,
							   double s_g2,
							   double d_h,
							   double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * ({8} - 0.5*{9}) = {7} * ({10} - 0.5*{11}) = {5}{12}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iEdgeDistance_BoltGroup_a),
								TimesFactor.ToSmartString(),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iEndSpacingOfBolts_BoltGroup_c),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfHole),
								s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
								"ASI DG3 Fig. 10",
                                EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = {7} - 0.5*{8} = {9} - 0.5*{10} = {5}{11}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iEdgeDistance_BoltGroup_a),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iEndSpacingOfBolts_BoltGroup_c),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfHole),
											  s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										      "ASI DG3 Fig. 10",
                                              EQuationPriority.Low);
		}

		  public static double Calc(double TimesFactor,
									double s_g2,
									double d_h)
		  {
			// The factor scales both terms. For example, s_g2 = 35 and d_h = 22 gives 35 - 11 =
			// 24, and TimesFactor = 2 gives 48. If half the hole exceeds s_g2 the result is
			// negative, and nothing prevents that.
			double Result = TimesFactor*(s_g2 - 0.5*d_h);
			if (IsLogginActive())
				WriteToLog(TimesFactor, s_g2, d_h, Result);

			return Result;
		  }

		  public static double Calc(double s_g2,
									double d_h)
		  {
			// Unscaled form. It passes 1 as the factor so the logging shares one writer with the
			// scaled overload.
			double Result = (s_g2 - 0.5*d_h);
			if (IsLogginActive())
				WriteToLog(1, s_g2, d_h, Result);

			return Result;
		  }
	}
}
