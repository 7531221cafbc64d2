/*
 * Computes the perpendicular cantilever distance of a base plate from the plate dimension b_p and
 * the section dimension d, as (b_p - 0.8*d)/2, optionally scaled by a factor. Condition passes its
 * boolean through so the caller can pick CalcTrue or CalcFalse, and in this class both branches
 * use the same expression. Each public method computes its result first. Only when logging is
 * active does it hand the inputs and result to a private writer that formats the equation for the
 * log.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using System;

  using ConnectionDesignFramework.Design;

  using General.Core;

  public class EqCantileverDimPerpMomentHSSc : EqEquation
  {
    /// <summary>
    /// Logs the branch flag and the returned value. The placeholder numbers index into the array,
    /// so {0} to {5} are the six markup tokens and {6} to {8} are the symbol, the input and the
    /// result.
    /// </summary>
    private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
    {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.IsMajorAxis, IsMajorAxis.ToString(), Convert.ToString(Result)
        });
    }

    private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double d, double Result)
    {
      // When MustApplyTimesFactor reports that the factor matters, the formula is written with
      // TimesFactor shown. The early return keeps the plain form below from also being logged.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2.0) = {7} * (({10} - 0.8*{11})/2.0) = {5}{12}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.m_dist_cant_perp, TimesFactor.ToSmartString(),
            NomenclatureBasePlate.b_p, NomenclatureBasePlate.d,
            b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            d.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
          }, "DG1 Sec 3.1.3");
        return;
      }

      AddEquationToLog("{6} = ({7} - 0.8*{8})/2.0 = ({9} - 0.8*{10})/2.0 = {5}{11}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.m_dist_cant_perp, NomenclatureBasePlate.b_p, NomenclatureBasePlate.d,
          b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          d.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
        }, "DG1 Sec 3.1.3");
    }

    /// <summary>
    /// Writes the same two formula forms and section reference as WriteCalcTrueToLog, since both
    /// branches of this class share one expression.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double d, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2.0) = {7} * (({10} - 0.8*{11})/2.0) = {5}{12}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.m_dist_cant_perp, TimesFactor.ToSmartString(),
            NomenclatureBasePlate.b_p, NomenclatureBasePlate.d,
            b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            d.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
          }, "DG1 Sec 3.1.3");
        return;
      }

      AddEquationToLog("{6} = ({7} - 0.8*{8})/2.0 = ({9} - 0.8*{10})/2.0 = {5}{11}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.m_dist_cant_perp, NomenclatureBasePlate.b_p, NomenclatureBasePlate.d,
          b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          d.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
        }, "DG1 Sec 3.1.3");
    }

    /// <summary>
    ///  Checks whether dimension of cantilever perpendicular to UB axis is in the major-axis direction (perpendicular to UB web)
    /// </summary>
    /// <param name="IsMajorAxis">Determines whether dimension perpendicular to UB axis is in the major-axis direction</param>
    /// <returns>Returns IsMajorAxis</returns>
    public static bool Condition(bool IsMajorAxis)
    {
      // The flag is returned unchanged; the only added effect is the log entry.
      var Result = IsMajorAxis;

      if (IsLogginActive())
      {
        WriteConditionToLog(IsMajorAxis, Result);
      }

      return Result;
    }

    /// <summary>
    /// The nomenclature is according to EN 1993-1.8:2010-07 Clause 3
    /// </summary>
    public static double CalcTrue(double b_p, double d)
    {
      // Example: b_p = 400 and d = 200 give (400 - 160)/2 = 120. Nothing clamps the value, so a d
      // above b_p/0.8 gives a negative distance; for example, b_p = 150 and d = 200 give -5.
      var Result = (b_p - 0.8 * d) / 2.0;

      if (IsLogginActive())
      {
        // Passing 1.0 leaves the result unchanged and leaves the choice of log form to
        // MustApplyTimesFactor.
        WriteCalcTrueToLog(1.0, b_p, d, Result);
      }

      return Result;
    }

    /// <summary>
    /// The nomenclature is according to EN 1993-1.8:2010-07 Clause 3
    /// </summary>
    public static double CalcTrue(double TimesFactor, double b_p, double d)
    {
      // The factor multiplies before the division by 2.0, which gives the same value as scaling
      // the finished distance. TimesFactor = 2 with the numbers above gives 240.
      var Result = TimesFactor * (b_p - 0.8 * d) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcTrueToLog(TimesFactor, b_p, d, Result);
      }

      return Result;
    }

    /// <summary>
    /// The nomenclature is according to EN 1993-1.8:2010-07 Clause 3
    /// </summary>
    public static double CalcFalse(double b_p, double d)
    {
      var Result = (b_p - 0.8 * d) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcFalseToLog(1.0, b_p, d, Result);
      }

      return Result;
    }

    /// <summary>
    /// The nomenclature is according to EN 1993-1.8:2010-07 Clause 3
    /// </summary>
    public static double CalcFalse(double TimesFactor, double b_p, double d)
    {
      var Result = TimesFactor * (b_p - 0.8 * d) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcFalseToLog(TimesFactor, b_p, d, Result);
      }

      return Result;
    }
  }
}
