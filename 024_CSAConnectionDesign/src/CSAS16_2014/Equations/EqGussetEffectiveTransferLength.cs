/*
 * Computes a length as 2*0.9*s_g plus n_r minus one times s, optionally multiplied by a factor,
 * and logs the substituted equation when logging is active. Each Calc overload evaluates the
 * formula before logging and passes the exact result to WriteToLog. The factor-free overload
 * passes 1. WriteToLog picks the template through MustApplyTimesFactor. It logs with an empty
 * string argument and High priority, unlike the numeric argument the stress equations pass.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqGussetEffectiveTransferLength : EqEquation
  {
    #region private/internal methods

    /// <summary>
    /// The constants 2 and 0.9 are written literally in both templates, so they must match Calc by
    /// hand. n_r is formatted as Dimensionless, while s_g, s and the result use Length1.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double s_g, double n_r, double s, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (2*0.9*{8} + ({9} - 1)*{10}) = {7} * (2*0.9*{11} + ({12} - 1)*{13}) = {5}{14}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetLengthEffectiveTransfer),
            TimesFactor.ToSmartString(),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.RowDistanceOfBoltWeldSet),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.NumberOfBoltRows),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.BeamBoltDistance),
            s_g.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            n_r.ToSmartString( DataType.Dimensionless),
            s.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length1, "{2}[", "]{2}")
          }, "", Priority : EQuationPriority.High);
      else
        AddEquationToLog(
          "{6} = 2*0.9*{7} + ({8} - 1)*{9} = 2*0.9*{10} + ({11} - 1)*{12} = {5}{13}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetLengthEffectiveTransfer),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.RowDistanceOfBoltWeldSet),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.NumberOfBoltRows),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.BeamBoltDistance),
            s_g.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            n_r.ToSmartString(DataType.Dimensionless),
            s.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length1, "{2}[", "]{2}")
          }, "", Priority : EQuationPriority.High);

    }

    #endregion


    #region methods

    public static double Calc(double TimesFactor, double s_g, double n_r, double s)
    {
      // Example: s_g 50, n_r 4 and s 75 give 90 + 3*75 = 315. With n_r of 1 only the 90 term
      // remains, and with n_r of 0 the s term subtracts. n_r is a double, so fractional counts
      // pass through unchecked.
      var result = TimesFactor * ((2 * 0.9 * s_g) + ((n_r - 1) * s));
      if (IsLogginActive())
        WriteToLog(TimesFactor, s_g, n_r, s, result);
      return result;
    }


    /// <summary>
    /// Unscaled overload; logs with a factor of 1.
    /// </summary>
    public static double Calc(double s_g, double n_r, double s)
    {
      var result = (2 * 0.9 * s_g) + ((n_r - 1) * s);
      if (IsLogginActive())
        WriteToLog(1, s_g, n_r, s, result);
      return result;
    }
    #endregion
  }
}
