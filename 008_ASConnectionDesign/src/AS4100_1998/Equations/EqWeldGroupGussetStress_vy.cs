/*
 * Works out a gusset weld stress component as V_gus divided by 2·L_w, optionally scaled by a
 * factor. The value is returned and, when logging is active, also recorded with medium priority
 * together with the section tag.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqWeldGroupGussetStress_vy : EqEquation
{
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double V_gus, double L_w, double Result)
    {
      // Each value is formatted for its kind of quantity: V_gus as a force in newtons and the
      // result as a shear stress. Both templates share the same argument layout after the factor
      // slot.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 Nomenclature.DisplayName(NomenclatureGusset.v_yw), TimesFactor.ToSmartString(),
                 Nomenclature.DisplayName(NomenclatureGusset.V_gus), Nomenclature.DisplayName(NomenclatureGusset.L_w), V_gus.ToSmartString(DataType.Force_Newtons), L_w.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ShearStress_MPascal)},
          "DG22 Sec. 4.11", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 Nomenclature.DisplayName(NomenclatureGusset.v_yw),
                 Nomenclature.DisplayName(NomenclatureGusset.V_gus), Nomenclature.DisplayName(NomenclatureGusset.L_w), V_gus.ToSmartString(DataType.Force_Newtons), L_w.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ShearStress_MPascal)},
          "DG22 Sec. 4.11", EQuationPriority.Medium);
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double V_gus, double L_w)
    {
      // Example: V_gus = 10000 and L_w = 100 give 10000/200 = 50. Because the operands are
      // doubles, L_w = 0 does not throw; it yields infinity, or NaN when V_gus is also zero.
      var result = TimesFactor * (V_gus / (2.0 * L_w));
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, V_gus, L_w, result);
      }

      return result;

    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double V_gus, double L_w)
    {
      // Same expression as the factored overload with the factor left out. Passing 1.0 to
      // WriteToLog lets one logging routine serve both overloads.
      double result = V_gus / (2.0 * L_w);
      if (IsLogginActive())
      {
        WriteToLog(1.0, V_gus, L_w, result);
      }

      return result;

    }

    //------------------------------------------------------------------------------------------------------------------

}
}
