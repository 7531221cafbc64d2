using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqPlateBlockShearAnvTensionCaseIII : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double a_e7, double n_c, double s_g2, double d_h, double t, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The factor occupies slot {7} in the first template, so its indices run one above the
        // second template's from there on.
        AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12}) = {7} * (2*({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17}) = {5}{18}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShear),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_EdgeDistance_ForBoltRow1),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_BoltsInLine),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_SpacingOne),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_WidthOfHole),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessOfMember),
          a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          n_c.ToSmartString(DataType.None),
          s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11} = 2*({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16} = {5}{17}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShear),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_EdgeDistance_ForBoltRow1),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_BoltsInLine),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_SpacingOne),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_WidthOfHole),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessOfMember),
          a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          n_c.ToSmartString(DataType.None),
          s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
      }
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check on anv in tension case 3.
    /// </summary>
    /// <param name="TimesFactor">Factor to be applied to the result.</param>
    /// <param name="a_e7">[mm] Edge Distance for Bolt of Row 7.</param>
    /// <param name="n_c">[-] Number of Bolts Transversely.</param>
    /// <param name="s_g2">[mm] Distance Between Rows g2.</param>
    /// <param name="d_h">[mm] Bolt Diameter.</param>
    /// <param name="t">[mm] Thickness of Member in question.</param>
    /// <returns>[mm²] anv.</returns>
    public static double Calc(double TimesFactor, double a_e7, double n_c, double s_g2, double d_h, double t) 
    {
      double Result = TimesFactor * (2.0 * (a_e7 + (n_c - 1.0) * s_g2 - (n_c - 0.5) * d_h) * t);
      if (IsLogginActive())
        WriteToLog(TimesFactor, a_e7, n_c, s_g2, d_h, t, Result);
      return Result;
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check on anv in tension case 3.
    /// </summary>
    /// <param name="a_e7">[mm] Edge Distance for Bolt of Row 7.</param>
    /// <param name="n_c">[-] Number of Bolts Transversely.</param>
    /// <param name="s_g2">[mm] Distance Between Rows g2.</param>
    /// <param name="d_h">[mm] Bolt Diameter.</param>
    /// <param name="t">[mm] Thickness of Member in question.</param>
    /// <returns>[mm²] anv.</returns>
    public static double Calc(double a_e7, double n_c, double s_g2, double d_h, double t)
    {
      double Result = 2.0 * (a_e7 + (n_c - 1.0) * s_g2 - (n_c - 0.5) * d_h) * t;
      if (IsLogginActive())
        WriteToLog(1.0, a_e7, n_c, s_g2, d_h, t, Result);
      return Result;
    }
  }
}
