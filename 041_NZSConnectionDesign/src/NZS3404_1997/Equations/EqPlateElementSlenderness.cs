using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Plate element slenderness: b/t scaled by the square root of f_y over 250 MPa, so a 250 MPa
  /// plate keeps its plain b/t.
  /// </summary>
  public class EqPlateElementSlenderness : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double b, double t, double f_y, double Result)
    {
      // The log prints the reference as the fixed text 250 [MPa], while the calculation builds it
      // from the unit system.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/{9}*({10}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ({11}/{12}*({13}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{14}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_SlendernessFactor),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_EdgeWidth), 
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_Thickness_Base_Plate),
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_Yield_Stress_Base_Plate), 
          b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.None)}, "Cl. 6.2.3.1", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog("{6} = {7}/{8}*({9}/(250 {2}[MPa]{2})){1}1/2{1} = {10}/{11}*({12}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{13}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_SlendernessFactor),
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_EdgeWidth),
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_Thickness_Base_Plate),
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.I_Yield_Stress_Base_Plate),
          b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }, "Cl. 6.2.3.1", EQuationPriority.High);
      }
    }

    /// <summary>
    /// This equation is used for snip calculating the slenderness factor of a plate element. 
    /// </summary>
    /// <param name="TimesFactor">Factor to be applied to the result.</param>
    /// <param name="b">[mm] Edge width.</param>
    /// <param name="t">[mm] Thickness of Base Plate.</param>
    /// <param name="f_y">[MPa] Yield stress of Base Plate.</param>
    /// <returns>[-] Slenderness factor.</returns>
    public static double Calc(double TimesFactor, double b, double t, double f_y)
    {
      // Building 250 MPa from the unit system puts it in the same internal units as f_y, so the
      // ratio under the root is dimensionless. Example: b = 100 mm, t = 10 mm and f_y = 350 MPa
      // give 10*sqrt(1.4) ≈ 11.83. A t of 0 gives infinity or NaN, and a negative f_y gives NaN
      // from Math.Sqrt.
      double Result = TimesFactor * (b / t * Math.Sqrt(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)));
      if (IsLogginActive())
        WriteToLog(TimesFactor, b, t, f_y, Result);
      return Result;
    }

    /// <summary>
    /// This equation is used for snip calculating the slenderness factor of a plate element. 
    /// </summary>
    /// <param name="b">[mm] Edge width.</param>
    /// <param name="t">[mm] Thickness of Base Plate.</param>
    /// <param name="f_y">[MPa] Yield stress of Base Plate.</param>
    /// <returns>[-] Slenderness factor.</returns>
    public static double Calc(double b, double t, double f_y)
    {
      double Result = b / t * Math.Sqrt(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
      if (IsLogginActive())
        WriteToLog(1.0, b, t, f_y, Result);
      return Result;
    }
  }
}
