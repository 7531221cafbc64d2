/*
 * Computes the moment from the design shear V_Ed acting over the arm g_h + l_n, optionally
 * multiplied by a factor. When logging is active, it writes the formula with its symbols and
 * substituted values. Calc does the arithmetic and then calls WriteToLog with the finished result;
 * the overload without a factor passes 1.0 as the factor.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using General.Core;
  using ConnectionDesignFramework.Design;

  public class EqMomentDueShearAtNotch : EqEquation
  {
    #region Methods: Private
    /// <summary>Add step to EqLog</summary>
    /// <param name="TimesFactor">Multiply by this factor if greater than zero, all **I** is replaced by '*' except those with the factor</param>
    /// <param name="V_Ed">Design value of shear force</param>
    /// <param name="g_h">Distance from the bolt line to the alligned</param>
    /// <param name="l_n">Length of the notch</param>
    private static void WriteToLog(double TimesFactor, double V_Ed, double g_h, double l_n, double Result)
    {
      // An accepted factor is printed in front of both the symbolic and the numeric bracket. Both
      // come from slot {7}, so they always match.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}*({9} + {10})) = {7} * ({11}*({12} + {13})) = {5}{14}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MomentDueShear)                                 // {6}
          , TimesFactor.ToSmartString()                                                           // {7}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)                // {8}
          , Nomenclature.DisplayName(Symbol.DistanceToBoltGroup)                            // {9}
          , Nomenclature.DisplayName(Symbol.HalfNetSeatLength)                              // {10}
          , V_Ed.ToSmartString(DataType.Force)                                                    // {11}
          , g_h.ToSmartString(DataType.Length)                                                    // {12}
          , l_n.ToSmartString(DataType.Length)                                                    // {13}
          , Result.ToSmartString(DataType.ModelResult)                                            // {14}
          , "SCI P358 p.18, p.124"
          , EQuationPriority.High
          );
      }
      else
      {
        // In this form no factor appears in the log line. The shear symbol moves up to slot {7},
        // and all values shift down by one.
        AddEquationToLog("{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MomentDueShear)                                 // {6}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)                // {7}
          , Nomenclature.DisplayName(Symbol.DistanceToBoltGroup)                            // {8}
          , Nomenclature.DisplayName(Symbol.HalfNetSeatLength)                              // {9}
          , V_Ed.ToSmartString(DataType.Force)                                                    // {10}
          , g_h.ToSmartString(DataType.Length)                                                    // {11}
          , l_n.ToSmartString(DataType.Length)                                                    // {12}
          , Result.ToSmartString(DataType.ModelResult)                                            // {13}
          , "SCI P358 p.18, p.124"
          , EQuationPriority.High
          );
      }
    }
    #endregion Methods: Private

    #region Methods: Static

    public static double Calc(double TimesFactor, double V_Ed, double g_h, double l_n)
    {
      // Example: V_Ed 100, g_h 60, l_n 40 gives 100·(60 + 40) = 10000. The arm is a plain sum, so
      // a negative g_h or l_n shortens it and can flip the sign of the result.
      double Result = TimesFactor * (V_Ed * (g_h + l_n));

      if (IsLogginActive()) WriteToLog(TimesFactor, V_Ed, g_h, l_n, Result);

      return Result;
    }

    public static double Calc(double V_Ed, double g_h, double l_n)
    {
      // Unfactored overload. It passes 1.0 to WriteToLog so both paths log through the same
      // method.
      double Result = V_Ed * (g_h + l_n);

      if (IsLogginActive()) WriteToLog(1.0, V_Ed, g_h, l_n, Result);

      return Result;
    }
    #endregion
  }
}
