/*
 * Computes the moment that the design shear V_Ed produces over the arm z_p + (n_2 − 1)·p_2,
 * optionally scaled by a factor. Each Calc overload computes the value first. Only then, if
 * logging is active, does it pass the inputs and the result to WriteToLog, which writes the
 * symbolic formula, the substituted numbers and the result as one log entry. The overload without
 * a factor behaves as the factored one with 1.0.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using General.Core;
  using System;
  using ConnectionDesignFramework.Design;

  public class EqMomentDueShearAtFurthestBoltLine : EqEquation
  {
    #region Methods: Private
    /// <summary>Add step to EqLog</summary>
    /// <param name="TimesFactor">Multiply by this factor if greater than zero, all **I** is replaced by '*' except those with the factor</param>
    /// <param name="V_Ed">Design value of shear force</param>
    /// <param name="z_p">Distance to furthest bolt line as described in picture below and SCI P358 p.122</param>
    /// <param name="n_2">Number of holes in tension flange</param>
    /// <param name="p_2">Bolt pitch in beam flange</param>
    private static void WriteToLog(double TimesFactor, double V_Ed, double z_p, int n_2, double p_2, double Result)
    {
      // When MustApplyTimesFactor accepts the factor, the log shows it as a multiplier around the
      // bracketed formula. Otherwise no factor is printed, though Calc has already applied it to
      // Result.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The six marker strings fill slots {0} to {5}, so {5} on both sides brackets the result
        // with the last marker. Slot {7} is used twice so the same factor appears in the symbolic
        // half and the numeric half.
        AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11})) = {7} * ({12}*({13} + ({14} - 1)*{15})) = {5}{16}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MomentDueShear)                                 // {6}
          , TimesFactor.ToSmartString()                                                           // {7}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)                // {8}
          , Nomenclature.DisplayName(Symbol.DistanceFromCOGDeduct50PercentSeatLengthForOne) // {9}
          , Nomenclature.DisplayName(Symbol.Number)                                         // {10}
          , Nomenclature.DisplayName(Symbol.BoltsIn)                                        // {11}
          , V_Ed.ToSmartString(DataType.Force)                                                    // {12}
          , z_p.ToSmartString(DataType.Length)                                                    // {13}
          , Convert.ToString(n_2)                                                                 // {14}
          , p_2.ToSmartString(DataType.Length)                                                    // {15}
          , Result.ToSmartString(DataType.ModelResult)                                            // {16}
          , "SCI P358 p.122"
          , EQuationPriority.High
          );
      }
      else
      {
        // There is no factor argument here, so every later slot sits one lower than in the
        // factored form. Symbol slots and value slots have to be renumbered together if a term is
        // added.
        AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10}) = {11}*({12} + ({13} - 1)*{14}) = {5}{15}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MomentDueShear)                                 // {6}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)                // {7}
          , Nomenclature.DisplayName(Symbol.DistanceFromCOGDeduct50PercentSeatLengthForOne) // {8}
          , Nomenclature.DisplayName(Symbol.Number)                                         // {9}
          , Nomenclature.DisplayName(Symbol.BoltsIn)                                        // {10}
          , V_Ed.ToSmartString(DataType.Force)                                                    // {11}
          , z_p.ToSmartString(DataType.Length)                                                    // {12}
          , Convert.ToString(n_2)                                                                 // {13}
          , p_2.ToSmartString(DataType.Length)                                                    // {14}
          , Result.ToSmartString(DataType.ModelResult)                                            // {15}
          , "SCI P358 p.122"
          , EQuationPriority.High
          );
      }
    }
    #endregion Methods: Private

    #region Methods: Static

    public static double Calc(double TimesFactor, double V_Ed, double z_p, int n_2, double p_2)
    {
      // n_2 - 1.0 promotes the int to double. Example: V_Ed 100, z_p 50, n_2 3, p_2 70 gives
      // 100·(50 + 2·70) = 19000, and a factor of 2 gives 38000. With n_2 = 1 the arm is z_p alone,
      // and n_2 = 0 shortens it by one pitch.
      double Result = TimesFactor * (V_Ed * (z_p + (n_2 - 1.0) * p_2));

      // Logging runs after Result is fixed, so it only reports the value and cannot change what is
      // returned.
      if (IsLogginActive()) WriteToLog(TimesFactor, V_Ed, z_p, n_2, p_2, Result);

      return Result;
    }

    public static double Calc(double V_Ed, double z_p, int n_2, double p_2)
    {
      // Same formula without a factor. It logs with 1.0 so both overloads share one writer.
      double Result = V_Ed * (z_p + (n_2 - 1.0) * p_2);

      if (IsLogginActive()) WriteToLog(1.0, V_Ed, z_p, n_2, p_2, Result);

      return Result;
    }
    #endregion
  }
}
