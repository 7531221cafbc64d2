/*
 * Computes a stiffener length as h_s divided by tan30, optionally scaled by TimesFactor, and logs
 * the step when logging is on. Symbols come from NomenclatureBEP rather than the AISC nomenclature
 * used by the neighbouring equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  // MCSA Eq. 6.1
  public class EqLengthOfTheStiffener : EqEquation
  {
    /// <summary>
    /// Stiffener length is h_s/tan30, where the divisor is whatever the caller passes and is not
    /// computed here. It is reported at EQuationPriority.Medium, unlike the L1 Q_f lines.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double h_s, double tan30, double Result)
    {
      // The scaled template keeps the quotient in parentheses after the factor; the unscaled one
      // drops them and shifts each placeholder down by one. h_s and the result carry length unit
      // tokens, while tan30 is logged as a plain number.
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureBEP.DisplayName(33),
          TimesFactor.ToSmartString(DataType.Double),
          NomenclatureBEP.DisplayName(29),
          NomenclatureBEP.DisplayName(73),
          h_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          tan30.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "MCSA Eq. 6.1", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureBEP.DisplayName(33),
          NomenclatureBEP.DisplayName(29),
          NomenclatureBEP.DisplayName(73),
          h_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          tan30.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "MCSA Eq. 6.1", EQuationPriority.Medium);
    }

    /// <summary>
    /// TimesFactor multiplies the quotient. A tan30 of 0 makes the division return infinity, or NaN
    /// if h_s is also 0.
    /// </summary>
    public static double Calc(double TimesFactor, double h_s, double tan30)
    {
      var Result = TimesFactor * (h_s / tan30);
      if (IsLogginActive())
        WriteToLog(TimesFactor, h_s, tan30, Result);
      return Result;
    }

    /// <summary>
    /// Example: h_s 100 with tan30 0.5774 gives about 173.2.
    /// </summary>
    public static double Calc(double h_s, double tan30)
    {
      var Result = h_s / tan30;
      if (IsLogginActive())
        WriteToLog(1d, h_s, tan30, Result);
      return Result;
    }
  }
}
