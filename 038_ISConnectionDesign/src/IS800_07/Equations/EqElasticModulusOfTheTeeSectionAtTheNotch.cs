/*
 * Computes an elastic section modulus as I_yy divided by z_cgmax, optionally scaled by a factor.
 * When logging is active it logs the values with fourth-power length, length and third-power
 * length formatting. Both overloads share one logger, the plain one passing 1.0.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqElasticModulusOfTheTeeSectionAtTheNotch : EqEquation
  {
    /// <summary>
    /// The DataType given to each ToSmartString call sets how that value is formatted: I_yy as
    /// Length4th, z_cgmax as Length and the result as Length3rd. Changing these affects only the
    /// log, not the returned value.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double I_yy, double z_cgmax, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * ({8}/{9}) "
        + "= {7} * ({10}/{11}) "
        + "= {5}{12}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.Z_e), // {6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.I_yy), Nomenclature.DisplayName(Nomen.z_cgmax), I_yy.ToSmartString(DataType.Length4th, "{2}[", "]{2}"), 
      z_cgmax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length3rd, "{2}[", "]{2}")}, "SCI P358 p.122", EQuationPriority.Medium);
      else EqEquation.AddEquationToLog("{6} "
        + "= {7}/{8} "
        + "= {9}/{10} "
        + "= {5}{11}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", //unit
      "~*B~", Nomenclature.DisplayName(Nomen.Z_e), Nomenclature.DisplayName(Nomen.I_yy), Nomenclature.DisplayName(Nomen.z_cgmax), I_yy.ToSmartString(DataType.Length4th, "{2}[", "]{2}"), // {6} = {7}/{8} = {9}/{10} = {5}
      z_cgmax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length3rd, "{2}[", "]{2}")}, "SCI P358 p.122", EQuationPriority.Medium);
    }
    public static double Calc(double TimesFactor, double I_yy, double z_cgmax)
    {
      // Example: I_yy 1,200,000 and z_cgmax 40 give 30,000. Double division does not throw, so a
      // z_cgmax of zero returns infinity, or NaN when I_yy is also zero.
      double result = TimesFactor * (I_yy / z_cgmax);
      if (IsLogginActive()) WriteToLog(TimesFactor, I_yy, z_cgmax, result);
      return result;
    }
    public static double Calc(double I_yy, double z_cgmax)
    {
      double result = I_yy / z_cgmax;
      if (IsLogginActive()) WriteToLog(1.0, I_yy, z_cgmax, result);
      return result;
    }
  }
}
