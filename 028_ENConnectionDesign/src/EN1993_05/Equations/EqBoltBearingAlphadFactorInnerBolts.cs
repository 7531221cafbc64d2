using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;
namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
	/// <remarks>Inner bolt rows</remarks>
	/// </summary>
	public class EqBoltBearingAlphadFactorInnerBolts : EqEquation
  {
    #region Methods

    /// <summary>
    /// Wites to log in an equation string
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="p_1">pitch distance in the x direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <param name="Result">result</param>
    private static void WriteToLog(double TimesFactor, double p_1, double d_0, double Result)
    {
      // The log writes 1.0/4.0 where Calc subtracts 0.25. They are equal, and both must change
      // together.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // Values start at {10} and the result is {12}.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}/(3.0*{9}) - 1.0/4.0) = {7} * ({10}/(3.0*{11}) - 1.0/4.0) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(31), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
          Nomenclature.DisplayName(405), Nomenclature.DisplayName(94),
          p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "pt. 1-8 Table 3.4", EQuationPriority.Low);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}/(3.0*{8}) - 1.0/4.0 = {9}/(3.0*{10}) - 1.0/4.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(31), Nomenclature.DisplayName(405), Nomenclature.DisplayName(94),
          p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "pt. 1-8 Table 3.4", EQuationPriority.Low);
      }
    }

    /// <summary>
    /// Calculates bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="p_1">pitch distance in the x direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <returns>resulst + logging</returns>
    public static double Calc(double TimesFactor, double p_1, double d_0)
    {
      // TimesFactor scales the whole term, including the 0.25. Example: 70 / (3.0 * 22) - 0.25 ≈
      // 1.061 - 0.25 = 0.811. A pitch below 0.75 * d_0 gives a negative factor, which is returned
      // as is.
      var Result = TimesFactor * (p_1 / (3.0 * d_0) - 0.25);
      if (EqEquation.IsLogginActive())
      {
        WriteToLog(TimesFactor, p_1, d_0, Result);
      }
      return Result;
    }


    /// <summary>
    /// Calculates bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="p_1">pitch distance in the x direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <returns>resulst + logging</returns>
    public static double Calc(double p_1, double d_0)
    {
      // Must equal the scaled overload with a factor of 1.0.
      var Result = p_1 / (3.0 * d_0) - 0.25;
      if (EqEquation.IsLogginActive())
      {
        // 1.0 keeps the logged result unscaled.
        WriteToLog(1.0, p_1, d_0, Result);
      }
      return Result;
    }

    #endregion

  }
}
