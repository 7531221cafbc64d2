using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Block shear design capacity. It is phi times the sum of two terms: rupture of A_nt at the
  /// ultimate stress, and shear yield of A_gv at 0.6 of the yield stress.
  /// </summary>
  public class EqPlateBlockShearCapacity : EqEquation
  {
    /// <summary>
    /// The first template carries the factor in slot {7}, which shifts all later indices by one.
    /// Keep each array aligned with its own template.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double A_nt, double f_ui, double f_yi, double A_gv, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}*({9}*{10} + 0.6*{11}*{12})) = {7} * ({13}*({14}*{15} + 0.6*{16}*{17})) = {5}{18}{5}",
        new string[] { "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_DesignStrengthPlateUnderBlockShear),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ReductionFactor),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_UltimateTensileStressAtTheJoint),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_TheNetAreaInTension),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_YieldStressAtTheJoint),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShearConsideringHoles),
          phi.ToSmartString(DataType.None),
          A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "ASI DG3 Sec. 10.4", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = {7}*({8}*{9} + 0.6*{10}*{11}) = {12}*({13}*{14} + 0.6*{15}*{16}) = {5}{17}{5}",
        new string[] { "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_DesignStrengthPlateUnderBlockShear),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ReductionFactor),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_UltimateTensileStressAtTheJoint),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_TheNetAreaInTension),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_YieldStressAtTheJoint),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_NetAreaUnderNetShearConsideringHoles),
          phi.ToSmartString(DataType.None),
          A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "ASI DG3 Sec. 10.4", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check.
    /// </summary>
    /// <param name="TimesFactor">Factor to be applied to the result.</param>
    /// <param name="phi">[-] Reduction factor.</param>
    /// <param name="A_nt">[mm²] Net area at tension.</param>
    /// <param name="f_ui">[MPa] Ultimate tensile stress.</param>
    /// <param name="f_yi">[MPa] Yield stress.</param>
    /// <param name="A_gv">[mm²] Net area at shear.</param>
    /// <returns>[N] Design strength.</returns>
    public static double Calc(double TimesFactor, double phi, double A_nt, double f_ui, double f_yi, double A_gv)
    {
      // Square millimetres times megapascals gives newtons, matching the documented return unit.
      // Example: phi = 0.75, A_nt = 1000 mm², f_ui = 430 MPa, f_yi = 300 MPa and A_gv = 2400 mm²
      // give 0.75*(430000 + 0.6*300*2400) = 0.75*862000 = 646500 N. The stresses come as f_ui then
      // f_yi and the areas as A_nt then A_gv. Swapping either pair still compiles.
      double Result = TimesFactor * (phi * (A_nt * f_ui + 0.6 * f_yi * A_gv));
      if (IsLogginActive())
        WriteToLog(TimesFactor, phi, A_nt, f_ui, f_yi, A_gv, Result);
      return Result;
    }

    /// <summary>
    /// This equation is used for snip performing plate block shear check.
    /// </summary>
    /// <param name="phi">[-] Reduction factor.</param>
    /// <param name="A_nt">[mm²] Net area at tension.</param>
    /// <param name="f_ui">[MPa] Ultimate tensile stress.</param>
    /// <param name="f_yi">[MPa] Yield stress.</param>
    /// <param name="A_gv">[mm²] Net area at shear.</param>
    /// <returns>[N] Design strength.</returns>
    public static double Calc(double phi, double A_nt, double f_ui, double f_yi, double A_gv)
    {
      double Result = phi * (A_nt * f_ui + 0.6 * f_yi * A_gv);
      if (IsLogginActive())
        WriteToLog(1.0, phi, A_nt, f_ui, f_yi, A_gv, Result);
      return Result;
    }
  }
}
