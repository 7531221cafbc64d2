using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;
namespace ENConnectionDesign.EN1993_05.Equations
{
  /// <summary>
  /// Bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
  /// <remarks>Inner bolt rows</remarks>
  /// </summary>
  public class EqBoltBearingAlphadFactorInnerBoltsHzal : EqEquation
  {
    #region Methods

    /// <summary>
    /// Wites to log in an equation string
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="p_2">pitch distance in the y direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <param name="Result">result</param>
    private static void WriteToLog(double TimesFactor, double p_2, double d_0, double Result)
    {
      // This has the same form as the p_1 inner-bolt factor, with p_2 (symbol 409) in its place.
      // The log call passes 4 instead of a reference string.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // Values start at {10} and the result is {12}. The 1.0/4.0 in the text equals the 0.25 in
        // Calc.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}/(3.0*{9}) - 1.0/4.0) = {7} * ({10}/(3.0*{11}) - 1.0/4.0) = {5}{12}{5}", 
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(31), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
          Nomenclature.DisplayName(409), Nomenclature.DisplayName(94),
          p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 4, EQuationPriority.Low);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}/(3.0*{8}) - 1.0/4.0 = {9}/(3.0*{10}) - 1.0/4.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(31), Nomenclature.DisplayName(409), Nomenclature.DisplayName(94),
          p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 4, EQuationPriority.Low);
      }
    }

    /// <summary>
    /// Calculates bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="p_2">pitch distance in the y direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <returns>resulst + logging</returns>
    public static double Calc(double TimesFactor, double p_2, double d_0)
    {
      // Example: 80 / (3.0 * 22) - 0.25 ≈ 1.212 - 0.25 = 0.962. TimesFactor also scales the 0.25.
      // A p_2 below 0.75 * d_0 gives a negative value.
      var Result = TimesFactor * (p_2 / (3.0 * d_0) - 0.25);
      if (EqEquation.IsLogginActive())
      {
        WriteToLog(TimesFactor, p_2, d_0, Result);
      }
      return Result;
    }


    /// <summary>
    /// Calculates bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="p_2">pitch distance in the y direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <returns>resulst + logging</returns>
    public static double Calc(double p_2, double d_0)
    {
      // Must equal the scaled overload with a factor of 1.0.
      var Result = p_2 / (3.0 * d_0) - 0.25;
      if (EqEquation.IsLogginActive())
      {
        // 1.0 keeps the logged result unscaled.
        WriteToLog(1.0, p_2, d_0, Result);
      }
      return Result;
    }

    #endregion

  }
}
