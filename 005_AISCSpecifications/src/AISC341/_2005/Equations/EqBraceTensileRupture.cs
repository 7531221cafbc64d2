/*
 * Computes a tensile rupture force as the product of a factor, R_t, F_u and A_e, and can scale
 * that product by an outer multiplier. It logs the worked equation when logging is active. It
 * follows the R_y·F_y·A_g tensile class term for term but uses different display names and a
 * different source label. Each Calc overload returns the same value whether or not logging is on,
 * because WriteToLog only receives the finished result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///  AISC Seismic Manual p. 3-54
  ///   ===========================================
  ///  T_u = RtFuAe
  ///  R_t = Tensile Strength Factor
  ///  F_u = Specified Minimum Tensile Strength, ksi (MPa)
  ///  A_e = Effective Area of a Member, in2 (mm)
  ///  ==========================================
  /// </summary>
  public class EqBraceTensileRupture : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double PhiOmega, double R_t, double F_u,
                                   double A_e, double Result)
    {
      // The two templates differ only in whether the multiplier is printed. In both, slots 0 to 5
      // are the marker strings, and the ToSmartString prefix and suffix wrap the stress, area and
      // force values in the {2} marker.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(568),
          EquationNomenclatureAISC360.DisplayName(647),
          EquationNomenclatureAISC360.DisplayName(239),
          EquationNomenclatureAISC360.DisplayName(12),
          PhiOmega.ToSmartString(DataType.SectionTitleEquation),
          R_t.ToSmartString(DataType.SectionTitleEquation),
          F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "Seismic Manual p.3-54", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog(
          "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582),
          EquationNomenclatureAISC360.DisplayName(568),
          EquationNomenclatureAISC360.DisplayName(647),
          EquationNomenclatureAISC360.DisplayName(239),
          EquationNomenclatureAISC360.DisplayName(12),
          PhiOmega.ToSmartString(DataType.SectionTitleEquation),
          R_t.ToSmartString(DataType.SectionTitleEquation),
          F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "Seismic Manual p.3-54", EQuationPriority.High);
      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double PhiOmega, double R_t, double F_u, double A_e)
    {
      // For example, 0.75 * 1.2 * 65 * 8 = 468; a multiplier of 2, applied outside the product,
      // gives 936.
      double Result = TimesFactor * (PhiOmega * R_t * F_u * A_e);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, PhiOmega, R_t, F_u, A_e, Result);
      }

      return Result;
    }

    /// <summary>
    /// This is the same product without the outer multiplier. Inputs are not range-checked, so a
    /// negative area gives a negative force.
    /// </summary>
    public static double Calc(double PhiOmega, double R_t, double F_u, double A_e)
    {
      double Result = PhiOmega * R_t * F_u * A_e;

      if (IsLogginActive())
      {
        // The four-argument form logs a multiplier of 1.0 so the same WriteToLog serves both
        // overloads.
        WriteToLog(1.0, PhiOmega, R_t, F_u, A_e, Result);
      }

      return Result;
    }

    #endregion
  }
}
