/*
 * Computes a stiff bearing length in two forms and writes each evaluation to the design log when
 * logging is active. Condition hands back its bool unchanged while logging it, so a caller can
 * record which branch applies and then call CalcTrue (t_fb + 2·t_w) or CalcFalse (t_fb alone).
 * Every calculation overload computes its result first and only then, if IsLogginActive returns
 * true, passes the inputs and result to a private writer, so logging never changes a returned
 * value. The class keeps no state, so calls can come in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations {

  public class EqDWStiffBearingDimension : EqEquation {

    /// <summary>
    /// Records the branch decision as the name at slot {6} and the bool result at {8}; the first
    /// six array entries here and in every writer below are fixed marker strings referenced by
    /// index, so real values start at {6}.
    /// </summary>
    private static void WriteConditionToLog(bool IsFilletWeld, bool Result) {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        Nomenclature.DisplayName(258),
        IsFilletWeld.ToString(),
        Convert.ToString(Result)
      }, "", EQuationPriority.Medium);
    }

    private static void WriteCalcTrueToLog(double TimesFactor, double t_fb, double t_w, double Result) {
      // When MustApplyTimesFactor accepts the factor, the logged expression wraps the formula as
      // factor * (...), with the factor at {7} reused in both the symbolic and the numeric half.
      if (MustApplyTimesFactor(TimesFactor)) {
        AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(88),
          TimesFactor.ToSmartString(),
          Nomenclature.DisplayName(575),
          Nomenclature.DisplayName(597),
          t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "DG. 11 p. 17", EQuationPriority.Medium);
      } else {
        // The plain form has one slot fewer, so every later index is one lower than in the
        // factored branch; keep the array order and the placeholders in step when editing either
        // branch.
        AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(88),
          Nomenclature.DisplayName(575),
          Nomenclature.DisplayName(597),
          t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "DG. 11 p. 17", EQuationPriority.Medium);
      }
    }
    
    /// <summary>
    /// Writer for the t_fb-only case, with the same factored and plain split as WriteCalcTrueToLog.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double t_fb, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(88),
          TimesFactor.ToSmartString(),
          Nomenclature.DisplayName(575),
          t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "DG. 11 p. 17", EQuationPriority.Medium);
      } else {
        AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(88),
          Nomenclature.DisplayName(575),
          t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "DG. 11 p. 17", EQuationPriority.Medium);
      }
    }
    /// <summary>
    /// Determine which Stiff Bearing Dimension must be calculated.
    /// </summary>
    /// <param name="IsFilletWeld">Type of weld.</param>
    /// <returns>Determine which Stiff Bearing Dimension must be calculated.</returns>
    public static bool Condition(bool IsFilletWeld) {
      // The result is the input itself; the method exists so that the branch choice appears in the
      // log next to the numeric steps.
      bool result = IsFilletWeld;
      if (IsLogginActive()) { WriteConditionToLog(IsFilletWeld, result); }
      return result;
    }

    /// <summary>
    /// Stiff Bearing Dimension.
    /// </summary>
    /// <param name="t_fb">Flange width.</param>
    /// <param name="t_w">Stiffener thickness.</param>
    /// <returns>Stiff Bearing Dimension.</returns>
    public static double CalcTrue(double t_fb, double t_w) {
      // Example: t_fb = 12 and t_w = 8 give 12 + 2·8 = 28. The writer gets a factor of 1.0, so it
      // logs the plain form.
      double result = t_fb + 2.0 * t_w;
      if (IsLogginActive()) { WriteCalcTrueToLog(1.0, t_fb, t_w, result); }
      return result;
    }

    /// <summary>
    /// Stiff Bearing Dimension.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <param name="t_fb">Flange width.</param>
    /// <param name="t_w">Stiffener thickness.</param>
    /// <returns>Stiff Bearing Dimension.</returns>
    public static double CalcTrue(double TimesFactor, double t_fb, double t_w) {
      // The factor scales the whole sum: TimesFactor 0.9, t_fb 12 and t_w 8 give 0.9·28 = 25.2.
      // Both overloads take only doubles, so the argument count alone selects this one, and the
      // factor must come first.
      double result = TimesFactor * (t_fb + 2.0 * t_w);
      if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, t_fb, t_w, result); }
      return result;
    }
    
    /// <summary>
    /// Stiff Bearing Dimension.
    /// </summary>
    /// <param name="t_fb">Flange width.</param>
    /// <returns>Stiff Bearing Dimension.</returns>
    public static double CalcFalse(double t_fb) {
      // Returns t_fb unchanged; the 1.0 passed to the writer selects the unfactored log form.
      double result = t_fb;
      if (IsLogginActive()) { WriteCalcFalseToLog(1.0, t_fb, result); }
      return result;
    }

    /// <summary>
    /// Stiff Bearing Dimension.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <param name="t_fb">Flange width.</param>
    /// <returns>Stiff Bearing Dimension.</returns>
    public static double CalcFalse(double TimesFactor, double t_fb) {
      // Example: TimesFactor 2 and t_fb 12 give 24.
      double result = TimesFactor * t_fb;
      if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, t_fb, result); }
      return result;
    }
  }
}
