using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;
using MathExtensions;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Bolt bearing alpha-factor for the bearing strength of the bolt EN1993-01-08 Tab. 3.4
	/// </summary>
	public class EqBoltBearingAlphabFactor : EqEquation
  {
    #region Methods

    /// <summary>
    /// Wites to log in an equation string
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="alpha_d">bolt bearing alpha-factor that is geometric</param>
    /// <param name="f_ub">ultimate strength of the bolt</param>
    /// <param name="f_u">ultimate strength of the plate</param>
    /// <param name="Result">result</param>
    private static void WriteToLog(double TimesFactor, double alpha_d, double f_ub, double f_u, double Result)
    {
      // Both templates show the cap 1.0 literally. Keep it in step with the third argument to
      // MathEx.Min.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // Values start at {11} and the result is {14}. The result is logged as unitless.
        EqEquation.AddEquationToLog("{6} = {7} * (min({8}, {9}/{10}, 1.0)) = {7} * (min({11}, {12}/{13}, 1.0)) = {5}{14}{5}", 
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(29), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
          Nomenclature.DisplayName(31), Nomenclature.DisplayName(181), Nomenclature.DisplayName(179),
          alpha_d.ToSmartString(DataType.Unitless), f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 
          "pt. 1-8 Table 3.4", EQuationPriority.Medium);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = min({7}, {8}/{9}, 1.0) = min({10}, {11}/{12}, 1.0) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        Nomenclature.DisplayName(29), Nomenclature.DisplayName(31), Nomenclature.DisplayName(181), Nomenclature.DisplayName(179),
          alpha_d.ToSmartString(DataType.Unitless), f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 
          "pt. 1-8 Table 3.4", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// Calculates bolt bearing alpha-factor for the bearing strength of the bolt EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="alpha_d">bolt bearing alpha-factor that is geometric</param>
    /// <param name="f_ub">ultimate strength of the bolt</param>
    /// <param name="f_u">ultimate strength of the plate</param>
    /// <returns>bolt bearing alpha-factor + logging</returns>
    public static double Calc(double TimesFactor, double alpha_d, double f_ub, double f_u)
    {
      // The cap at 1.0 is applied before TimesFactor, so a times factor above 1 can give a result
      // above 1. Example: min(0.83, 800 / 410 ≈ 1.95, 1.0) = 0.83. f_u = 0 makes the strength
      // ratio infinite rather than throwing.
      var Result = TimesFactor * MathEx.Min(alpha_d, f_ub / f_u, 1.0);
      if (EqEquation.IsLogginActive())
      {
        WriteToLog(TimesFactor, alpha_d, f_ub, f_u, Result);
      }
      return Result;
    }


    /// <summary>
    /// Calculates bolt bearing alpha-factor for the bearing strength of the bolt EN1993-01-08 Tab. 3.4
    /// </summary>
    /// <param name="alpha_d">bolt bearing alpha-factor that is geometric</param>
    /// <param name="f_ub">ultimate strength of the bolt</param>
    /// <param name="f_u">ultimate strength of the plate</param>
    /// <returns>bolt bearing alpha-factor + logging</returns>
    public static double Calc(double alpha_d, double f_ub, double f_u)
    {
      // Same minimum as the scaled overload, without scaling.
      var Result = MathEx.Min(alpha_d, f_ub / f_u, 1.0);
      if (EqEquation.IsLogginActive())
      {
        // 1.0 keeps the logged result unscaled.
        WriteToLog(1.0, alpha_d, f_ub, f_u, Result);
      }
      return Result;
    }
    #endregion
  }
}
