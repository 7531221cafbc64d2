/*
 * Gives a minimum plate thickness as one third of the diameter d, optionally scaled by a factor,
 * and logs the substitution when logging is active. The plain overload passes 1.0 to the shared
 * logger.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEndPlateMinimumThicknessFor4_6 : EqEquation
  {
    /// <summary>
    /// Like the web-buckling logger, this one passes 2 in the reference position and logs at Medium
    /// priority.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * ({8}/3) "
        + "= {7} * ({9}/3) "
        + "= {5}{10}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~",// unit
      "~*B~", Nomenclature.DisplayName(Nomen.t_pr3), //{6} = {7} * ({8}/3) = {7} * ({9}/3) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.d_bolt), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 2, EQuationPriority.Medium);
      else EqEquation. AddEquationToLog("{6} "
        + "= {7}/3 "
        + "= {8}/3 "
        + "= {5}{9}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~",//unit
      "~*B~", Nomenclature.DisplayName(Nomen.t_pr3), Nomenclature.DisplayName(Nomen.d_bolt), // {6} = {7}/3 = {8}/3 = {5}
      d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 2, EQuationPriority.Medium);
    }
    public static double Calc(double TimesFactor, double d)
    {
      // Example: d 20 gives 6.667 (repeating), and a factor of 1.2 gives 8.0. No rounding to a
      // standard plate size is done here.
      double result = TimesFactor * (d / 3.0);
      if (IsLogginActive()) WriteToLog(TimesFactor, d, result);
      return result;
    }
    public static double Calc(double d)
    {
      double result = d / 3.0;
      if (IsLogginActive()) WriteToLog(1.0, d, result);
      return result;
    }
  }
}
