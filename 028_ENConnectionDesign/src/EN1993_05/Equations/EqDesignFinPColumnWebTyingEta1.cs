/*
 * Computes the ratio h_p/d_c, optionally scaled, as the eta_1 value named in Eq 8.9, and logs the
 * expression when logging is active. Each Calc overload computes the result before logging it, and
 * the overload without a factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
 {
  /// <summary>
  /// Class that holds the calculations of Eta1 parameter of the platewall tension capacity = Twp,Rd of the bolt row of fin plate joints
	/// to columns which is given in Eq 8.9. in SCI P358
  /// </summary>
  public class EqDesignFinPColumnWebTyingEta1 : EqEquation
   {
    private static void WriteToLog(double TimesFactor, double h_p, double d_c, double Result)
     {
	    // Writes the factor-wrapped template when MustApplyTimesFactor accepts the factor,
	    // otherwise the bare ratio. Both inputs are formatted as lengths, and the result is
	    // formatted without a unit.
	    if (MustApplyTimesFactor(TimesFactor)) 
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
	       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	        Nomenclature.DisplayName(Symbol.eta_1),  // {6}
	        TimesFactor.ToSmartString(), // {7}
	        Nomenclature.DisplayName(Symbol.h_p),  // {8}
	        Nomenclature.DisplayName(Symbol.d_c),  // {9}
	        h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {10}
	        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
	        Result.ToSmartString()}, // {12}
	        "SCI P358 p.133", EQuationPriority.Medium);
	    else
	      AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
	       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	        Nomenclature.DisplayName(Symbol.eta_1),  // {6}
	        Nomenclature.DisplayName(Symbol.h_p),  // {7}
	        Nomenclature.DisplayName(Symbol.d_c),  // {8}
	        h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {9}
	        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {10}
	        Result.ToSmartString()}, // {11}
	        "SCI P358 p.133", EQuationPriority.Medium);
	    }
	
	  public static double Calc(double TimesFactor, double h_p, double d_c)
	   {
	    // Example: h_p = 230, d_c = 250 gives 0.92 before the factor. Both lengths must share a
	    // unit. d_c = 0 gives infinity or NaN without throwing.
	    double Result = h_p / d_c * TimesFactor;
	    if (IsLogginActive() == true)
                WriteToLog(TimesFactor, h_p, d_c, Result);
	    return Result;
	    }

	  public static double Calc(double h_p, double d_c)
	   {
	    // Unscaled form; the neutral factor 1 goes to the log.
	    double Result = h_p / d_c;
	    if (IsLogginActive() == true)
                WriteToLog(1, h_p, d_c, Result);
	    return Result;
	    }

    }  // end publc class EqDesignFinPColumnWebTyingEta1
  } // end namespace
