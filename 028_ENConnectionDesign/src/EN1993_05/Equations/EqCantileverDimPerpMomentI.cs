/*
 * Computes the perpendicular cantilever distance of a base plate for an I-shaped section, scaled
 * by an optional factor. After Condition echoes and logs the axis flag, CalcTrue reduces b_p by
 * 0.8 of b and CalcFalse reduces it by 0.95 of h_c, each halving the remainder. Public methods
 * compute first and call the matching private writer only when logging is active. The writers here
 * cite DG1 Sec 3.1.2 as their reference.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using System;

  using ConnectionDesignFramework.Design;

  using General.Core;

  public class EqCantileverDimPerpMomentI : EqEquation
  {
    private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
    {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.IsMajorAxis, IsMajorAxis.ToString(), Convert.ToString(Result)
        });
    }

    /// <summary>
    /// Writes the 0.8 form with b. The early return after the scaled form means only one entry is
    /// written per call.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double b, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2.0) = {7} * (({10} - 0.8*{11})/2.0) = {5}{12}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.m_dist_cant_perp, TimesFactor.ToSmartString(),
            NomenclatureBasePlate.b_p, NomenclatureBasePlate.b,
            b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
          }, "DG1 Sec 3.1.2");
        return;
      }

      AddEquationToLog("{6} = ({7} - 0.8*{8})/2.0 = ({9} - 0.8*{10})/2.0 = {5}{11}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.m_dist_cant_perp, NomenclatureBasePlate.b_p, NomenclatureBasePlate.b,
          b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
        }, "DG1 Sec 3.1.2");
    }

    /// <summary>
    /// The false branch logs the 0.95 coefficient with h_c, so this writer's strings differ from
    /// WriteCalcTrueToLog in both coefficient and symbol.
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
          }, "DG1 Sec 3.1.2");
        return;
      }

      AddEquationToLog("{6} = ({7} - 0.95*{8})/2.0 = ({9} - 0.95*{10})/2.0 = {5}{11}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.m_dist_cant_perp, NomenclatureBasePlate.b_p, NomenclatureBasePlate.h_c,
          b_p.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          h_c.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
        }, "DG1 Sec 3.1.2");
    }

    /// <summary>
    ///  Checks whether dimension of cantilever perpendicular to UB axis is in the major-axis direction (perpendicular to UB web)
    /// </summary>
    /// <param name="IsMajorAxis">Determines whether dimension perpendicular to UB axis is in the major-axis direction</param>
    /// <returns>Returns IsMajorAxis</returns>
    public static bool Condition(bool IsMajorAxis)
    {
      var Result = IsMajorAxis;

      if (IsLogginActive())
      {
        WriteConditionToLog(IsMajorAxis, Result);
      }

      return Result;
    }

    public static double CalcTrue(double b_p, double b)
    {
      // Example: b_p = 350 and b = 200 give (350 - 160)/2 = 95. With no clamp, a b above b_p/0.8
      // yields a negative distance.
      var Result = (b_p - 0.8 * b) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcTrueToLog(1.0, b_p, b, Result);
      }

      return Result;
    }

    public static double CalcTrue(double TimesFactor, double b_p, double b)
    {
      // TimesFactor multiplies before halving, which is the same as scaling the finished distance:
      // a factor of 1.5 on the example above gives 142.5.
      var Result = TimesFactor * (b_p - 0.8 * b) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcTrueToLog(TimesFactor, b_p, b, Result);
      }

      return Result;
    }

    public static double CalcFalse(double b_p, double h_c)
    {
      // Example: b_p = 350 and h_c = 300 give (350 - 285)/2 = 32.5. The larger coefficient reduces
      // the distance more per unit of section size than CalcTrue does.
      var Result = (b_p - 0.95 * h_c) / 2.0;

      if (IsLogginActive())
      {
        // Passing 1.0 keeps the result unchanged and leaves the choice of log form to
        // MustApplyTimesFactor.
        WriteCalcFalseToLog(1.0, b_p, h_c, Result);
      }

      return Result;
    }

    public static double CalcFalse(double TimesFactor, double b_p, double h_c)
    {
      // Same expression as the two-argument overload, multiplied by TimesFactor; the writer
      // receives the factor so the log can show it.
      var Result = TimesFactor * (b_p - 0.95 * h_c) / 2.0;

      if (IsLogginActive())
      {
        WriteCalcFalseToLog(TimesFactor, b_p, h_c, Result);
      }

      return Result;
    }
  }
}
