/*
 * Splits the shear force V_Ed equally among n bolts, optionally scaled by a factor, and records
 * the working in the equation log when logging is active. The logged result is the same value Calc
 * returns.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
  public class EqWebSpliceBoltForceComponentDueToShear : EqEquation
  {
    #region Methods

    /// <summary>
    /// Chooses between two templates using MustApplyTimesFactor. Placeholder numbers index the
    /// string array, so adding or removing an entry means renumbering every later placeholder in
    /// the template that uses that array.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double V_Ed, int n, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor) == true)
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_FWyEd), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_F_w_Ed), Nomenclature.DisplayName(Symbol.EM_n), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.54", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_FWyEd), Nomenclature.DisplayName(Symbol.EM_F_w_Ed), Nomenclature.DisplayName(Symbol.EM_n), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.54", EQuationPriority.Low);
    }

    /// <summary>
    ///     V_Ed/n
    /// </summary>
    public static double Calc(double TimesFactor, double V_Ed, int n)
    {
      // V_Ed = 90 and n = 6 give 15, and a TimesFactor of 2 turns that into 30. Because n is
      // promoted to double, n = 0 gives infinity or NaN rather than an exception.
      double Result = TimesFactor * (V_Ed / n);
      if (IsLogginActive() == true)
        WriteToLog(TimesFactor, V_Ed, n, Result);
      return Result;
    }

    /// <summary>
    ///     V_Ed/n
    /// </summary>
    public static double Calc(double V_Ed, int n)
    {
      // Unscaled overload; passes 1 as the factor to WriteToLog.
      double Result = V_Ed / n;
      if (IsLogginActive() == true)
        WriteToLog(1, V_Ed, n, Result);
      return Result;
    }

    #endregion
  }
}
