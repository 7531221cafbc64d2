/*
 * Works out a length limit with two branches. Condition passes the beam-to-girder flag through
 * unchanged and logs it. The caller then uses CalcTrue, which takes the smallest of e_1b, p/2 and
 * 5d, or CalcFalse, which drops e_1b and takes the smaller of p/2 and 5d. Each calculation has a
 * factor overload and a plain one that passes 1.0 to the same logger. The class holds no state, so
 * the caller must pick the branch that matches Condition's result.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqDistanceToTheBottomEndOfTheSupportingMember : EqEquation
  {
    /// <summary>
    /// Logs the flag's name, its value as text and the result, with an empty reference label and
    /// Medium priority, as the two calculation loggers do.
    /// </summary>
    private static void WriteConditionToLog(bool IsBeamToGirder, bool Result)
    {
      EqEquation.AddEquationToLog("{6}"
        + "{3} ® "
        + "{3}{5}{8}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.IsBeamToGirder), 
      IsBeamToGirder.ToString(), Convert.ToString(Result)}, "", EQuationPriority.Medium);
    }
    /// <summary>
    /// The result sits at {14} in the factored template and at {13} in the plain one. The factored
    /// array inserts the factor at index 7, which pushes every later entry one place along.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double e_1b, double p, double d, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * (min({8}, {9}/2.0, 5.0*{10})) "
        + "= {7} * (min({11}, {12}/2.0, 5.0*{13})) "
        + "= {5}{14}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e_b1), // {6} = {7} * (min({8}, {9}/2.0, 5.0*{10})) = {7} * (min({11}, {12}/2.0, 5.0*{13})) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.e_1b), Nomenclature.DisplayName(Nomen.p), Nomenclature.DisplayName(Nomen.d_bolt), e_1b.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
      p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
      else EqEquation.AddEquationToLog("{6} "
        + "= min({7}, {8}/2.0, 5.0*{9}) "
        + "= min({10}, {11}/2.0, 5.0*{12}) "
        + "= {5}{13}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e_b1), Nomenclature.DisplayName(Nomen.e_1b), Nomenclature.DisplayName(Nomen.p), Nomenclature.DisplayName(Nomen.d_bolt), // {6} = min({7}, {8}/2.0, 5.0*{9}) = min({10}, {11}/2.0, 5.0*{12}) = {5}
      e_1b.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
    }
    /// <summary>
    /// Same layout as WriteCalcTrueToLog, but without the e_1b name and value.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double p, double d, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * (min({8}/2.0, 5.0*{9})) "
        + "= {7} * (min({10}/2.0, 5.0*{11})) "
        + "= {5}{12}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e_b1), // {6} = {7} * (min({8}/2.0, 5.0*{9})) = {7} * (min({10}/2.0, 5.0*{11})) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.p), Nomenclature.DisplayName(Nomen.d_bolt), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
      d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
      else EqEquation.AddEquationToLog("{6} "
        + "= min({7}/2.0, 5.0*{8}) "
        + "= min({9}/2.0, 5.0*{10}) "
        + "= {5}{11}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e_b1), Nomenclature.DisplayName(Nomen.p), Nomenclature.DisplayName(Nomen.d_bolt), // {6} = min({7}/2.0, 5.0*{8}) = min({9}/2.0, 5.0*{10}) = {5}
      p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
    }
    /// <summary>
    /// Returns the flag unchanged; its only work is recording it in the log, so callers can branch
    /// on either the flag or this return value.
    /// </summary>
    public static bool Condition(bool IsBeamToGirder)
    {
      bool result = IsBeamToGirder;
      if (IsLogginActive()) WriteConditionToLog(IsBeamToGirder, result);
      return result;
    }
    public static double CalcTrue(double e_1b, double p, double d)
    {
      // Example: e_1b 30, p 70, d 20 gives min(30, 35, 100) = 30.
      double result = MathEx.Min(e_1b, p / 2.0, 5.0 * d);
      if (IsLogginActive()) WriteCalcTrueToLog(1.0, e_1b, p, d, result);
      return result;
    }
    public static double CalcTrue(double TimesFactor, double e_1b, double p, double d)
    {
      // The factor multiplies the minimum, not each term: a factor of 2 with the same inputs gives
      // 60.
      double result = TimesFactor * (MathEx.Min(e_1b, p / 2.0, 5.0 * d));
      if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, e_1b, p, d, result);
      return result;
    }
    public static double CalcFalse(double p, double d)
    {
      // Example: p 70, d 5 gives min(35, 25) = 25. With no e_1b cap, the result grows with p until
      // 5d takes over.
      double result = MathEx.Min(p / 2.0, 5.0 * d);
      if (IsLogginActive()) WriteCalcFalseToLog(1.0, p, d, result);
      return result;
    }
    public static double CalcFalse(double TimesFactor, double p, double d)
    {
      double result = TimesFactor * (MathEx.Min(p / 2.0, 5.0 * d));
      if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, p, d, result);
      return result;
    }
  }
}
