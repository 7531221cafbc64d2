using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// The maximum axial tension EN1993-05 9.3.3(4) in a slice or splice with bolte jacening bolts 
	/// </summary>
	public class EqBearingTypeSpliceMaximumTensionForSlipBoltsUse: EqEquation
  {
    #region Methods

    /// <summary>
    /// Wites to log in an equation string
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="t_fuc">flange thickness of the upper column</param>
    /// <param name="b_uc">width of the upper column</param>
    /// <param name="f_yuc">yield stress of the upper column</param>
    /// <param name="Result">result</param>
    private static void WriteToLog(double TimesFactor, double t_fuc, double b_uc, double f_yuc, double Result)
    {
      // The constant 0.1 is written literally in both templates, so change it together with the
      // one in Calc.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // Values start at {11} and the result is {14}. Both branches pass the same reference text
        // and IsRowByRow priority.
        EqEquation.AddEquationToLog("{6} = {7} * (0.1*{8}*{9}*{10}) = {7} * (0.1*{11}*{12}*{13}) = {5}{14}{5}", 
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
		  Nomenclature.DisplayName(379), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
		  Nomenclature.DisplayName(458), Nomenclature.DisplayName(58), Nomenclature.DisplayName(203),
          t_fuc.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_uc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yuc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.179",
          EQuationPriority.Medium);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = 0.1*{7}*{8}*{9} = 0.1*{10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(379), Nomenclature.DisplayName(458), Nomenclature.DisplayName(58), Nomenclature.DisplayName(203),
          t_fuc.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_uc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yuc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.179",
          EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// Calculates maximum axial tension EN1993-05 9.3.3(4) in a slice or splice with bolte jacening bolts SCI P358 p.179
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="t_fuc">flange thickness of the upper column</param>
    /// <param name="b_uc">width of the upper column</param>
    /// <param name="f_yuc">yield stress of the upper column</param>
    /// <returns>maximum axial tension + logging</returns>
    public static double Calc(double TimesFactor, double t_fuc, double b_uc, double f_yuc)
    {
      // Example: 0.1 * 15 * 250 * 355 = 133,125, where mm and N/mm² give N. The result is linear
      // in each input, so a zero flange thickness or width gives zero tension.
      var Result = TimesFactor * (0.1 * t_fuc * b_uc * f_yuc);
      if (EqEquation.IsLogginActive())
      {
        WriteToLog(TimesFactor, t_fuc, b_uc, f_yuc, Result);
      }
      return Result;
    }


    /// <summary>
    /// Calculates maximum axial tension EN1993-05 9.3.3(4) in a slice or splice with bolte jacening bolts  SCI P358 p.179
    /// </summary>
    /// <param name="t_fuc">flange thickness of the upper column</param>
    /// <param name="b_uc">width of the upper column</param>
    /// <param name="f_yuc">yield stress of the upper column</param>
    /// <returns>maximum axial tension + logging</returns>
    public static double Calc(double t_fuc, double b_uc, double f_yuc)
    {
      // Same as the scaled overload with a factor of 1.0.
      var Result = 0.1 * t_fuc * b_uc * f_yuc;
      if (EqEquation.IsLogginActive())
      {
        // 1.0 keeps the logged result unscaled.
        WriteToLog(1.0, t_fuc, b_uc, f_yuc, Result);
      }
      return Result;
    }
    #endregion
  }
}
