/*
 * Calculates a second moment of area for a weld group on a rectangular section as d_w³/6 +
 * b·d_w²/2, optionally times a factor. It writes the working to the calculation log when logging
 * is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqWeldGroupSecondInertiaRHS : EqEquation
{
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double d_w, double b, double Result)
    {
      // The two templates differ only in whether the factor is printed. The names, values and
      // reference tag are the same in both.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.I_we), TimesFactor.ToSmartString(), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.d_w),
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.b), d_w.ToSmartString(DataType.ForceDisplayFormat), b.ToSmartString(DataType.ForceDisplayFormat), Result.ToSmartString(DataType.SectionProp_MilliMetersFourths)},
          "DG25 Sec. 3.11.5");
      }
      else
      {
        AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = {5}{11}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.I_we),
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.d_w),
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.b), d_w.ToSmartString(DataType.ForceDisplayFormat), b.ToSmartString(DataType.ForceDisplayFormat), Result.ToSmartString(DataType.SectionProp_MilliMetersFourths)},
          "DG25 Sec. 3.11.5");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double d_w, double b)
    {
      // The first term grows with d_w cubed and the second with b·d_w², so the depth dominates.
      // Example: d_w = 200 and b = 100 give 8000000/6 ≈ 1333333 plus 100·40000/2 = 2000000, about
      // 3333333 in total. A zero d_w gives zero whatever b is.
      var result = TimesFactor * (Math.Pow(d_w, 3) / 6.0 + b * Math.Pow(d_w, 2) / 2.0);
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, d_w, b, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double d_w, double b)
    {
      // Must stay the same as the factored expression. The 1.0 passed to the logger lets the
      // shared routine still be used.
      double result = Math.Pow(d_w, 3) / 6.0 + b * Math.Pow(d_w, 2) / 2.0;
      if (IsLogginActive())
      {
        WriteToLog(1.0, d_w, b, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------

}
}
