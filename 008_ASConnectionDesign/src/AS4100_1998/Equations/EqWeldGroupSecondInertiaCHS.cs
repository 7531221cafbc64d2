/*
 * Returns a second moment of area for a circular weld group, (π/4)·r_max²·(r_max + 3·r_min)·(1 +
 * K_2·R²), with or without a leading factor. Each overload computes the value first. Only then, if
 * logging is active, does it pass the inputs and the result to WriteToLog, which picks the
 * factored or plain template and formats the result as a fourth-power section property.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqWeldGroupSecondInertiaCHS : EqEquation
{
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double r_max, double r_min, double K_2, double R, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // K_2 and R are shown with default formatting, while the two radii use the same display
        // format as the lengths in the other equation classes here.
        AddEquationToLog("{6} = {7} * ((π/4)*{8}{1}2{1}*({8} + 3*{9})*(1 + {10}*{11}{1}2{1})) = {7} * ((π/4)*{12}{1}2{1}*({12} + 3*{13})*(1 + {14}*{15}{1}2{1})) = {5}{16}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.I_we), TimesFactor.ToSmartString(), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_max), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_min),
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.K_2), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.HSSalpha), r_max.ToSmartString(DataType.ForceDisplayFormat), r_min.ToSmartString(DataType.ForceDisplayFormat), K_2.ToSmartString(), R.ToSmartString(), Result.ToSmartString(DataType.SectionProp_MilliMetersFourths)},
          "DG25 Sec. 3.11.5");
      }
      else
      {
        AddEquationToLog("{6} = (π/4)*{7}{1}2{1}*({7} + 3*{8})*(1 + {9}*{10}{1}2{1}) = (π/4)*{11}{1}2{1}*({11} + 3*{12})*(1 + {13}*{14}{1}2{1}) = {5}{15}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.I_we), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_max), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_min),
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.K_2), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.HSSalpha), r_max.ToSmartString(DataType.ForceDisplayFormat), r_min.ToSmartString(DataType.ForceDisplayFormat), K_2.ToSmartString(), R.ToSmartString(), Result.ToSmartString(DataType.SectionProp_MilliMetersFourths)},
          "DG25 Sec. 3.11.5");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double r_max, double r_min, double K_2, double R)
    {
      // Example: r_max = 100, r_min = 50 and K_2 = 0 give 0.7854 · 10000 · 250 ≈ 1963495. With K_2
      // = 0.5 and R = 0.4 the last bracket is 1.08, which raises the result to about 2120575. With
      // equal radii r and K_2 = 0 the formula reduces to π·r³. Only R² enters, so the sign of R
      // makes no difference.
      var result = TimesFactor * ((0.25 * Math.PI) *
                           Math.Pow(r_max, 2) * (r_max + 3.0 * r_min) * (1.0 + (K_2 * Math.Pow(R, 2))));
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, r_max, r_min, K_2, R, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double r_max, double r_min, double K_2, double R)
    {
      // Unfactored copy of the expression above, so edits to the formula must be applied to both
      // overloads.
      var result = (0.25 * Math.PI) *
                           Math.Pow(r_max, 2) * (r_max + 3.0 * r_min) * (1.0 + (K_2 * Math.Pow(R, 2)));
      if (IsLogginActive())
      {
        WriteToLog(1.0, r_max, r_min, K_2, R, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------

}
}
