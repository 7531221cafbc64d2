using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Net shear area for tension case I. The factor 2 covers two shear planes. Each plane runs
  /// through the edge distance and n_c - 1 spacings, losing one hole per spacing and half a hole at
  /// the end.
  /// </summary>
  public class EqPlateBlockShearAnvTensionCaseI : EqEquation
  {
    /// <summary>
    /// The factor occupies slot {7} in the first template, so its indices sit one above the second
    /// template's. Keep each argument list in step with its own template.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double t, double a_e7, double s_g2, double d_h, double n_c, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (2*{8}*({9} + ({10} - {11})*({12} - 1) - 0.5*{11})) = {7} * (2*{13}*({14} + ({15} - {16})*({17} - 1) - 0.5*{16})) = {5}{18}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShear),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessOfMember),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_EdgeDistance_ForBoltRow1),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_SpacingOne),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_WidthOfHole),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_BoltsInLine),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          n_c.ToSmartString(DataType.None),
          Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = 2*{7}*({8} + ({9} - {10})*({11} - 1) - 0.5*{10}) = 2*{12}*({13} + ({14} - {15})*({16} - 1) - 0.5*{15}) = {5}{17}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShear),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessOfMember),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_EdgeDistance_ForBoltRow1),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_SpacingOne),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_WidthOfHole),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_BoltsInLine),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          n_c.ToSmartString(DataType.None),
          Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
      }
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check on anv in tension case 1.
    /// </summary>
    /// <param name="TimesFactor">Factor to be applied to the result.</param>
    /// <param name="t">[mm] Thickness of Member in question.</param>
    /// <param name="a_e7">[mm] Edge Distance for Bolt of Row 7.</param>
    /// <param name="s_g2">[mm] Distance Between Rows g2.</param>
    /// <param name="d_h">[mm] Bolt Diameter.</param>
    /// <param name="n_c">[-] Number of Bolts Transversely.</param>
    /// <returns>[mm²] anv.</returns>
    public static double Calc(double TimesFactor, double t, double a_e7, double s_g2, double d_h, double n_c)
    {
      // Example: t = 10 mm, a_e7 = 35 mm, s_g2 = 70 mm, d_h = 22 mm and n_c = 3 give 2*10*(35 +
      // 48*2 - 11) = 2400 mm². With n_c = 1 the spacing term drops out, leaving 2*10*(35 - 11) =
      // 480 mm². The area turns negative once a_e7 is below half of d_h, and nothing clamps it.
      double Result = TimesFactor * (2.0 * t * (a_e7 + (s_g2 - d_h) * (n_c - 1.0) - 0.5 * d_h));
      if (IsLogginActive())
        WriteToLog(TimesFactor, t, a_e7, s_g2, d_h, n_c, Result);
      return Result;
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check on anv in tension case 1.
    /// </summary>
    /// <param name="t">[mm] Thickness of Member in question.</param>
    /// <param name="a_e7">[mm] Edge Distance for Bolt of Row 7.</param>
    /// <param name="s_g2">[mm] Distance Between Rows g2.</param>
    /// <param name="d_h">[mm] Bolt Diameter.</param>
    /// <param name="n_c">[-] Number of Bolts Transversely.</param>
    /// <returns>[mm²] anv.</returns>
    public static double Calc(double t, double a_e7, double s_g2, double d_h, double n_c)
    {
      // Same expression with the factor fixed at 1.0. That value is also what is passed to the
      // log, so MustApplyTimesFactor decides which template is written.
      double Result = 2.0 * t * (a_e7 + (s_g2 - d_h) * (n_c - 1.0) - 0.5 * d_h);
      if (IsLogginActive())
        WriteToLog(1.0, t, a_e7, s_g2, d_h, n_c, Result);
      return Result;
    }
  }
}
