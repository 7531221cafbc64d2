/*
 * Divides the force F_wN evenly over n bolts, with an optional scaling factor, and logs the
 * formula with symbol names and formatted values when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
  public class EqWebSpliceBoltForceComponentDueToAxial : EqEquation
  {
    #region Methods

    /// <summary>
    /// n is an int, so it is written into the log with Convert.ToString, while the force values go
    /// through ToSmartString with the Force data type.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double F_wN, int n, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor) == true)
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_F_vw_Ed), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_F_wN), Nomenclature.DisplayName(Symbol.EM_n), F_wN.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.54", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_F_vw_Ed), Nomenclature.DisplayName(Symbol.EM_F_wN), Nomenclature.DisplayName(Symbol.EM_n), F_wN.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.54", EQuationPriority.Low);
    }

    /// <summary>
    ///     F_wN/n
    /// </summary>
    public static double Calc(double TimesFactor, double F_wN, int n)
    {
      // F_wN is a double, so n is promoted and the division is not integer division: F_wN = 120
      // and n = 4 give 30. An n of 0 yields an infinite or NaN double instead of throwing.
      double Result = TimesFactor * (F_wN / n);
      if (IsLogginActive() == true)
        WriteToLog(TimesFactor, F_wN, n, Result);
      return Result;
    }

    /// <summary>
    ///     F_wN/n
    /// </summary>
    public static double Calc(double F_wN, int n)
    {
      // Unscaled overload; hands 1 to the logger as the factor.
      double Result = F_wN / n;
      if (IsLogginActive() == true)
        WriteToLog(1, F_wN, n, Result);
      return Result;
    }

    #endregion
  }
}
