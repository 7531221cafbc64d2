/*
 * Computes a throat thickness as 0.7 times the given size s, optionally scaled by a factor, and
 * logs the substitution with a clause label when logging is active. The plain overload passes 1.0
 * to the shared logger.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveWeldThroatThickness : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double s, double Result)
    {
      // The factored array carries the factor at index 7, so the name and value of s move to {8}
      // and {9}.
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * (0.7*{8}) "
        + "= {7} * (0.7*{9}) "
        + "= {5}{10}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.T_throatThickness), //{6} = {7} * (0.7*{8}) = {7} * (0.7*{9}) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.s), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.5.3.1", EQuationPriority.High);
      else EqEquation.AddEquationToLog("{6} "
        + "= 0.7*{7} "
        + "= 0.7*{8} "
        + "= {5}{9}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.T_throatThickness), Nomenclature.DisplayName(Nomen.s), // {6} = 0.7*{7} = 0.7*{8} = {5}
      s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.5.3.1", EQuationPriority.High);
    }
    public static double Calc(double TimesFactor, double s)
    {
      // Example: s 8 gives 5.6; a factor of 2 gives 11.2. A zero or negative s passes straight
      // through unchecked.
      double result = TimesFactor * (0.7 * s);
      if (IsLogginActive()) WriteToLog(TimesFactor, s, result);
      return result;
    }
    public static double Calc(double s)
    {
      double result = 0.7 * s;
      if (IsLogginActive()) WriteToLog(1.0, s, result);
      return result;
    }
  }
}
