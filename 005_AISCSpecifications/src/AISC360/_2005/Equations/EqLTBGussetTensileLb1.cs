/*
 * Returns e_2 unchanged, or e_2 times a factor, as a length, and logs the equation when logging is
 * active. Both Calc overloads compute first and call WriteToLog only when IsLogginActive is true.
 * WriteToLog selects a template through MustApplyTimesFactor and fills the placeholders from {6}
 * onward with display names and formatted lengths.
 */
using AISCSpecifications.AISC360._2005;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{

  public class EqLTBGussetTensileLb1 : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double e_2, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(363),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360.DisplayName(191),
          e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
      else {
        // This template uses {6}, {7} and {9}, so the array entry at index 8, the e_2 value, is
        // not printed in this branch.
        AddEquationToLog("{6} = {7} = {5}{9}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(363),
          EquationNomenclatureAISC360.DisplayName(191),
          e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
    }

    public static double Calc(double TimesFactor, double e_2)
    {
      // Example: a factor of 1.5 and e_2 of 8 give 12.
      double Result = TimesFactor * e_2;
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, e_2, Result);
      }

      return Result;
    }

    public static double Calc(double e_2)
    {
      double Result = (e_2);
      if (IsLogginActive())
      {
        WriteToLog(1.0, e_2, Result);
      }

      return Result;
    }

  }

}
