using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;
namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
	/// <remarks>EndBolt rows</remarks>
	/// </summary>
	public class EqBoltBearingAlphadFactorEndBolts : EqEquation
  {
    #region Methods

    /// <summary>
    /// Wites to log in an equation string
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="e_1">edge distance in the x direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <param name="Result">result</param>
    private static void WriteToLog(double TimesFactor, double e_1, double d_0, double Result)
    {
      // In both templates and in Calc, d_0 is multiplied by 3.0 inside the divisor. The
      // parentheses around 3.0*d_0 must stay, or the log reads as e_1/3 times d_0.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // Values start at {10} and the result is {12}. The result is logged as unitless.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}/(3.0*{9})) = {7} * ({10}/(3.0*{11})) = {5}{12}{5}", 
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(31), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
          Nomenclature.DisplayName(113), Nomenclature.DisplayName(94),
          e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "pt. 1-8 Table 3.4", EQuationPriority.Low);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}/(3.0*{8}) = {9}/(3.0*{10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        Nomenclature.DisplayName(31), Nomenclature.DisplayName(113), Nomenclature.DisplayName(94),
          e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "pt. 1-8 Table 3.4", EQuationPriority.Low);
      }
    }

    /// <summary>
    /// Calculates bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="e_1">edge distance in the x direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <returns>resulst + logging</returns>
    public static double Calc(double TimesFactor, double e_1, double d_0)
    {
      // Example: 40 / (3.0 * 22) ≈ 0.606. d_0 = 0 gives infinity. The result is not capped here.
      var Result = TimesFactor * (e_1 / (3.0 * d_0));
      if (EqEquation.IsLogginActive())
      {
        WriteToLog(TimesFactor, e_1, d_0, Result);
      }
      return Result;
    }


    /// <summary>
    /// Calculates bolt bearing alpha-factor that is geometric for preset bolt rows EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="e_1">edge distance in the x direction between bolts</param>
    /// <param name="d_0">bolt hole width</param>
    /// <returns>resulst + logging</returns>
    public static double Calc(double e_1, double d_0)
    {
      // Must equal the scaled overload with a factor of 1.0.
      var Result = e_1 / (3.0 * d_0);
      if (EqEquation.IsLogginActive())
      {
        // 1.0 keeps the logged result unscaled.
        WriteToLog(1.0, e_1, d_0, Result);
      }
      return Result;
    }

    #endregion

  }
}
