/// ===============================================
/// 
///  Equation Name:          Branch_CenterToBottomEdgeOnBranch
/// 
///  Nomenclatures:
///  Inputs:
///     s_p:double
///     d_h:double
///  Outputs:
///     e'2:double
/// 
/// ===============================================
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Returns the pitch s_p less half the hole diameter d_h, optionally scaled by a factor, and
	/// logs the substituted formula when logging is active.
	/// </summary>
	public class EqWSPBoltGroup_ae3 : EqEquation
	{
		/// <summary>
		/// Values go through ToSmartString with a length data type so they print with units. Symbol
		/// names and values sit in separate array slots, so the symbolic and numeric halves of each
		/// formula line up only while the array order matches the placeholder numbers.
		/// </summary>
		static void WriteToLog(double TimesFactor,
							   double s_p,
							   double d_h,
							   double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * ({8} - 0.5*{9}) = {7} * ({10} - 0.5*{11}) = {5}{12}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToBottomEdgeOnBranch_e2Dashed),
								TimesFactor.ToSmartString(),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iPitchOfBolts_BoltGroup_s_p),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfHole),
								s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
								"ASI DG3 Fig. 10",
                                EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = {7} - 0.5*{8} = {9} - 0.5*{10} = {5}{11}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToBottomEdgeOnBranch_e2Dashed),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iPitchOfBolts_BoltGroup_s_p),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfHole),
											  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										      "ASI DG3 Fig. 10",
                                              EQuationPriority.Low);
		}

		  public static double Calc(double TimesFactor,
									double s_p,
									double d_h)
		  {
			// For example, s_p = 70 and d_h = 22 gives 70 - 11 = 59, and TimesFactor = 0.5 gives
			// 29.5. Inputs are not validated, so a zero or negative pitch passes straight through.
			double Result = TimesFactor*(s_p - 0.5*d_h);
			// Logging happens after the result is computed and does not change it.
			if (IsLogginActive())
				WriteToLog(TimesFactor, s_p, d_h, Result);

			return Result;
		  }

		  public static double Calc(double s_p,
									double d_h)
		  {
			// Unscaled form, logged with a factor of 1.
			double Result = (s_p - 0.5*d_h);
			if (IsLogginActive())
				WriteToLog(1, s_p, d_h, Result);

			return Result;
		  }
	}
}
