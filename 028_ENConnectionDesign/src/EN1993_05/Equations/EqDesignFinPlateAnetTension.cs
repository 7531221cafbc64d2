/*
 * Computes a net tension area of the plate as t_p*(h_p - d_0*n_1), optionally scaled by a factor,
 * and logs the expression with its values when logging is active. Each Calc overload computes
 * before logging, and the overload without a factor logs with 1. The hole count n_1 is an integer,
 * while the other inputs are lengths.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
 {
  /// <summary>
  /// Class that holds the calculations of resistance = ANet to tension of the bolt row of fin plate joints
	/// to columns which is given in Eq 8.14. in SCI P358
  /// </summary>
  public class EqDesignFinPlateAnetTension : EqEquation
   {
    /// <summary>
    /// Writes the factor-wrapped form when MustApplyTimesFactor accepts the factor, otherwise the
    /// bare form. n_1 is printed through Convert.ToString as a plain integer, and the result is
    /// formatted as an area.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double t_p, double h_p, double d_0, int n_1, double Result)
     {
      if (MustApplyTimesFactor(TimesFactor))
       {
        // Placeholder order must match the array entries: symbols {8}–{11}, values {12}–{15},
        // result {16}.
        AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}",
              new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(Symbol.m_DesignFinPColumnAnetTension), // {6}
               TimesFactor.ToSmartString(), // {7}
               Nomenclature.DisplayName(Symbol.t_p), // {8}
               Nomenclature.DisplayName(Symbol.h_p), // {9}
               Nomenclature.DisplayName(Symbol.d_0), // {10}
               Nomenclature.DisplayName(Symbol.n), // {11}
               t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {12}
               h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {13}
               d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {14}
               Convert.ToString(n_1), // {15}
               Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, // {16}
               "SCI P358 p.130", EQuationPriority.Medium);
        }
      else
		
        AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}",
             new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
              Nomenclature.DisplayName(Symbol.m_DesignFinPColumnAnetTension), // {6}
              Nomenclature.DisplayName(Symbol.t_p), // {7}
              Nomenclature.DisplayName(Symbol.h_p), // {8}
              Nomenclature.DisplayName(Symbol.d_0), // {9}
              Nomenclature.DisplayName(Symbol.n), // {10}
              t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
              h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {12}
              d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {13}
              Convert.ToString(n_1),  // {14}
              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, // {15}
              "SCI P358 p.130", EQuationPriority.Medium);
	    }
	
	  public static double Calc(double TimesFactor, double t_p, double h_p, double d_0, int n_1)
	   {
	    // Example: t_p = 10, h_p = 230, d_0 = 22, n_1 = 3 gives 10*(230 - 66) = 1640 before the
	    // factor. n_1 is promoted to double for the product. There is no lower bound, so if
	    // d_0*n_1 exceeds h_p the area comes out negative.
	    double Result = t_p * (h_p - d_0 * n_1) * TimesFactor;
	    if (IsLogginActive() == true)
	      WriteToLog(TimesFactor, t_p, h_p, d_0, n_1, Result);
	    return Result;
	    }
	
	  public static double Calc(double t_p, double h_p, double d_0, int n_1)
	   {
	    // Unscaled form; passes factor 1 to the log.
	    double Result = t_p * (h_p - d_0 * n_1);
	    if (IsLogginActive() == true)
	      WriteToLog(1, t_p, h_p, d_0, n_1, Result);
	    return Result;
	    }
	
   }  // end publc class EqDesignFinPlateAnetTension
 } // end namespace
