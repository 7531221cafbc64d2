/// ===============================================
/// 
///  Equation Name:          Branch_CenterToTopEdgeOnBranch
/// 
///  Nomenclatures:
///  Inputs:
///     d_ct:double
///     a:double
///  Outputs:
///     d'ct:double
/// 
/// ===============================================
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Holds a test on the top-cope flag and two results: edge distance a less cope depth d_ct, or
	/// a fixed 1000 mm. Condition only reports the flag, so picking CalcTrue or CalcFalse is left
	/// to the caller. The class keeps no state, so the methods can be called in any order, and each
	/// logs its own step when logging is active.
	/// </summary>
	public class EqWSPBoltGroup_ae4 : EqEquation
	{
		/// <summary>
		/// Logs the flag and its outcome with String.Empty as the reference text, unlike the
		/// formula entries, which cite a figure.
		/// </summary>
		static void WriteConditionToLog(bool IsTopCoped,
										bool Result)
		{
				AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iIsTopCoped),
								IsTopCoped.ToString(),
								Convert.ToString(Result)},
								String.Empty,
                                EQuationPriority.Low);
		}

		/// <summary>
		/// Array slots follow the parameter order a then d_ct, which matches the subtraction order
		/// in both CalcTrue overloads.
		/// </summary>
		static void WriteCalcTrueToLog(double TimesFactor,
		                               double a,
		                               double d_ct,
							   		   double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
								NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToTopEdgeOnBranch_d2),
								TimesFactor.ToSmartString(),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iEdgeDistance_a),
								NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfCope),
								a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
								Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
								"ASI DG3 Fig. 10",
                                EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToTopEdgeOnBranch_d2),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iEdgeDistance_a),
											  NomenclatureMembers.DisplayName(NomenclatureMembers.iDiameterOfCope),
											  a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
											  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
											  "ASI DG3 Fig. 10",
                                              EQuationPriority.Low);
		}

		/// <summary>
		/// The unscaled branch prints the constant as literal text and does not pass Result. The
		/// scaled branch prints both the factor and the computed value.
		/// </summary>
		static void WriteCalcFalseToLog(double TimesFactor,
							   		    double Result)
		{
    		if (MustApplyTimesFactor(TimesFactor)==true)
				AddEquationToLog("{6} = {7} * (1000 {2}[mm]{2}) = {7} * (1000 {2}[mm]{2}) = {5}{8}{5}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
										NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToTopEdgeOnBranch_d2),
										TimesFactor.ToSmartString(),
										Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
										"ASI DG3 Fig. 10",
										EQuationPriority.Low);
			else
    			AddEquationToLog("{6} = 1000 {2}[mm]{2}",
							new String[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
										NomenclatureMembers.DisplayName(NomenclatureMembers.iBranch_CenterToTopEdgeOnBranch_d2)},
										 "ASI DG3 Fig. 10",
                                         EQuationPriority.Low);
		}

		public static bool Condition( bool IsTopCoped)
		{
			// Returns the flag unchanged; the only extra work is the log entry.
			bool Result = IsTopCoped;
			if (IsLogginActive())
				WriteConditionToLog(IsTopCoped, Result);

			return Result;
		}

		  public static double CalcTrue(double a,
		                                double d_ct)
		  {
			// For example, a = 100 and d_ct = 30 gives 70. A cope deeper than a gives a negative
			// value, which is returned as is.
			double Result = a- d_ct;
			if (IsLogginActive())
				WriteCalcTrueToLog(1, a, d_ct, Result);

			return Result;
		  }

		  public static double CalcTrue(double TimesFactor,
		                                double a,
		                                double d_ct)
		  {
			// The factor scales the whole difference, so the example above with TimesFactor = 2
			// gives 140.
			double Result = TimesFactor*(a - d_ct);
			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, a, d_ct, Result);

			return Result;
		  }

		  public static double CalcFalse()
		  {
			// Multiplies 1000 by the unit system's millimetre value, so the number is 1000 mm
			// expressed in whatever internal length unit GlobalUnitSystem uses.
			double Result = 1000*GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
				WriteCalcFalseToLog(1, Result);

			return Result;
		  }

		  public static double CalcFalse(double TimesFactor)
		  {
			// The factor scales the constant, so TimesFactor = 2 yields 2000 mm in internal units.
			double Result = (TimesFactor*1000)*GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, Result);

			return Result;
		  }
	}
}
