/*
 * Turns a bending resistance into a force by dividing M_cRd by the lever arm z, optionally scaled,
 * and logs the expression when logging is active. The result is computed first in each Calc
 * overload and then logged. Entries are logged at low priority, with the inputs formatted as
 * moment and length and the result as force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
 {
  /// <summary>
  /// Class that holds the calculations of bendigng Design due shear capacity = M_c,Rd of a fin plate joint which is given in Eq 8.6 in SCI P358
  /// </summary>
  public class EqDesignFinPlateBendingDueShearCapacity : EqEquation
   {
    /// <summary>
    /// Uses the factor-wrapped template when MustApplyTimesFactor accepts the factor, otherwise the
    /// bare quotient. z is displayed under the v_z symbol.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double M_cRd, double z, double Result)
     {
      if (MustApplyTimesFactor(TimesFactor))
       {
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
              new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(Symbol.MbFted), // {6}
               TimesFactor.ToSmartString(), // {7}
               Nomenclature.DisplayName(Symbol.M_cRd), // {8}
               Nomenclature.DisplayName(Symbol.v_z), // {9}
               M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // {10}
               z.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, // {12}
               "SCI P358 p.119", EQuationPriority.Low);
        }
      else
        AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
              new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(Symbol.MbFted), // {6}
               Nomenclature.DisplayName(Symbol.M_cRd), // {7}
               Nomenclature.DisplayName(Symbol.v_z), // {8}
               M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // {9}
               z.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {10}
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, // {11}
               "SCI P358 p.119", EQuationPriority.Low);
	    }
	
	  public static double Calc(double TimesFactor, double M_cRd, double z)
	   {
	    // Example: M_cRd = 20 kNm and z = 0.1 m give 200 kN before the factor; moment and length
	    // units must be consistent for the quotient to be a force. z = 0 yields infinity or NaN,
	    // and a negative z flips the sign; neither is rejected.
	    double Result = M_cRd / z * TimesFactor;
	    if (IsLogginActive() == true)
	      WriteToLog(TimesFactor, M_cRd, z, Result);
	    return Result;
	    }
	
	  public static double Calc(double M_cRd, double z)
	   {
	    // Multiplying by 1 leaves the quotient unchanged, and factor 1 is also what reaches the
	    // log.
	    double Result = M_cRd / z * 1;
	    if (IsLogginActive() == true)
	      WriteToLog(1, M_cRd, z, Result);
	    return Result;
	    }

    }  // end publc class EqDesignFinPlateBendingDueShearCapacity
  } // end namespace
