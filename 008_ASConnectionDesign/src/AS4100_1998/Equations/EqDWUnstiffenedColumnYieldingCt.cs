/*
 * Returns 1.0 or 0.5 depending on a bool, optionally multiplied by a times factor, with the same
 * values, symbol and log text as EqDWUnstiffenedColumnCt. Condition echoes and logs the bool, and
 * the caller then picks CalcTrue or CalcFalse. Each calculation computes its value before checking
 * IsLogginActive, so logging only records the result and never alters it, and nothing is stored
 * between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations {

  public class EqDWUnstiffenedColumnYieldingCt : EqEquation {

    /// <summary>
    /// Writes the decision line: the name at {6}, then the bool result at {8}, between marker
    /// tokens, with no reference text.
    /// </summary>
    private static void WriteConditionToLog(bool ContinuingColumn, bool Result) {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        Nomenclature.DisplayName(112),
        ContinuingColumn.ToString(),
        Convert.ToString(Result)
      }, "", EQuationPriority.Medium);
    }

    private static void WriteCalcTrueToLog(double TimesFactor, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        // Factored form: the factor appears twice, as factor * (1) in both halves of the equation,
        // before the scaled result.
        AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(110),
          TimesFactor.ToSmartString(),
          Result.ToSmartString()
        }, "DG. 11 p. 22", EQuationPriority.Medium);
      } else {
        // Unfactored form: only the symbol and the constant 1 are printed.
        AddEquationToLog("{6} = 1", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(110)
        }, "DG. 11 p. 22", EQuationPriority.Medium);
      }
    }

    private static void WriteCalcFalseToLog(double TimesFactor, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        // Factored form for the 0.5 branch, built like the 1.0 branch with the factor at {7} and
        // the result at {8}.
        AddEquationToLog("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(110),
          TimesFactor.ToSmartString(),
          Result.ToSmartString()
        }, "DG. 11 p. 22", EQuationPriority.Medium);
      } else {
        // Unfactored form: only the symbol and the constant 0.5 are printed.
        AddEquationToLog("{6} = 0.5", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(110)
        }, "DG. 11 p. 22", EQuationPriority.Medium);
      }
    }
    /// <summary>
    /// Determine if the column is continuing.
    /// </summary>
    /// <param name="ContinuingColumn">Type of column selection.</param>
    /// <returns>Determine if the column is continuing.</returns>
    public static bool Condition(bool ContinuingColumn) {
      // No computation happens here; the bool is returned as given so the chosen branch shows up
      // in the log.
      bool result = ContinuingColumn;
      if (IsLogginActive()) { WriteConditionToLog(ContinuingColumn, result); }
      return result;
    }

    /// <summary>
    /// C_T.
    /// </summary>
    /// <returns>C_T.</returns>
    public static double CalcTrue() {
      // The writer receives 1.0 as the factor, which selects the short "= 1" log line.
      double result = 1.0;
      if (IsLogginActive()) { WriteCalcTrueToLog(1.0, result); }
      return result;
    }

    /// <summary>
    /// C_T.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <returns>C_T.</returns>
    public static double CalcTrue(double TimesFactor) {
      // Example: TimesFactor 1.5 gives 1.5.
      double result = TimesFactor * 1.0;
      if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, result); }
      return result;
    }

    /// <summary>
    /// C_T.
    /// </summary>
    /// <returns>C_T.</returns>
    public static double CalcFalse() {
      // Constant half value, logged in its short form through a factor of 1.0.
      double result = 0.5;
      if (IsLogginActive()) { WriteCalcFalseToLog(1.0, result); }
      return result;
    }

    /// <summary>
    /// C_T.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <returns>C_T.</returns>
    public static double CalcFalse(double TimesFactor) {
      // Example: TimesFactor 1.5 gives 0.75.
      double result = TimesFactor * 0.5;
      if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, result); }
      return result;
    }
  }
}
