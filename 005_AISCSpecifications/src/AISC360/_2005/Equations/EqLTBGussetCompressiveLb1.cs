/*
 * Computes a length as e_2 plus half of d_2, optionally scaled by a factor, and writes the working
 * to the equation log when logging is on. Each Calc overload computes its result before checking
 * IsLogginActive, so the returned value never depends on logging. WriteToLog chooses between a
 * factored and an unfactored template through MustApplyTimesFactor.
 */
using AISCSpecifications.AISC360._2005;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{

  public class EqLTBGussetCompressiveLb1 : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double e_2, double d_2, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Placeholders {0} to {5} are the six fixed tokens, and names and values start at {6}, so
        // the array order must match the template.
        AddEquationToLog("{6} = {7} * ({8} + {9}/2) = {7} * ({10} + {11}/2) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(363),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360.DisplayName(191),
          EquationNomenclatureAISC360.DisplayName(145),
          e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
      else {
        AddEquationToLog("{6} = {7} + {8}/2 = {9} + {10}/2 = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(363),
          EquationNomenclatureAISC360.DisplayName(191),
          EquationNomenclatureAISC360.DisplayName(145),
          e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
    }

    public static double Calc(double TimesFactor, double e_2, double d_2)
    {
      // Example: a factor of 2, e_2 of 4 and d_2 of 6 give 2 * (4 + 3) = 14.
      double Result = TimesFactor * (e_2 + d_2 / 2);
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, e_2, d_2, Result);
      }

      return Result;
    }

    public static double Calc(double e_2, double d_2)
    {
      double Result = (e_2 + d_2 / 2);
      if (IsLogginActive())
      {
        WriteToLog(1.0, e_2, d_2, Result);
      }

      return Result;
    }

  }

}
