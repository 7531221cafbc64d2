/*
 * Computes a weld length around a closed curve from two radii and a ratio R, as π(r_max + r_min) ·
 * (1 + 3R²/(10 + √(4 − 3R²))), with an optional leading factor. Each Calc overload evaluates the
 * formula first. Only when logging is active does it then hand the inputs and the finished result
 * to WriteToLog, which records the symbolic and the substituted forms.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;



namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqWeldCircunLength : EqEquation
{

    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double r_max, double r_min, double R, double Result)
    {
      // The factored template prints the factor before the bracket and the other template omits
      // it, so the two branches use different placeholder numbering.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (π*({8} + {9})*(1 + 3*{10}{1}2{1}/(10 + (4 - 3*{10}{1}2{1}){1}1/2{1}))) = {7} * (π*({11} + {12})*(1 + 3*{13}{1}2{1}/(10 + (4 - 3*{13}{1}2{1}){1}1/2{1}))) = {5}{14}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.L_crw), TimesFactor.ToSmartString(), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_max), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_min),
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.HSSalpha), r_max.ToSmartString(DataType.ForceDisplayFormat), r_min.ToSmartString(DataType.ForceDisplayFormat), R.ToSmartString(), Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG25 Sec. 3.11.5");
      }
      else
      {
        AddEquationToLog("{6} = π*({7} + {8})*(1 + 3*{9}{1}2{1}/(10 + (4 - 3*{9}{1}2{1}){1}1/2{1})) = π*({10} + {11})*(1 + 3*{12}{1}2{1}/(10 + (4 - 3*{12}{1}2{1}){1}1/2{1})) = {5}{13}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.L_crw), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_max), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.r_min),
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.HSSalpha), r_max.ToSmartString(DataType.ForceDisplayFormat), r_min.ToSmartString(DataType.ForceDisplayFormat), R.ToSmartString(), Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG25 Sec. 3.11.5");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double r_max, double r_min, double R)
    {
      // Example: r_max = 100, r_min = 50 and R = 0.5 give 3R² = 0.75 and √3.25 ≈ 1.803. The
      // bracket is then ≈ 1 + 0.75/11.803 ≈ 1.0635, so the result is π·150·1.0635 ≈ 501.2 before
      // the factor. With R = 0 the bracket is 1. If 3R² exceeds 4, Math.Sqrt returns NaN and so
      // does the result.
      var result = TimesFactor * (Math.PI * (r_max + r_min) * (1.0 + 3.0 * Math.Pow(R, 2) / (10.0 + Math.Sqrt(4.0 - 3.0 * Math.Pow(R, 2)))));
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, r_max, r_min, R, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double r_max, double r_min, double R)
    {
      // Repeats the factored expression without the factor, so any change to the formula has to be
      // made in both overloads.
      double result = Math.PI * (r_max + r_min) * (1.0 + 3.0 * Math.Pow(R, 2) / (10.0 + Math.Sqrt(4.0 - 3.0 * Math.Pow(R, 2))));
      if (IsLogginActive())
      {
        WriteToLog(1.0, r_max, r_min, R, result);
      }

      return result;

    }

    //------------------------------------------------------------------------------------------------------------------
  }
}
