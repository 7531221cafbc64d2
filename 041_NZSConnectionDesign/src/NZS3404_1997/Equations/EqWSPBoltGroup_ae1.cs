/// ===============================================
/// 
///  Equation Name:          Branch_CenterOfBoltsOnBranch
/// 
///  Nomenclatures:
///  Inputs:
///     s_g1:double
///     Gap:double
///  Outputs:
///     s_g'1:double
/// 
/// ===============================================
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Returns s_g1 minus Gap, optionally scaled by a factor, and writes the worked formula to the
	/// equation log when logging is active.
	/// </summary>
	public class EqWSPBoltGroup_ae1 : EqEquation
	{
		/// <summary>
		/// Builds the log entry. Each format number indexes the string array, so slots 0 to 5 are
		/// the fixed tokens and the named terms start at 6. The else branch has no factor slot, so
		/// every later index is one lower. Adding or removing an entry means renumbering its format
		/// string.
		/// </summary>
		static void WriteToLog(double TimesFactor,
							   double s_g1,
							   double Gap,
							   double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iOrthoSpace_BoltGroup_s_gDashed1),
								TimesFactor.ToSmartString(),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iEndSpacingOfBolts_BoltGroup_zDashed),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iSpace_BoltGroup_s_g1),
								s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Gap.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
								"ASI DG3 Fig. 10",
                                EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iOrthoSpace_BoltGroup_s_gDashed1),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iEndSpacingOfBolts_BoltGroup_zDashed),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iSpace_BoltGroup_s_g1),
											  s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  Gap.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										      "ASI DG3 Fig. 10",
                                              EQuationPriority.Low);
		}

		  public static double Calc(double TimesFactor,
									double s_g1,
									double Gap)
		  {
			// The factor scales the whole difference. For example, s_g1 = 70 and Gap = 10 with
			// TimesFactor = 2 gives 2 * 60 = 120. There is no sign check, so a Gap larger than
			// s_g1 returns a negative length.
			double Result = TimesFactor*(s_g1 - Gap);
			// The log text is built only when logging is active; the returned value is the same
			// either way.
			if (IsLogginActive())
				WriteToLog(TimesFactor, s_g1, Gap, Result);

			return Result;
		  }

		  public static double Calc(double s_g1,
									double Gap)
		  {
			// Unscaled form. It passes 1 as the factor so both overloads share the one log writer.
			double Result = (s_g1 - Gap);
			if (IsLogginActive())
				WriteToLog(1, s_g1, Gap, Result);

			return Result;
		  }
	}
}
