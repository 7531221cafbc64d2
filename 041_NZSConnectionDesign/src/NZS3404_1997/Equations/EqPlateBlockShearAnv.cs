using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Net shear area for block shear: the shear area less the holes along the shear line, with the
  /// last hole counted as half, hence n_p - 0.5.
  /// </summary>
  public class EqPlateBlockShearAnv : EqEquation
  {
    /// <summary>
    /// The first six array entries fill slots {0} to {5}, which the templates use as markers around
    /// units, exponents and the result. They must stay at the head of the array.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double A_gv, double n_p, double d_h, double t_i, double Result)
    {
      // The caller has already applied the factor to the result. This branch only decides whether
      // the factor is written into the logged formula. When it is, every later placeholder moves
      // up by one, so the two templates cannot share indices.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}*{11}) = {7} * ({12} - ({13} - 0.5)*{14}*{15}) = {5}{16}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShear),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShearConsideringHoles),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NumberOfHolesTransverseToTheLineOfStress),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_WidthOfHole),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessPlateUnderConsideration),
          A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          n_p.ToSmartString(DataType.None),
          d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "ASI DG3 Sec. 10.4", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9}*{10} = {11} - ({12} - 0.5)*{13}*{14} = {5}{15}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShear),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShearConsideringHoles),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NumberOfHolesTransverseToTheLineOfStress),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_WidthOfHole),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessPlateUnderConsideration),
          A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          n_p.ToSmartString(DataType.None),
          d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "ASI DG3 Sec. 10.4", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check on anv in cases 1, 2, and 3.
    /// </summary>
    /// <param name="TimesFactor">Factor to be applied to the result.</param>
    /// <param name="A_gv">[mm²] Net area along the line of stress excluding holes.</param>
    /// <param name="n_p">Number of holes.</param>
    /// <param name="d_h">[mm] Width of hole</param>
    /// <param name="t_i">[mm] Element thickness.</param>
    /// <returns>[mm²] anv.</returns>
    public static double Calc(double TimesFactor, double A_gv, double n_p, double d_h, double t_i)
    {
      // Example: A_gv = 2000 mm², n_p = 3, d_h = 22 mm and t_i = 10 mm give 2000 - 2.5*22*10 =
      // 1450 mm², or 2900 with TimesFactor 2. The result is not clamped, so large holes give a
      // negative area.
      double Result = TimesFactor * (A_gv - (n_p - 0.5) * d_h * t_i);
      // Logging comes after the calculation so the log shows the returned value. The strings are
      // only built while logging is on.
      if (IsLogginActive())
        WriteToLog(TimesFactor, A_gv, n_p, d_h, t_i, Result);
      return Result;
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check on anv in cases 1, 2, and 3.
    /// </summary>
    /// <param name="A_gv">[mm²] Net area along the line of stress excluding holes.</param>
    /// <param name="n_p">Number of holes.</param>
    /// <param name="d_h">[mm] Width of hole</param>
    /// <param name="t_i">[mm] Element thickness.</param>
    /// <returns>[mm²] anv.</returns>
    public static double Calc(double A_gv, double n_p, double d_h, double t_i)
    {
      double Result = A_gv - (n_p - 0.5) * d_h * t_i;
      if (IsLogginActive())
        WriteToLog(1.0, A_gv, n_p, d_h, t_i, Result);
      return Result;
    }
  }
}
