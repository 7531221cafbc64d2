/*
 * Produces a limit value of 1.0 or 0.5 selected by a bool, optionally scaled by a times factor,
 * and logs the selection and the value while logging is active. Condition returns its input
 * unchanged and logs it under its own name, which differs from the name used for the value; the
 * caller then calls CalcTrue or CalcFalse. Each calculation computes its result before the
 * IsLogginActive check, so logging has no effect on returned values, and the class keeps no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations {
  
  public class EqDWYieldingContinuingLimit : EqEquation {

    /// <summary>
    /// The decision line logs the name at {6} and the bool result at {8}, with an empty reference
    /// string.
    /// </summary>
    private static void WriteConditionToLog(bool ContinuingColumn, bool Result) {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        Nomenclature.DisplayName(364),
        ContinuingColumn.ToString(),
        Convert.ToString(Result)
      }, "", EQuationPriority.Medium);
    }

    private static void WriteCalcTrueToLog(double TimesFactor, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        // Factored form: factor * (1) in both halves, with the scaled result at {8} formatted as a
        // length.
        AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(286),
          TimesFactor.ToSmartString(),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "DG. 11 pag. 22", EQuationPriority.Medium);
      } else {
        // Short form: the symbol and a literal 1, with no value inserted.
        AddEquationToLog("{6} = 1", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(286)
        }, "DG. 11 pag. 22", EQuationPriority.Medium);
      }
    }

    private static void WriteCalcFalseToLog(double TimesFactor, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        // Factored form of the 0.5 branch; the result at {8} is formatted the same way as in the
        // 1.0 branch.
        AddEquationToLog("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(286),
          TimesFactor.ToSmartString(),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "DG. 11 pag. 22", EQuationPriority.Medium);
      } else {
        // Short form: the symbol and a literal 0.5, with no value inserted.
        AddEquationToLog("{6} = 0.5", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(286)
        }, "DG. 11 pag. 22", EQuationPriority.Medium);
      }
    }
    /// <summary>
    /// Determine if the column is continuing.
    /// </summary>
    /// <param name="ContinuingColumn">Type of column selection.</param>
    /// <returns>Determine if the column is continuing.</returns>
    public static bool Condition(bool ContinuingColumn) {
      // The bool passes straight through; its only side effect is the log entry.
      bool result = ContinuingColumn;
      if (IsLogginActive()) { WriteConditionToLog(ContinuingColumn, result); }
      return result;
    }

    /// <summary>
    /// Yielding continuing limit.
    /// </summary>
    /// <returns>Yielding continuing limit.</returns>
    public static double CalcTrue() {
      // Factor 1.0 goes to the writer, so the short form is logged.
      double result = 1.0;
      if (IsLogginActive()) { WriteCalcTrueToLog(1.0, result); }
      return result;
    }

    /// <summary>
    /// Yielding continuing limit.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <returns>Yielding continuing limit.</returns>
    public static double CalcTrue(double TimesFactor) {
      // Example: TimesFactor 0.75 gives 0.75.
      double result = TimesFactor * 1.0;
      if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, result); }
      return result;
    }

    /// <summary>
    /// Yielding continuing limit.
    /// </summary>
    /// <returns>Yielding continuing limit.</returns>
    public static double CalcFalse() {
      // Factor 1.0 goes to the writer, so the short "= 0.5" form is logged.
      double result = 0.5;
      if (IsLogginActive()) { WriteCalcFalseToLog(1.0, result); }
      return result;
    }

    /// <summary>
    /// Yielding continuing limit.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <returns>Yielding continuing limit.</returns>
    public static double CalcFalse(double TimesFactor) {
      // Example: TimesFactor 0.75 gives 0.375.
      double result = TimesFactor * 0.5;
      if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, result); }
      return result;
    }
  }
}
