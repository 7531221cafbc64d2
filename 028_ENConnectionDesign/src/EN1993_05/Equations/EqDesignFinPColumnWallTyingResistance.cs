/*
 * Computes a fin-plate tying resistance from M_plRdu, gamma_Mu, beta and eta using the Eq 8.9
 * form, and records the expression with symbols and values when logging is active. Each Calc
 * overload evaluates the result first and only then passes the inputs and that result to
 * WriteToLog, so the logged value is the one returned. The overload without TimesFactor applies no
 * scaling and logs with a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
 {
  /// <summary>
  /// Class that holds the calculations of platewall tension capacity = Twp,Rd of the bolt row of fin plate joints
	/// to columns which is given in Eq 8.9. in SCI P358
  /// </summary>
  public class EqDesignFinPColumnWallTyingResistance : EqEquation
   {
    /// <summary>
    /// Picks one of two log templates: when MustApplyTimesFactor accepts the factor, the expression
    /// is wrapped in it; otherwise the bare formula is written. Both branches cite the same page
    /// and priority.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double M_plRdu, double gamma_Mu, double beta, double eta, double Result)
     {
      if (MustApplyTimesFactor(TimesFactor))
       {
        // Placeholders from {6} upward take the array entries that follow the six fixed leading
        // tokens, in the order marked beside each entry; adding or removing an entry shifts every
        // later index.
        AddEquationToLog("{6} = {7} * (8*{8}/({9}*(1 - {10}))*({11} + 1.5*(1 - {10}){1}0.5{1})) = {7} * (8*{12}/({13}*(1 - {14}))*({15} + 1.5*(1 - {14}){1}0.5{1})) = {5}{16}{5}",
              new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(Symbol.m_DesignFinPColumnWallTyingResistance), // {6}
               TimesFactor.ToSmartString(), // {7}
               Nomenclature.DisplayName(Symbol.M_plRdu), // {8}
               Nomenclature.DisplayName(Symbol.gamma_Mu), // {9}
               Nomenclature.DisplayName(Symbol.beta), // {10}
               Nomenclature.DisplayName(Symbol.eta), // {11}
               M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {12}
               (gamma_Mu).ToSmartString(), // {13}
               beta.ToSmartString(), // {14}
               eta.ToSmartString(), // {15}
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, // {16}
               "SCI P358 p.134", EQuationPriority.Medium);
       }
      else
	    AddEquationToLog("{6} = 8*{7}/({8}*(1 - {9}))*({10} + 1.5*(1 - {9}){1}0.5{1}) = 8*{11}/({12}*(1 - {13}))*({14} + 1.5*(1 - {13}){1}0.5{1}) = {5}{15}{5}",
             new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
              Nomenclature.DisplayName(Symbol.m_DesignFinPColumnWallTyingResistance), // {6}
              Nomenclature.DisplayName(Symbol.M_plRdu), // {7}
              Nomenclature.DisplayName(Symbol.gamma_Mu), // {8}
              Nomenclature.DisplayName(Symbol.beta), // {9}
              Nomenclature.DisplayName(Symbol.eta), // {10}
              M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {11}
              (gamma_Mu).ToSmartString(), // {12}
              beta.ToSmartString(), // {13}
              eta.ToSmartString(), // {14}
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  // {15}
              "SCI P358 p.134", EQuationPriority.Medium);
	    }
	
	  public static double Calc(double TimesFactor, double M_plRdu, double gamma_Mu, double beta, double eta)
	   {
	    // Example: M_plRdu = 10, gamma_Mu = 1.0, beta = 0.36, eta = 0.8 gives 1 - beta = 0.64 and
	    // root 0.8, so the bracket is 0.8 + 1.2 = 2.0; then 8*10/0.64 = 125, and 125 * 2.0 = 250,
	    // times the factor. beta = 1 divides by zero and gives infinity, and beta above 1 makes
	    // Math.Pow return NaN; neither case throws.
	    double Result = TimesFactor * (8 * M_plRdu / (gamma_Mu * (1 - beta)) * (eta + 1.5 * Math.Pow(1 - beta, 0.5)));
	    if (IsLogginActive() == true)
	      WriteToLog(TimesFactor, M_plRdu, gamma_Mu, beta, eta, Result);
	    return Result;
	    }
	
	  public static double Calc(double M_plRdu, double gamma_Mu, double beta, double eta)
	   {
	    // Same formula without scaling; the neutral factor 1 is handed to WriteToLog so the logged
	    // result still matches.
	    double Result = 8 * M_plRdu / (gamma_Mu * (1 - beta)) * (eta + 1.5 * Math.Pow(1 - beta, 0.5));
	    if (IsLogginActive() == true)
	      WriteToLog(1, M_plRdu, gamma_Mu, beta, eta, Result);
	    return Result;
	    }

    }  // end publc class EqDesignFinPColumnWallTyingResistance
  } // end namespace
