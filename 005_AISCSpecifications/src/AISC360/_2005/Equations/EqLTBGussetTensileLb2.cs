/*
 * Returns e_1, optionally multiplied by a factor, as a length, and records the calculation in the
 * equation log while logging is active. The value is computed before the logging check, so logging
 * never alters it. WriteToLog uses MustApplyTimesFactor to choose between a template that shows
 * the factor and one that does not.
 */
using AISCSpecifications.AISC360._2005;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{

  public class EqLTBGussetTensileLb2 : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double e_1, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(364),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360.DisplayName(190),
          e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
      else {
        // This template uses {6}, {7} and {9}, so the e_1 value at index 8 is not printed here.
        AddEquationToLog("{6} = {7} = {5}{9}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(364),
          EquationNomenclatureAISC360.DisplayName(190),
          e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
        );
      }
    }

    public static double Calc(double TimesFactor, double e_1)
    {
      double Result = TimesFactor * e_1;
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, e_1, Result);
      }

      return Result;
    }

    /// <summary>
    /// Passes 1.0 as the factor so both overloads share WriteToLog; the result equals e_1 exactly.
    /// </summary>
    public static double Calc(double e_1)
    {
      double Result = (e_1);
      if (IsLogginActive())
      {
        WriteToLog(1.0, e_1, Result);
      }

      return Result;
    }

  }

}
