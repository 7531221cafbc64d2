/*
 * Computes a length as e_1 plus half of d_1, optionally scaled by a factor, and logs the
 * substituted equation when logging is active. The result is computed before the IsLogginActive
 * check, so logging only adds output. WriteToLog receives the finished result and uses
 * MustApplyTimesFactor to decide whether the factor appears in the logged line.
 */
using AISCSpecifications.AISC360._2005;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{

  public class EqLTBGussetCompressiveLb2 : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double e_1, double d_1, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Index {7} appears twice, so the factor shows in both the symbolic half and the numeric
        // half; entries from {6} on must stay in template order.
        AddEquationToLog("{6} = {7} * ({8} + {9}/2) = {7} * ({10} + {11}/2) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(364),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360.DisplayName(190),
          EquationNomenclatureAISC360.DisplayName(143),
          e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
      else {
        AddEquationToLog("{6} = {7} + {8}/2 = {9} + {10}/2 = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(364),
          EquationNomenclatureAISC360.DisplayName(190),
          EquationNomenclatureAISC360.DisplayName(143),
          e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
    }

    public static double Calc(double TimesFactor, double e_1, double d_1)
    {
      double Result = TimesFactor * (e_1 + d_1 / 2);
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, e_1, d_1, Result);
      }

      return Result;
    }

    /// <summary>
    /// Passes 1.0 as the factor so the shared WriteToLog can be reused; for e_1 of 3 and d_1 of 5
    /// the result is 3 + 2.5 = 5.5.
    /// </summary>
    public static double Calc(double e_1, double d_1)
    {
      double Result = (e_1 + d_1 / 2);
      if (IsLogginActive())
      {
        WriteToLog(1.0, e_1, d_1, Result);
      }

      return Result;
    }

  }

}
