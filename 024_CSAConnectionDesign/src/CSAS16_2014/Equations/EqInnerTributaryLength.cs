/*
 * Selects a length from three candidates, pPrying, spa_V and twice b, with MathEx.Min, optionally
 * scaled by TimesFactor. Both Calc overloads compute first and then, when logging is on, send the
 * inputs and result to WriteToLog, which records them as min(...) with lengths in unit tokens.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqInnerTributaryLength : EqEquation
  {
    /// <summary>
    /// Three display names form the symbolic min, then the three lengths and the result are
    /// formatted as lengths. b is logged as given; its doubling appears only as the literal 2* in
    /// the template.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double pPrying, double spa_V, double b, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (min({8}, {9}, 2*{10})) = {7} * (min({11}, {12}, 2*{13})) = {5}{14}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(65),
          TimesFactor.ToSmartString(DataType.Double),
          EquationNomenclatureAISC360.DisplayName(58),
          EquationNomenclatureAISC360.DisplayName(39),
          EquationNomenclatureAISC360.DisplayName(69),
          pPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "AISC Manual 15th Ed. p. 9-11", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = min({7}, {8}, 2*{9}) = min({10}, {11}, 2*{12}) = {5}{13}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(65),
          EquationNomenclatureAISC360.DisplayName(58),
          EquationNomenclatureAISC360.DisplayName(39),
          EquationNomenclatureAISC360.DisplayName(69),
          pPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "AISC Manual 15th Ed. p. 9-11", EQuationPriority.Low);
    }

    /// <summary>
    /// TimesFactor is applied after the selection, to the chosen candidate only.
    /// </summary>
    public static double Calc(double TimesFactor, double pPrying, double spa_V, double b)
    {
      var Result = TimesFactor * MathEx.Min(pPrying, spa_V, 2 * b);
      if (IsLogginActive())
        WriteToLog(TimesFactor, pPrying, spa_V, b, Result);
      return Result;
    }

    /// <summary>
    /// For a minimum, pPrying 80, spa_V 75 and b 30 give candidates 80, 75 and 60, so 60 is
    /// returned; b governs whenever 2b is the smallest.
    /// </summary>
    public static double Calc(double pPrying, double spa_V, double b)
    {
      var Result = MathEx.Min(pPrying, spa_V, 2 * b);
      if (IsLogginActive())
        WriteToLog(1d, pPrying, spa_V, b, Result);
      return Result;
    }
  }
}
