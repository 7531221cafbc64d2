using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Class for Cl. 9.7.3
  /// </summary>
  public class EqFlangeTensionOverStrengthDuctileDemand : EqEquation
  {
    /// <summary>
    /// Writes the equation and current calculation values to log
    /// </summary>
    /// <param name="TimesFactor"></param>
    /// <param name="b_f"></param>
    /// <param name="t_f"></param>
    /// <param name="f_yt"></param>
    /// <param name="Result"></param>
    private static void WriteToLog(double TimesFactor, double b_f, double t_f, double f_yt, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {

        // The 1.25 is literal text in both templates and must match the constant in Calc. Values
        // start at {6}, after the six formatting tokens.
        AddEquationToLog("{6} = {7} * (1.25*{8}*{9}*{10}) = {7} * (1.25*{11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(38), TimesFactor.ToSmartString(DataType.None), NomenclatureWelds.DisplayName(29), NomenclatureWelds.DisplayName(35), NomenclatureWelds.DisplayName(36), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yt.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.7.3", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = 1.25*{7}*{8}*{9} = 1.25*{10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(38), NomenclatureWelds.DisplayName(29), NomenclatureWelds.DisplayName(35), NomenclatureWelds.DisplayName(36), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yt.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.7.3", EQuationPriority.Medium);
      }

    }
    /// <summary>
    /// Calculation for equation 9.7.3(2)
    /// </summary>
    /// <param name="TimesFactor"></param>
    /// <param name="b_f"></param>
    /// <param name="t_f"></param>
    /// <param name="f_yt"></param>
    /// <returns>Tension demand</returns>
    public static double Calc(double TimesFactor, double b_f, double t_f, double f_yt)
    {
      // Example: b_f 200, t_f 12, f_yt 300 gives 1.25*200*12*300 = 900000. With TimesFactor 0.5
      // the result is 450000.
      double PWT_f = TimesFactor*(1.25*b_f*t_f*f_yt);
      if (IsLogginActive())
      {
        // The result is passed in rather than recomputed, so the log cannot drift from the
        // returned value.
        WriteToLog(TimesFactor, b_f, t_f, f_yt, PWT_f);
      }

      return PWT_f;
    }
    /// <summary>
    /// Calculation for equation 9.7.3(2)
    /// </summary>
    /// <param name="b_f"></param>
    /// <param name="t_f"></param>
    /// <param name="f_yt"></param>
    /// <returns>Tension demand</returns>
    public static double Calc(double b_f, double t_f, double f_yt)
    {
      // Factor 1 gives the plain 1.25*b_f*t_f*f_yt demand.
      return Calc(1, b_f, t_f, f_yt);
    }

  }
}
