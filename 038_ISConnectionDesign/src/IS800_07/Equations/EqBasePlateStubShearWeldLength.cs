using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear weld length on the stub, in two cases. Condition reports which case applies: CalcTrue
    /// covers the case where it returns true and uses the stub height, and CalcFalse covers the
    /// other case and uses the flange width.
    /// </summary>
    public class EqBasePlateStubShearWeldLength : EqEquation
    {
/// <summary>
/// Logs the axis flag together with the outcome, so the report records which formula follows.
/// </summary>
private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
{
  AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~", NomenclatureBasePlate.DisplayName(39),
      IsMajorAxis.ToString(), System.Convert.ToString(Result)}, "", EQuationPriority.Medium);
}

/// <summary>
/// The substituted values follow the names in the same order: d_s, then k_sTop, then k_sBot.
/// </summary>
private static void WriteCalcTrueToLog(double TimesFactor, double d_s, double k_sTop, double k_sBot, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * ({8} - ({9} + {10})) = {7} * ({11} - ({12} + {13})) = {5}{14}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(41), 
      DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBasePlate.DisplayName(79),
      NomenclatureBasePlate.DisplayName(81), NomenclatureBasePlate.DisplayName(80),
      DoubleExtension.ToSmartString(d_s, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(k_sTop, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(k_sBot, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = {7} - ({8} + {9}) = {10} - ({11} + {12}) = {5}{13}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",
      NomenclatureBasePlate.DisplayName(41), NomenclatureBasePlate.DisplayName(79),
      NomenclatureBasePlate.DisplayName(81), NomenclatureBasePlate.DisplayName(80),
      DoubleExtension.ToSmartString(d_s, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(k_sTop, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(k_sBot, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
}

/// <summary>
/// The constant 2.0 is written into the template text itself, so it has to stay in step with the
/// literal used in CalcFalse.
/// </summary>
private static void WriteCalcFalseToLog(double TimesFactor, double b_fs, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",
      NomenclatureBasePlate.DisplayName(41), DoubleExtension.ToSmartString(TimesFactor, DataType.None),
      NomenclatureBasePlate.DisplayName(13),
      DoubleExtension.ToSmartString(b_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",
      NomenclatureBasePlate.DisplayName(41), NomenclatureBasePlate.DisplayName(13),
      DoubleExtension.ToSmartString(b_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
}

//@ <summary>
//@ $$ if(IsMajorAxis) \Rightarrow?:? $$
//@ </summary>
public static bool Condition(bool IsMajorAxis)
{
  // The result is the input flag unchanged. The call exists so that the branch decision appears in
  // the design report.
  bool Result = IsMajorAxis;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteConditionToLog(IsMajorAxis, Result);
  return Result;
}

//@ <summary>
//@ $$ L_{\textit{bwp}} = d_s - ( k_{sTop} + k_{sBot} ) $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>d_s: Stub height $d_s$</item>
//@ <item>k_sTop: Distance $k_{\textit{sTop}}$</item>
//@ <item>k_sBot: Distance $k_{\textit{sBot}}$</item>
//@ <item>Result: Result $L_{\textit{bwp}}$</item>
//@ </list>
//@ </remarks>
public static double CalcTrue(double d_s, double k_sTop, double k_sBot)
{
  // Removes the top and bottom distances from the stub height. Example: d_s = 300, k_sTop = k_sBot
  // = 20 give 260. If the distances add up to more than d_s, the length comes out negative.
  double Result = d_s - (k_sTop + k_sBot);
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteCalcTrueToLog(1, d_s, k_sTop, k_sBot, Result);
  return Result;
}

//@ <summary>
//@ $$ L_{\textit{bwp}} = d_s - ( k_{sTop} + k_{sBot} ) $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>TimesFactor: $T\textrm{F}$</item>
//@ <item>d_s: Stub height $d_{s}$</item>
//@ <item>k_sTop: Distance $k_{\textit{sTop}}$</item>
//@ <item>k_sBot: Distance $k_{\textit{sBot}}$</item>
//@ <item>Result: Result $L_{\textit{bwp}}$</item>
//@ </list>
//@ </remarks>
public static double CalcTrue(double TimesFactor, double d_s, double k_sTop, double k_sBot)
{
  // Factored form of the same length; the factor scales the whole difference.
  double Result = TimesFactor * (d_s - (k_sTop + k_sBot));
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteCalcTrueToLog(TimesFactor, d_s, k_sTop, k_sBot, Result);
  return Result;
}

//@ <summary>$$ L_{\textit{bwp,IbeamRule}} = 2.0*b_fs $$</summary>
//@ <remarks>
//@ <list type="bullet">
//@ <item>b_fs: Stub flange width $b_{fs}$</item>
//@ <item>Result: Result $L_{\textit{bwp,IbeamRule}}$</item>
//@ </list>
//@ </remarks>
public static double CalcFalse(double b_fs)
{
  // Example: b_fs = 150 gives 300.
  double Result = 2 * b_fs;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteCalcFalseToLog(1, b_fs, Result);
  return Result;
}

//@ <summary>$$ L_{\textit{bwp,IbeamRule}} = 2.0*b_fs $$</summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>TimesFactor: $T\textrm{F}$</listheader>
//@ <item>b_fs: Stub flange width $b_{fs}$</item>
//@ <item>Result: Result $L_{\textit{bwp,IbeamRule}}$</item>
//@ </list>
//@ </remarks>
public static double CalcFalse(double TimesFactor, double b_fs)
{
  // Evaluated as (TimesFactor * 2) * b_fs, which matches the factored product up to rounding.
  double Result = TimesFactor * 2 * b_fs;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteCalcFalseToLog(TimesFactor, b_fs, Result);
  return Result;
}
    }
}
