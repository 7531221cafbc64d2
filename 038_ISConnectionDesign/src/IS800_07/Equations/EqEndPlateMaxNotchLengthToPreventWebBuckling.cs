/*
 * Gives a maximum notch length of twenty times the web thickness t_w, optionally scaled by a
 * factor, and logs the substitution when logging is active. The plain overload passes 1.0 to the
 * shared logger.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEndPlateMaxNotchLengthToPreventWebBuckling : EqEquation
  {
    /// <summary>
    /// Unlike most loggers in these equations, this one passes the integer 2 where the others pass
    /// a reference string.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double t_w, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * (20*{8}) "
        + "= {7} * (20*{9}) "
        + "= {5}{10}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e_WebBuckling), //{6} = {7} * (20*{8}) = {7} * (20*{9}) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.t_w), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 2, EQuationPriority.High);
      else EqEquation.AddEquationToLog("{6} "
        + "= 20*{7} "
        + "= 20*{8} "
        + "= {5}{9}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", //unit
      "~*B~", Nomenclature.DisplayName(Nomen.e_WebBuckling), Nomenclature.DisplayName(Nomen.t_w), // {6} = 20*{7} = 20*{8} = {5}
      t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 2, EQuationPriority.High);
    }
    public static double Calc(double TimesFactor, double t_w)
    {
      // Example: t_w 8 gives 160; a factor of 0.5 gives 80. The result grows linearly with t_w and
      // has no upper cap.
      double result = TimesFactor  * (20.0 * t_w);
      if (IsLogginActive()) WriteToLog(TimesFactor, t_w, result);
      return result;
    }
    public static double Calc(double t_w)
    {
      double result = 20.0 * t_w;
      if (IsLogginActive()) WriteToLog(1.0, t_w, result);
      return result;
    }
  }
}
