/*
 * Gives an effective weld length as six times a circumferential weld length, with an optional
 * multiplying factor, and writes the substituted equation to the calculation log when logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqWeldEffectiveLengthCHS : EqEquation
  {
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double L_circ, double Result)
    {
      // The numbers in braces index into the array that follows. Slots 0 to 5 hold the fixed
      // marker tokens, and names and formatted values start at slot 6, so adding or removing a
      // value shifts every later index.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (6*{8}) = {7} * (6*{9}) = {5}{10}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.W_e), TimesFactor.ToSmartString(), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.L_crw), L_circ.ToSmartString(DataType.ForceDisplayFormat), Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG25 Sec. 3.11.5");
      }
      else
      {
        AddEquationToLog("{6} = 6*{7} = 6*{8} = {5}{9}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.W_e), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.L_crw), L_circ.ToSmartString(DataType.ForceDisplayFormat), Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG25 Sec. 3.11.5");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double L_circ)
    {
      // Example: L_circ = 500 gives 3000, and with a factor of 0.5 the result is 1500. A zero or
      // negative L_circ passes straight through as a zero or negative length.
      var result = TimesFactor * (6 * L_circ);
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, L_circ, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double L_circ)
    {
      double result = (6 * L_circ);
      if (IsLogginActive())
      {
        WriteToLog(1.0, L_circ, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------

  }
}
