/*
 * Returns the fixed value 135, optionally multiplied by TimesFactor, and logs it when logging is
 * on.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqKneeAngleMax : EqEquation
  {
    /// <summary>
    /// The reference argument here is the integer 6 rather than a string, so a numeric
    /// AddEquationToLog overload is used. The unscaled template prints only the bare constant.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (135) = {7} * (135) = {5}{8}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(45),
          TimesFactor.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double)
        }, 6, EQuationPriority.High);
      else
        AddEquationToLog("{6} = 135", new[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(45)
        }, 6, EQuationPriority.High);
    }

    /// <summary>
    /// Example: TimesFactor 0.5 gives 67.5.
    /// </summary>
    public static double Calc(double TimesFactor)
    {
      var Result = TimesFactor * 135d;
      if (IsLogginActive())
        WriteToLog(TimesFactor, Result);
      return Result;
    }

    public static double Calc()
    {
      var Result = 135d;
      if (IsLogginActive())
        WriteToLog(1d, Result);
      return Result;
    }
  }
}
