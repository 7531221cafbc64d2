/// ===============================================
/// 
///  Equation Name:          Numbe_of_Bolts
/// 
///  Nomenclatures:
///  Inputs:
///     d_i:double
///     n_p:double
///     s_p:double
///  Outputs:
///     d_i/2(n_p-1)s_p:double
/// 
/// ===============================================
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Returns half of what is left of d_i after subtracting the span of n_p rows at pitch s_p,
	/// optionally scaled by a factor. It logs the working when logging is active.
	/// </summary>
	public class EqWSPBoltGroup_ae6 : EqEquation
	{
		/// <summary>
		/// The scaled text shows the factor outside 0.5*(...), matching the multiplication order in
		/// Calc. The unscaled text drops the factor, so its later indices shift down by one. n_p
		/// prints without a length type.
		/// </summary>
		static void WriteToLog(double TimesFactor,
							   double d_i,
							   double n_p,
							   double s_p,
							   double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * (0.5*({8} - ({9} - 1)*{10})) = {7} * (0.5*({11} - ({12} - 1)*{13})) = {5}{14}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iPlateOrAnglePitch_BranchPitch_Number_of_Bolts_d_iDiv2n_p_minus1_Times_s_p),
								TimesFactor.ToSmartString(),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iDepthOfPlateOrWeb_TopPitch_Number_of_Bolts_d_i),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iNumberOfBoltRows_n_p),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iPitchOfBolts_BoltGroup_s_p),
								d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								n_p.ToSmartString(),
								s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										      "ASI DG3 Fig. 10",
                                              EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = 0.5*({7} - ({8} - 1)*{9}) = 0.5*({10} - ({11} - 1)*{12}) = {5}{13}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iPlateOrAnglePitch_BranchPitch_Number_of_Bolts_d_iDiv2n_p_minus1_Times_s_p),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iDepthOfPlateOrWeb_TopPitch_Number_of_Bolts_d_i),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iNumberOfBoltRows_n_p),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iPitchOfBolts_BoltGroup_s_p),
											  d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  n_p.ToSmartString(),
											  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										      "ASI DG3 Fig. 10",
                                              EQuationPriority.Low);
		}

		  public static double Calc(double TimesFactor,
									double d_i,
									double n_p,
									double s_p)
		  {
			// For example, d_i = 300, n_p = 3 and s_p = 70 gives 0.5*(300 - 140) = 80, and
			// TimesFactor = 2 gives 160. If the rows span more than d_i the result is negative and
			// returned as is. n_p = 1 gives half of d_i.
			double Result = TimesFactor*0.5*(d_i - (n_p - 1)*s_p);
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_i, n_p, s_p, Result);

			return Result;
		  }

		  public static double Calc(double d_i,
									double n_p,
									double s_p)
		  {
			// Unscaled form, logged with a factor of 1; the value itself does not depend on
			// logging.
			double Result = (0.5*(d_i - (n_p - 1)*s_p));
			if (IsLogginActive())
				WriteToLog(1, d_i, n_p, s_p, Result);

			return Result;
		  }
	}
}
