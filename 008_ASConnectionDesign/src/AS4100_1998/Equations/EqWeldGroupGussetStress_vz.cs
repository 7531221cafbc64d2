/*
 * Computes a second gusset weld stress component that adds an axial part N_gus/(2·L_w) to a
 * bending part 3·M_gus/L_w², optionally scaled by a factor, and logs the working when logging is
 * active. Both public overloads share one private logging routine, and the unfactored overload
 * passes a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqWeldGroupGussetStress_vz : EqEquation
{
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double N_gus, double L_w, double M_gus, double Result)
    {
      // L_w appears in both terms of each template, reusing one placeholder index for its name and
      // another for its value.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/(2*{9}) + 3*{10}/{9}{1}2{1}) = {7} * ({11}/(2*{12}) + 3*{13}/{12}{1}2{1}) = {5}{14}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 Nomenclature.DisplayName(NomenclatureGusset.v_zw), TimesFactor.ToSmartString(),
                 Nomenclature.DisplayName(NomenclatureGusset.N_gus), Nomenclature.DisplayName(NomenclatureGusset.L_w), Nomenclature.DisplayName(NomenclatureGusset.M_gus), N_gus.ToSmartString(DataType.Force_Newtons), L_w.ToSmartString(DataType.ForceDisplayFormat), M_gus.ToSmartString(DataType.Force_Newtons_Millimeters),
                 Result.ToSmartString(DataType.ShearStress_MPascal)},
          "DG22 Sec. 4.11", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = {7}/(2*{8}) + 3*{9}/{8}{1}2{1} = {10}/(2*{11}) + 3*{12}/{11}{1}2{1} = {5}{13}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 Nomenclature.DisplayName(NomenclatureGusset.v_zw),
                 Nomenclature.DisplayName(NomenclatureGusset.N_gus), Nomenclature.DisplayName(NomenclatureGusset.L_w), Nomenclature.DisplayName(NomenclatureGusset.M_gus), N_gus.ToSmartString(DataType.Force_Newtons), L_w.ToSmartString(DataType.ForceDisplayFormat), M_gus.ToSmartString(DataType.Force_Newtons_Millimeters),
                 Result.ToSmartString(DataType.ShearStress_MPascal)},
          "DG22 Sec. 4.11", EQuationPriority.Medium);
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double N_gus, double L_w, double M_gus)
    {
      // The bending term divides by L_w squared, so it grows fastest as the weld shortens.
      // Example: N_gus = 10000, L_w = 100 and M_gus = 1000000 give 50 + 3000000/10000 = 350. A
      // negative N_gus or M_gus can cancel the other term, and a zero L_w gives infinity or NaN
      // rather than an exception.
      var result = TimesFactor * (N_gus / (2.0 * L_w) + (3.0 * M_gus / Math.Pow(L_w, 2)));
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, N_gus, L_w, M_gus, result);
      }

      return result;

    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double N_gus, double L_w, double M_gus)
    {
      // Keep this expression identical to the factored overload apart from the factor.
      double result = N_gus / (2.0 * L_w) + (3.0 * M_gus / Math.Pow(L_w, 2));
      if (IsLogginActive())
      {
        WriteToLog(1.0, N_gus, L_w, M_gus, result);
      }

      return result;

    }

    //------------------------------------------------------------------------------------------------------------------
}
}
