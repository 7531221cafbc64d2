/*
 * Computes the ratio (t_p + 2*s)/d_c, optionally scaled by a factor, as the beta_1 value named in
 * Eq 8.9, and logs the symbolic and numeric expression when logging is active. Both Calc overloads
 * compute first and then pass the inputs and result to WriteToLog. The three inputs are printed as
 * lengths, and the result is printed without a unit.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
 {
  /// <summary>
  /// Class that holds the calculations of Beta parameter of the platewall tension capacity = Twp,Rd of the bolt row of fin plate joints
	/// to columns which is given in Eq 8.9. in SCI P358
  /// </summary>
  public class EqDesignFinPColumnWebTyingBeta1 : EqEquation
   {
    private static void WriteToLog(double TimesFactor, double t_p, double s, double d_c, double Result)
     {
	    // Uses the template with the factor shown when MustApplyTimesFactor accepts it, otherwise
	    // the plain ratio.
	    if (MustApplyTimesFactor(TimesFactor)) 
        AddEquationToLog("{6} = {7} * (({8} + 2*{9})/{10}) = {7} * (({11} + 2*{12})/{13}) = {5}{14}{5}",
	       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	        Nomenclature.DisplayName(Symbol.beta_1),  // {6}
	        TimesFactor.ToSmartString(), // {7}
	        Nomenclature.DisplayName(Symbol.t_p),  // {8}
	        Nomenclature.DisplayName(Symbol.s),  // {9}
	        Nomenclature.DisplayName(Symbol.d_c),  // {10}
	        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
	        s.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {12}
	        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {13}
	        Result.ToSmartString()}, // {14}
	        "SCI P358 p.133", EQuationPriority.Medium);
	    else
	      AddEquationToLog("{6} = ({7} + 2*{8})/{9} = ({10} + 2*{11})/{12} = {5}{13}{5}",
	       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	        Nomenclature.DisplayName(Symbol.beta_1),  // {6}
	        Nomenclature.DisplayName(Symbol.t_p),  // {7}
	        Nomenclature.DisplayName(Symbol.s),  // {8}
	        Nomenclature.DisplayName(Symbol.d_c),  // {9}
	        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {10}
	        s.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {11}
	        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // {12}
	        Result.ToSmartString()}, // {13}
	        "SCI P358 p.133", EQuationPriority.Medium);
	    }
	
	  public static double Calc(double TimesFactor, double t_p, double s, double d_c)
	   {
	    // Example: t_p = 10, s = 6, d_c = 200 gives (10 + 12)/200 = 0.11 before the factor. The
	    // ratio has no unit only when all three lengths share one unit. d_c = 0 yields infinity or
	    // NaN rather than an exception.
	    double Result = (t_p + 2 * s) / d_c * TimesFactor;
	    if (IsLogginActive() == true)
                WriteToLog(TimesFactor, t_p, s, d_c, Result);
	    return Result;
	    }

	  public static double Calc(double t_p, double s, double d_c)
	   {
	    // Unscaled form; logs with the neutral factor 1.
	    double Result = (t_p + 2 * s) / d_c;
	    if (IsLogginActive() == true)
                WriteToLog(1, t_p, s, d_c, Result);
	    return Result;
	    }

    }  // end publc class EqDesignFinPColumnWebTyingBeta1
  } // end namespace
