/*
 * Computes a required tensile force as the product of a factor, R_y, F_y and A_g, and can scale
 * that product by an outer multiplier. It records the equation in the log when logging is on. Each
 * Calc overload computes the number first, then checks IsLogginActive and passes the inputs and
 * the finished result to WriteToLog. WriteToLog only formats text and never changes the returned
 * value. The shorter overload is the same formula with the multiplier fixed at 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///   ===========================================
  ///   T_u = RyFyAg
  ///   R_y = Expected Yield Stress Factor
  ///   F_y = Specified Minimum Yield Stress, ksi (MPa)
  ///   A_g = Gross Area of Member, in2 (mm)
  ///   ==========================================
  /// </summary>
  public class EqBraceRequiredSeismicSCBFTensileStrength : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double PhiOmega, double R_y, double F_y,
                                   double A_g, double Result)
    {
      // MustApplyTimesFactor picks the template: the first shows the multiplier outside the
      // bracketed product, and the second shows the bare product. Slots {0} to {5} are the six
      // marker strings at the head of the array, so names and values start at {6}.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(568),
          EquationNomenclatureAISC360.DisplayName(654),
          EquationNomenclatureAISC360.DisplayName(258),
          EquationNomenclatureAISC360.DisplayName(17),
          PhiOmega.ToSmartString(DataType.SectionTitleEquation),
          R_y.ToSmartString(DataType.SectionTitleEquation),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "AISC 341 Sec. 13.3a", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog(
          "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582),
          EquationNomenclatureAISC360.DisplayName(568),
          EquationNomenclatureAISC360.DisplayName(654),
          EquationNomenclatureAISC360.DisplayName(258),
          EquationNomenclatureAISC360.DisplayName(17),
          PhiOmega.ToSmartString(DataType.SectionTitleEquation),
          R_y.ToSmartString(DataType.SectionTitleEquation),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "AISC 341 Sec. 13.3a", EQuationPriority.High);
      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g)
    {
      // All five inputs are multiplied: 1.0 * (0.9 * 1.1 * 50 * 10) = 495. A zero area or stress
      // gives a zero force, and no range check is made on any input.
      double Result = TimesFactor * (PhiOmega * R_y * F_y * A_g);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, PhiOmega, R_y, F_y, A_g, Result);
      }

      return Result;
    }

    public static double Calc(double PhiOmega, double R_y, double F_y, double A_g)
    {
      double Result = PhiOmega * R_y * F_y * A_g;

      if (IsLogginActive())
      {
        // This overload logs a multiplier of 1.0 so both overloads share one WriteToLog.
        WriteToLog(1.0, PhiOmega, R_y, F_y, A_g, Result);
      }

      return Result;
    }

    #endregion
  }
}
