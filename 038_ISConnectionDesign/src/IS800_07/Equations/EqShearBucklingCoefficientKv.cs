/*
 * Computes the non-dimensional shear buckling coefficient Kv from the ratio c/d_c. Condition tests
 * whether the ratio is below one. CalcTrue and CalcFalse give the two formulas, each with an
 * optional multiplying factor, and neither checks the ratio itself. Every public method computes
 * its result first and then, only while logging is active, writes a formatted equation through
 * AddEquationToLog. The first six entries of each argument array are fixed tokens that the
 * templates refer to by index, such as {1} around the exponent 2.0 and {5} around the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations;

/// <summary> Creates the  <c>Non-Dimensional Coefficient, Kv</c> for shear buckling. </summary>
/// <remarks><para>8.4.2.2(a)</para></remarks>
public class EqShearBucklingCoefficientKv : EqEquation {
    #region Log



    /// <summary>
    /// Logs the comparison, with symbol names at indices 6–7 and the two values formatted as
    /// lengths at 8–9, each wrapped in {2}[ ... ]{2}. The boolean result is placed at index 10.
    /// </summary>
    private static void WriteConditionToLog(double c, double d_c, bool Result) {
        const string equation = "{6}/{7}<1.0{3} ® {3}{8}/{9}<1.0{3} ® {3}{5}{10}{5}";
        var at = new[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~", // 3
            "~*I~", // 4
            "~*B~", // 5
            Nomenclature.DisplayName(Nomenclature.Rid.C), // 6
            Nomenclature.DisplayName(Nomenclature.Rid.d_c), // 7
            c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 8
            d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
            Convert.ToString(Result), // 10
        };
        AddEquationToLog(equation, at);
    }

    /// <summary>
    /// MustApplyTimesFactor picks the template. The version with the factor has one more argument,
    /// so the display names and values sit one index higher than in the other branch. The
    /// two-argument CalcTrue passes 1.0 as the factor.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double c, double d_c, double Result) {
        if (MustApplyTimesFactor(TimesFactor)) {
            const string equation = "{6} = {7} * (4.0 + 5.35/({8}/{9}){1}2.0{1}) = {7} * (4.0 + 5.35/({10}/{11}){1}2.0{1}) = {5}{12}{5}";
            var at = new[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~", // 3
                "~*I~", // 4
                "~*B~", // 5
                Nomenclature.DisplayName(Nomenclature.Rid.Kv), // 6
                TimesFactor.ToSmartString(), // 7
                Nomenclature.DisplayName(Nomenclature.Rid.C), // 8
                Nomenclature.DisplayName(Nomenclature.Rid.d_c), // 9
                c.ToSmartString(DataType.Length, "{2}[", "]{2}"), //10
                d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                Result.ToSmartString(), // 12
            };
            AddEquationToLog(equation, at, @"Cl. 8.4.2.2(a)");
        }
        else {
            const string equation = "{6} = 4.0 + 5.35/({7}/{8}){1}2.0{1} = 4.0 + 5.35/({9}/{10}){1}2.0{1} = {5}{11}{5}";
            var at = new[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~", // 3
                "~*I~", // 4
                "~*B~", // 5
                Nomenclature.DisplayName(Nomenclature.Rid.Kv), // 6
                Nomenclature.DisplayName(Nomenclature.Rid.C), // 7
                Nomenclature.DisplayName(Nomenclature.Rid.d_c), // 8
                c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                Result.ToSmartString(), // 11
            };
            AddEquationToLog(equation, at, @"Cl. 8.4.2.2(a)");
        }
    }
    /// <summary>
    /// Mirrors WriteCalcTrueToLog with the constants 5.35 and 4.0 swapped, keeping the same index
    /// layout in each branch.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double c, double d_c, double Result) {
        if (MustApplyTimesFactor(TimesFactor)) {
            const string equation = "{6} = {7} * (5.35 + 4.0/({8}/{9}){1}2.0{1}) = {7} * (5.35 + 4.0/({10}/{11}){1}2.0{1}) = {5}{12}{5}";
            var at = new[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~", // 3
                "~*I~", // 4
                "~*B~", // 5
                Nomenclature.DisplayName(Nomenclature.Rid.Kv), // 6
                TimesFactor.ToSmartString(), // 7
                Nomenclature.DisplayName(Nomenclature.Rid.C), // 8
                Nomenclature.DisplayName(Nomenclature.Rid.d_c), // 9
                c.ToSmartString(DataType.Length, "{2}[", "]{2}"), //10
                d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                Result.ToSmartString(), // 12
            };
            AddEquationToLog(equation, at, @"Cl. 8.4.2.2(a)");
        }
        else {
            const string equation = "{6} = 5.35 + 4.0/({7}/{8}){1}2.0{1} = 5.35 + 4.0/({9}/{10}){1}2.0{1} = {5}{11}{5}";
            var at = new[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~", // 3
                "~*I~", // 4
                "~*B~", // 5
                Nomenclature.DisplayName(Nomenclature.Rid.Kv), // 6
                Nomenclature.DisplayName(Nomenclature.Rid.C), // 7
                Nomenclature.DisplayName(Nomenclature.Rid.d_c), // 8
                c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                Result.ToSmartString(), // 11
            };
            AddEquationToLog(equation, at, @"Cl. 8.4.2.2(a)");
        }
    }
    #endregion Log

    /// <summary>
    /// The ratio must be below 1 minus the MathEx.ZERO tolerance, so a ratio of exactly 1 (c = d_c
    /// = 1000) yields false. With d_c = 0 and c &gt; 0, the ratio is infinity, and 0/0 gives NaN,
    /// so both cases also yield false.
    /// </summary>
    public static bool Condition(double c, double d_c) {
    var result = c / d_c < (1.0 - MathEx.ZERO);
    if (IsLogginActive()) {
      WriteConditionToLog(c, d_c, result);
    }
    return result;
  }
  /// <summary>
  /// Kv = 4.0 + 5.35/(c/d_c)². For example, c = 500 and d_c = 1000 give a ratio of 0.5, which
  /// squared is 0.25, so the result is 4.0 + 21.4 = 25.4. A c of 0 makes the quotient infinite.
  /// </summary>
  public static double CalcTrue(double c, double d_c) {
    var result = 4.0 + 5.35/Math.Pow(c / d_c, 2.0);
    if (IsLogginActive()) {
      WriteCalcTrueToLog(1.0, c, d_c, result);
    }
    return result;
  }
  /// <summary>
  /// Same as the two-argument form, with the whole bracket multiplied by TimesFactor; a factor of 2
  /// turns 25.4 into 50.8.
  /// </summary>
  public static double CalcTrue(double TimesFactor, double c, double d_c) {
    var result = TimesFactor * (4.0 + 5.35/Math.Pow(c / d_c, 2.0));
    if (IsLogginActive()) {
      WriteCalcTrueToLog(TimesFactor, c, d_c, result);
    }
    return result;
  }

  /// <summary>
  /// Kv = 5.35 + 4.0/(c/d_c)². For example, c = 2000 and d_c = 1000 give a ratio of 2, which
  /// squared is 4, so the result is 5.35 + 1.0 = 6.35.
  /// </summary>
  public static double CalcFalse(double c, double d_c) {
    var result = 5.35 + 4.0/Math.Pow(c / d_c, 2.0);
    if (IsLogginActive()) {
      WriteCalcFalseToLog(1.0, c, d_c, result);
    }
    return result;
  }
  /// <summary>
  /// Scales the CalcFalse bracket by TimesFactor and logs the factor alongside the result.
  /// </summary>
  public static double CalcFalse(double TimesFactor, double c, double d_c) {
    var result = TimesFactor * (5.35 + 4.0/Math.Pow(c / d_c, 2.0));
    if (IsLogginActive()) {
      WriteCalcFalseToLog(TimesFactor, c, d_c, result);
    }
    return result;
  }




}
