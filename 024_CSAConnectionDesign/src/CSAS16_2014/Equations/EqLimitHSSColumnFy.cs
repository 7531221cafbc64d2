/*
 * Returns a limit of 52 kip per square inch converted into the current global unit system,
 * optionally scaled by TimesFactor, and logs it when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqLimitHSSColumnFy : EqEquation
  {
    /// <summary>
    /// Both templates print the literal "52 [ksi]" whatever units are active, while the result is
    /// formatted as a pressure in the active units.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (52 {2}[ksi]{2}) = {7} * (52 {2}[ksi]{2}) = {5}{8}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclaturePlates.DisplayName(4),
          TimesFactor.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")
        }, "AISC Table K2.1A", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = 52 {2}[ksi]{2}", new[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclaturePlates.DisplayName(4)
        }, "AISC Table K2.1A", EQuationPriority.Low);
    }

    public static double Calc(double TimesFactor)
    {
      // Building the value from GlobalUnitSystem's kip and inch factors makes the returned number
      // depend on the unit system active at call time. If both factors are 1, the result is
      // exactly 52.
      var Result = TimesFactor * (52 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In);
      if (IsLogginActive())
        WriteToLog(TimesFactor, Result);
      return Result;
    }

    public static double Calc()
    {
      var Result = 52 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In;
      if (IsLogginActive())
        WriteToLog(1, Result);
      return Result;
    }
  }
}
