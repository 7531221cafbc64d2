/*
 * Computes the perpendicular cantilever distance of a base plate as half of what remains of b_p
 * after taking away 0.95 of a section dimension, optionally scaled by a factor. Condition returns
 * its boolean unchanged and logs it. The caller then picks CalcTrue, which reduces by b, or
 * CalcFalse, which reduces by h_c. Each public method computes first and writes to the log only
 * when logging is active, through a private writer matched to its branch.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using System;

  using ConnectionDesignFramework.Design;

  using General.Core;

  public class EqCantileverDimPerpMomentHSSr : EqEquation
  {
    /// <summary>
    /// Records the branch flag and result; unlike the equation writers, it passes no section
    /// reference.
    /// </summary>
    private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
    {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.IsMajorAxis, IsMajorAxis.ToString(), Convert.ToString(Result)
        });
    }

    private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double b, double Result)
    {
      // With a factor to show, the formula is logged with TimesFactor, and the early return skips
      // the plain form.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2.0) = {7} * (({10} - 0.95*{11})/2.0) = {5}{12}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.m_dist_cant_perp, TimesFactor.ToSmartString(),
            NomenclatureBasePlate.b_p, NomenclatureBasePlate.b,
            b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
          }, "DG1 Sec 3.1.3");
        return;
      }

      AddEquationToLog("{6} = ({7} - 0.95*{8})/2.0 = ({9} - 0.95*{10})/2.0 = {5}{11}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.m_dist_cant_perp, NomenclatureBasePlate.b_p, NomenclatureBasePlate.b,
          b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
        }, "DG1 Sec 3.1.3");
    }

    /// <summary>
    /// Same layout as WriteCalcTrueToLog, but the second symbol and value are h_c instead of b,
    /// matching CalcFalse.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double h_c, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2.0) = {7} * (({10} - 0.95*{11})/2.0) = {5}{12}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.m_dist_cant_perp, TimesFactor.ToSmartString(),
            NomenclatureBasePlate.b_p, NomenclatureBasePlate.h_c,
            b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            h_c.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
          }, "DG1 Sec 3.1.3");
        return;
      }

      AddEquationToLog("{6} = ({7} - 0.95*{8})/2.0 = ({9} - 0.95*{10})/2.0 = {5}{11}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.m_dist_cant_perp, NomenclatureBasePlate.b_p, NomenclatureBasePlate.h_c,
          b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          h_c.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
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
      // The result is only the incoming flag; logging it records which branch the calculation
      // took.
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
    public static double CalcTrue(double b_p, double b)
    {
      // Example: b_p = 300 and b = 200 give (300 - 190)/2 = 55. The result is not clamped and
      // turns negative once b exceeds b_p/0.95.
      var Result = (b_p - 0.95 * b) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcTrueToLog(1.0, b_p, b, Result);
      }

      return Result;
    }

    /// <summary>
    /// The nomenclature is according to EN 1993-1.8:2010-07 Clause 3
    /// </summary>
    public static double CalcTrue(double TimesFactor, double b_p, double b)
    {
      // TimesFactor scales the whole distance; the two-argument overload computes the same value
      // with a factor of 1.0.
      var Result = TimesFactor * (b_p - 0.95 * b) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcTrueToLog(TimesFactor, b_p, b, Result);
      }

      return Result;
    }

    /// <summary>
    /// The nomenclature is according to EN 1993-1.8:2010-07 Clause 3
    /// </summary>
    public static double CalcFalse(double b_p, double h_c)
    {
      // Example: b_p = 300 and h_c = 250 give (300 - 237.5)/2 = 31.25. This is smaller than the
      // CalcTrue distance whenever h_c exceeds b.
      var Result = (b_p - 0.95 * h_c) / 2.0;

      if (IsLogginActive())
      {
        // Passing 1.0 leaves the result unchanged, and MustApplyTimesFactor then decides which log
        // form is written.
        WriteCalcFalseToLog(1.0, b_p, h_c, Result);
      }

      return Result;
    }

    /// <summary>
    /// The nomenclature is according to EN 1993-1.8:2010-07 Clause 3
    /// </summary>
    public static double CalcFalse(double TimesFactor, double b_p, double h_c)
    {
      var Result = TimesFactor * (b_p - 0.95 * h_c) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcFalseToLog(TimesFactor, b_p, h_c, Result);
      }

      return Result;
    }
  }
}
