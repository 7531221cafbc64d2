/*
 * Computes C_pr as (F_y + F_u) / (2 F_y), capped at 1.2 through MathEx.Min, and can scale it by a
 * multiplier. It logs the equation when logging is active. Each log template uses the same F_y
 * symbol slot and value slot twice, once in the numerator and once in the denominator.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///   =======================================
  ///                           F_y+F_u
  ///   C_pr = MIN( -------------- , 1.2)
  ///                             2F_y
  ///   F_y = Expected Yield Stress, ksi (MPa)
  ///   F_u = Expected Tensile Strength, ksi (MPa)
  ///   =======================================
  /// </summary>
  public class EqCprFactor : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The templates spell out Min and the 1.2 cap as literal text. If the constant in Calc
        // changes, these strings must change with it, or the log will disagree with the returned
        // value.
        AddEquationToLog(
          "{6} = {7} * (Min(({8} + {9})/(2*{8}), 1.2)) = {7} * (Min(({10} + {11})/(2*{10}), 1.2)) = {5}{12}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(117),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(258),
          EquationNomenclatureAISC360.DisplayName(239),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionTitleEquation) },
          "AISC 358 Eq. 2.4.3-2", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog(
          "{6} = Min(({7} + {8})/(2*{7}), 1.2) = Min(({9} + {10})/(2*{9}), 1.2) = {5}{11}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(117),
          EquationNomenclatureAISC360.DisplayName(258),
          EquationNomenclatureAISC360.DisplayName(239),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionTitleEquation) },
          "AISC 358 Eq. 2.4.3-2", EQuationPriority.Medium);

      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double F_y, double F_u)
    {
      // The multiplier is applied after the cap, so the result can exceed 1.2. With F_y = 36 and
      // F_u = 58 the ratio is 94/72 ≈ 1.31, which is capped to 1.2; a multiplier of 1.5 then gives
      // 1.8.
      double Result = TimesFactor * MathEx.Min((F_y + F_u) / (2.0 * F_y), 1.2);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, F_y, F_u, Result);
      }

      return Result;
    }

    public static double Calc(double F_y, double F_u)
    {
      // For example, F_y = 50 and F_u = 65 give 115/100 = 1.15, which is below the cap, so 1.15 is
      // returned.
      double Result = MathEx.Min((F_y + F_u) / (2.0 * F_y), 1.2);

      if (IsLogginActive())
      {
        WriteToLog(1.0, F_y, F_u, Result);
      }

      return Result;
    }

    #endregion
  }
}
