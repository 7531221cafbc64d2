/*
 * Converts a nominal moment M_n into M_f = φ_d · M_n / 1.11, can scale it by a multiplier, and
 * logs the equation when logging is active. The log names M_n with the same display name index
 * that the F_yc·Y_c·t_cf² class uses for its result, and names φ_d the same way the square-root
 * thickness class does. Solving this relation together with that product for the thickness gives
 * the square-root class.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///   AISC 358, Eq. 6.9-20
  ///   ===========================================
  ///         φ_d * M_n
  ///   M_f = ---------------
  ///             1.11
  ///   M_n = F_yc * Y_c * t_cf^2
  ///   F_yc = Specified Minimum Yield Stress, ksi (MPa)
  ///   Y_c  = Column Flange Variable Used to Determine Flexural Strength, in. (mm)
  ///   t_cf = Thickness of Column Flange, in. (mm)
  ///   ===========================================
  /// </summary>
  public class EqEEPColumnFlexuralYieldingSeismic : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double PhiOmega_d, double M_n, double Result)
    {
      // The divisor 1.11 appears as literal text in both templates and must track the constant in
      // Calc.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * (({8}*{9})/1.11) = {7} * (({10}*{11})/1.11) = {5}{12}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(576),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(571),
          EquationNomenclatureAISC360.DisplayName(448),
          PhiOmega_d.ToSmartString(DataType.SectionTitleEquation),
          M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
          "AISC 358 Eq. 6.9-20, DG4 Sec. 2.2.3", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog(
          "{6} = ({7}*{8})/1.11 = ({9}*{10})/1.11 = {5}{11}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(576),
          EquationNomenclatureAISC360.DisplayName(571),
          EquationNomenclatureAISC360.DisplayName(448),
          PhiOmega_d.ToSmartString(DataType.SectionTitleEquation),
          M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
          "AISC 358 Eq. 6.9-20, DG4 Sec. 2.2.3", EQuationPriority.High);
      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double PhiOmega_d, double M_n)
    {
      // The multiplier scales the quotient after the division: φ_d = 1.0, M_n = 1110 and a
      // multiplier of 0.5 give 0.5 · 1000 = 500.
      double Result = TimesFactor * (PhiOmega_d * M_n / 1.11);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, PhiOmega_d, M_n, Result);
      }

      return Result;
    }

    public static double Calc(double PhiOmega_d, double M_n)
    {
      // For example, φ_d = 0.9 and M_n = 1125 give 1012.5/1.11 ≈ 912.2. A φ_d of 0 gives 0, and no
      // range check is made.
      double Result = PhiOmega_d * M_n / 1.11;

      if (IsLogginActive())
      {
        WriteToLog(1.0, PhiOmega_d, M_n, Result);
      }

      return Result;
    }

    #endregion
  }
}
