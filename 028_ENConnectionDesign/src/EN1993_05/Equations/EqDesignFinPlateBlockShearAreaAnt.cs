/*
 * Computes the net tension area for plate block shear using one of two formulas, chosen by whether
 * the bolts form a single line. A caller first uses Condition to log and return the choice, then
 * calls CalcTrue for a single line or CalcFalse for multiple lines. Each calculation has an
 * overload with a scaling factor and one without; both compute the area before logging it. When
 * logging is active, every method writes its step, so the log shows the decision followed by the
 * chosen formula.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
 {
  /// <summary>
  /// Class that holds the calculations of Ant_x or Ant_y for block shear of a fin plate joint which is given in equations from 3.29 to 3.31 in SCI P358
  /// </summary>
  public class EqDesignFinPlateBlockShearAreaAnt : EqEquation
   {
    /// <summary>
    /// Records the single-line flag and the chosen outcome. The source reference is an empty
    /// string, so no page is cited for this step.
    /// </summary>
    private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
     {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
	       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	        Nomenclature.DisplayName(Symbol.has_SingleLineOfBolts),  // {6}
	        IsSingleLineOfBolts.ToString(),  // {7}
	        Convert.ToString(Result)},  // {8}
	        "", EQuationPriority.Medium);
	    }
	
	  /// <summary>
	  /// Logs the single-line formula, factor-wrapped when MustApplyTimesFactor accepts the factor
	  /// and bare otherwise, with the result formatted as an area.
	  /// </summary>
	  private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double e_2, double d_0, double Result)
	   {
	    if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}",
	       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	        Nomenclature.DisplayName(Symbol.m_DesignFinPlateBlockShearAreaAnt), // {6}
            TimesFactor.ToSmartString(), // {7}
            Nomenclature.DisplayName(Symbol.t_p), // {8}
            Nomenclature.DisplayName(Symbol.e_2), //  {9}
            Nomenclature.DisplayName(Symbol.d_0), //  {10}
            t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
            e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {12}
            d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {13}
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, // {14}
            "SCI P358 p.118", EQuationPriority.Medium);
      else
		AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}",
             new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
              Nomenclature.DisplayName(Symbol.m_DesignFinPlateBlockShearAreaAnt), // {6}
              Nomenclature.DisplayName(Symbol.t_p), // {7}
              Nomenclature.DisplayName(Symbol.e_2), //  {8}
              Nomenclature.DisplayName(Symbol.d_0), //  {9}
              t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {10}
              e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
              d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {12}
              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, // {13}
              "SCI P358 p.118", EQuationPriority.Medium);
	    }
	
	  /// <summary>
	  /// Logs the multiple-line formula, t_p*(p_2 + e_2 - 3*d_0/2), in the factor-wrapped or bare
	  /// template according to MustApplyTimesFactor.
	  /// </summary>
	  private static void WriteCalcFalseToLog(double TimesFactor, double t_p, double p_2, double e_2, double d_0, double Result)
     {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}*({9} + {10} - 3*{11}/2)) = {7} * ({12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}",
	       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	        Nomenclature.DisplayName(Symbol.m_DesignFinPlateBlockShearAreaAnt), // {6}
            TimesFactor.ToSmartString(), // {7}
            Nomenclature.DisplayName(Symbol.t_p), // {8}
            Nomenclature.DisplayName(Symbol.p_2), //  {9}
            Nomenclature.DisplayName(Symbol.e_2), //  {10}
            Nomenclature.DisplayName(Symbol.d_0), //  {11}
            t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {12}
            p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {13}
            e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {14}
            d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {15}
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, // {16}
            "SCI P358 p.118", EQuationPriority.Medium);
        else
		AddEquationToLog("{6} = {7}*({8} + {9} - 3*{10}/2) = {11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}",
              new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(Symbol.m_DesignFinPlateBlockShearAreaAnt), // {6}
               Nomenclature.DisplayName(Symbol.t_p), // {7}
               Nomenclature.DisplayName(Symbol.p_2), //  {8}
               Nomenclature.DisplayName(Symbol.e_2), //  {9}
               Nomenclature.DisplayName(Symbol.d_0), //  {10}
               t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
               p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {12}
               e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {13}
               d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {14}
               Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, // {15}
               "SCI P358 p.118", EQuationPriority.Medium);
	    }
    /// <summary>
    ///  true for single lin of bolts
    ///  false for multiple lines of bolts
    /// </summary>
	  public static bool Condition(bool IsSingleLineOfBolts)
	   {
	    // The result is the input unchanged; apart from returning it, this method only adds the
	    // log entry.
	    bool Result = IsSingleLineOfBolts;
	    if (IsLogginActive() == true)
	      WriteConditionToLog(IsSingleLineOfBolts, Result);
	    return Result;
	    }
	
	  public static double CalcTrue(double t_p, double e_2, double d_0)
	   {
	    // Single line: half a hole is deducted from the edge distance. Example: t_p = 10, e_2 =
	    // 50, d_0 = 22 gives 10*(50 - 11) = 390. If e_2 is less than d_0/2, the area is negative,
	    // with no check.
	    double Result = t_p * (e_2 - d_0 / 2);
	    if (IsLogginActive() == true)
	      WriteCalcTrueToLog(1, t_p, e_2, d_0, Result);
	    return Result;
	    }

	  public static double CalcTrue(double TimesFactor, double t_p, double e_2, double d_0)
	   {
	    // Here the factor is applied first, but the product is the same as applying it last, apart
	    // from rounding.
	    double Result = TimesFactor * t_p * (e_2 - (d_0 / 2));
	    if (IsLogginActive() == true)
	      WriteCalcTrueToLog(TimesFactor, t_p, e_2, d_0, Result);
	    return Result;
	    }

	  public static double CalcFalse(double t_p, double p_2, double e_2, double d_0)
	   {
	    // Multiple lines: one and a half holes are deducted across the pitch plus the edge
	    // distance. Example: t_p = 10, p_2 = 60, e_2 = 50, d_0 = 22 gives 10*(110 - 33) = 770.
	    double Result = t_p * (p_2 + e_2 - 3 * (d_0 / 2));
	    if (IsLogginActive() == true)
	      WriteCalcFalseToLog(1, t_p, p_2, e_2, d_0, Result);
	    return Result;
	    }

	  public static double CalcFalse(double TimesFactor, double t_p, double p_2, double e_2, double d_0)
	   {
	    // Scaled version of the multiple-line area; the factor is also passed to the log so the
	    // template can show it.
	    double Result = TimesFactor * t_p * (p_2 + e_2 - 3 * (d_0 / 2));
	    if (IsLogginActive() == true)
	      WriteCalcFalseToLog(TimesFactor, t_p, p_2, e_2, d_0, Result);
	    return Result;
	    }
	
   }  // end publc class EqDesignFinPlateBlockShearAreaAnt
 } // end namespace
