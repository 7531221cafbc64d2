/*
 * Returns the constant 1.84, or 1.84 times a given factor, and logs it as an equation when logging
 * is active.
 */
using AISCSpecifications.AISC360._2005;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{

  public class EqLTBGussetTensileCb : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (1.84) = {7} * (1.84) = {5}{8}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(111),
          TimesFactor.ToSmartString(),
          Result.ToSmartString() }
        );
      }
      else {
        // This template shows only the name and the literal 1.84; Result is not formatted in this
        // branch.
        AddEquationToLog("{6} = 1.84",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(111) }
        );
      }
    }

    public static double Calc(double TimesFactor)
    {
      // Example: a factor of 0.5 gives 0.92.
      double Result = TimesFactor * (1.84);
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, Result);
      }

      return Result;
    }

    /// <summary>
    /// Calls WriteToLog with 1.0, so which template appears depends on how MustApplyTimesFactor
    /// treats that value.
    /// </summary>
    public static double Calc()
    {
      double Result = 1.84;
      if (IsLogginActive())
      {
        WriteToLog(1.0, Result);
      }

      return Result;
    }

  }

}
