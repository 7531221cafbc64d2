/*
 * Computes a fin-plate tying resistance with the same expression as the wall-tying class,
 * 8*M_plRdu/(gamma_Mu*(1 - beta_1)) times (eta_1 + 1.5*sqrt(1 - beta_1)), but takes beta_1 and
 * eta_1 and cites page 133. When logging is active, each Calc overload logs after computing, so
 * the printed result equals the returned one. The overload without a factor logs with 1.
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
  public class EqDesignFinPColumnWebTyingResistance : EqEquation
   {
    /// <summary>
    /// Chooses the template that shows the factor when MustApplyTimesFactor accepts it, otherwise
    /// the plain expression. M_plRdu and the result are formatted as forces, and the other inputs
    /// are printed as bare numbers.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double M_plRdu, double gamma_Mu, double beta_1, double eta_1, double Result)
     {
      if (MustApplyTimesFactor(TimesFactor))
       {
        // The indices beside each array entry must stay aligned with the placeholders in this
        // template; entry {6} onward follow the six fixed leading tokens.
        AddEquationToLog("{6} = {7} * (8*{8}/({9}*(1 - {10}))*({11} + 1.5*(1 - {10}){1}0.5{1})) = {7} * (8*{12}/({13}*(1 - {14}))*({15} + 1.5*(1 - {14}){1}0.5{1})) = {5}{16}{5}",
              new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(Symbol.m_DesignFinPColumnWallTyingResistance), // {6}
               TimesFactor.ToSmartString(), // {7}
               Nomenclature.DisplayName(Symbol.M_plRdu), // {8}
               Nomenclature.DisplayName(Symbol.gamma_Mu), // {9}
               Nomenclature.DisplayName(Symbol.beta_1), // {10}
               Nomenclature.DisplayName(Symbol.eta_1), // {11}
               M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {12}
               (gamma_Mu).ToSmartString(), // {13}
               beta_1.ToSmartString(), // {14}
               eta_1.ToSmartString(), // {15}
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, // {16}
               "SCI P358 p.133", EQuationPriority.Medium);
       }
      else
	    AddEquationToLog("{6} = 8*{7}/({8}*(1 - {9}))*({10} + 1.5*(1 - {9}){1}0.5{1}) = 8*{11}/({12}*(1 - {13}))*({14} + 1.5*(1 - {13}){1}0.5{1}) = {5}{15}{5}",
             new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
              Nomenclature.DisplayName(Symbol.m_DesignFinPColumnWallTyingResistance), // {6}
              Nomenclature.DisplayName(Symbol.M_plRdu), // {7}
              Nomenclature.DisplayName(Symbol.gamma_Mu), // {8}
              Nomenclature.DisplayName(Symbol.beta_1), // {9}
              Nomenclature.DisplayName(Symbol.eta_1), // {10}
              M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), // {11}
              (gamma_Mu).ToSmartString(), // {12}
              beta_1.ToSmartString(), // {13}
              eta_1.ToSmartString(), // {14}
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  // {15}
              "SCI P358 p.133", EQuationPriority.Medium);
	    }
	
	  public static double Calc(double TimesFactor, double M_plRdu, double gamma_Mu, double beta_1, double eta_1)
	   {
	    // Example: M_plRdu = 10, gamma_Mu = 1.0, beta_1 = 0.11, eta_1 = 0.92 gives 1 - beta_1 =
	    // 0.89, root about 0.9434, bracket about 0.92 + 1.4151 = 2.3351, and 8*10/0.89 about
	    // 89.89, so roughly 209.9 times the factor. beta_1 = 1 gives infinity, and beta_1 above 1
	    // gives NaN from Math.Pow.
	    double Result = TimesFactor * (8 * M_plRdu / (gamma_Mu * (1 - beta_1)) * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5)));
	    if (IsLogginActive() == true)
	      WriteToLog(TimesFactor, M_plRdu, gamma_Mu, beta_1, eta_1, Result);
	    return Result;
	    }
	
	  public static double Calc(double M_plRdu, double gamma_Mu, double beta_1, double eta_1)
	   {
	    // Unscaled variant; logs with factor 1 so the same templates are reused.
	    double Result = 8 * M_plRdu / (gamma_Mu * (1 - beta_1)) * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5));
	    if (IsLogginActive() == true)
	      WriteToLog(1, M_plRdu, gamma_Mu, beta_1, eta_1, Result);
	    return Result;
	    }
 }  // end publc class EqDesignFinPColumnWebTyingResistance
} // end namespace
