/*
 * Picks and evaluates one of two expressions in the ratio L_c/d. Condition tests whether L_c/d is
 * at most 1. CalcTrue gives 2*L_c/d and CalcFalse gives 1 + L_c/d, named for the two outcomes of
 * that test. Each public method computes its value first. Then, only while
 * EqEquation.IsLogginActive() is true, it passes its inputs and result to a private writer that
 * formats a line for the inherited equation log. The factored overloads scale the result by
 * TimesFactor. The unfactored ones pass 1.0 to the writer instead.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor : EqEquation
  {
    private static void WriteConditionToLog(double L_c, double d, bool Result)
    {
      // Placeholders {0} to {5} refer to the six shared tokens at the head of the array, and {6}
      // onward refer to the later entries in order. Inserting a display name or a value therefore
      // means renumbering every later placeholder in the template string.
      EqEquation.AddEquationToLog("{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(154), NomenclatureMembers.DisplayName(56), L_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), d.ToSmartString(DataType.Double, "{2}[", "]{2}"), System.Convert.ToString(Result) }, "", EQuationPriority.Medium);
    }

    private static void WriteCalcTrueToLog(double TimesFactor, double L_c, double d, double Result)
    {
      // The template prints TimesFactor as a leading multiplier only when MustApplyTimesFactor
      // accepts it; otherwise the line shows the bare formula.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(96), TimesFactor.ToSmartString(DataType.Factor), NomenclatureMembers.DisplayName(154), NomenclatureMembers.DisplayName(56), L_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), d.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor) }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(96), NomenclatureMembers.DisplayName(154), NomenclatureMembers.DisplayName(56), L_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), d.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor) }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// Uses the same display names and argument order as WriteCalcTrueToLog, with 1 + L_c/d in
    /// place of 2*L_c/d.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double L_c, double d, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * (1 + {8}/{9}) = {7} * (1 + {10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(96), TimesFactor.ToSmartString(DataType.Factor), NomenclatureMembers.DisplayName(154), NomenclatureMembers.DisplayName(56), L_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), d.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor) }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = 1 + {7}/{8} = 1 + {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(96), NomenclatureMembers.DisplayName(154), NomenclatureMembers.DisplayName(56), L_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), d.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor) }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// Returns true when L_c/d does not exceed 1 plus the MathEx.ZERO tolerance, so a ratio
    /// slightly above 1 from rounding still counts as true. Example: L_c = 100 and d = 200 give
    /// 0.5, which is true. With d = 0 the double division yields +Infinity for a positive L_c or
    /// NaN for 0/0, and both compare false.
    /// </summary>
    public static bool Condition(double L_c, double d)
    {
      bool flag = L_c / d <= 1.0 + MathEx.ZERO;
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.WriteConditionToLog(L_c, d, flag);
      return flag;
    }

    public static double CalcTrue(double L_c, double d)
    {
      // Example: L_c = 100 and d = 200 give 2*100/200 = 1.0. At L_c/d = 1 this and CalcFalse both
      // give 2, so the two branches meet at the boundary that Condition tests.
      double result = 2.0 * L_c / d;
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.WriteCalcTrueToLog(1.0, L_c, d, result);
      return result;
    }

    public static double CalcTrue(double TimesFactor, double L_c, double d)
    {
      // Equals the two-argument result scaled by TimesFactor. Example: TimesFactor = 1.5 with L_c
      // = 100 and d = 200 gives 1.5.
      double result = TimesFactor * 2.0 * L_c / d;
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.WriteCalcTrueToLog(TimesFactor, L_c, d, result);
      return result;
    }

    public static double CalcFalse(double L_c, double d)
    {
      // Example: L_c = 300 and d = 200, for which Condition is false, give 1 + 1.5 = 2.5.
      double result = 1.0 + L_c / d;
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.WriteCalcFalseToLog(1.0, L_c, d, result);
      return result;
    }

    public static double CalcFalse(double TimesFactor, double L_c, double d)
    {
      // The factor multiplies the whole sum, not just the ratio. Example: TimesFactor = 2 with L_c
      // = 300 and d = 200 gives 2 * 2.5 = 5.
      double result = TimesFactor * (1.0 + L_c / d);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor.WriteCalcFalseToLog(TimesFactor, L_c, d, result);
      return result;
    }
  }
}
