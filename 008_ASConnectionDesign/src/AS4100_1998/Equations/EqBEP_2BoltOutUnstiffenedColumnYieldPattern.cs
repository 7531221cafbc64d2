/*
 * Computes a length Y from five dimensions in two variants and writes the working to the design
 * log. Condition returns its boolean flag unchanged, which decides which variant applies. CalcTrue
 * divides d_10 by a_h in its first term, while CalcFalse divides it by 2*a_h; the other two terms
 * are identical. Each variant has a plain overload and one scaled by TimesFactor, and the plain
 * overloads pass 1 to their log writers. Every public method computes its result first and calls a
 * log writer only when IsLogginActive is true, so logging does not change the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// All members are static and hold no fields. They use the unqualified helpers AddEquationToLog,
  /// IsLogginActive and MustApplyTimesFactor, and each private writer serves exactly one public
  /// method or overload pair.
  /// </summary>
  public class EqBEP_2BoltOutUnstiffenedColumnYieldPattern : EqEquation
  {
    //_______________________________________________________________________________________________
    private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
    {
      // Placeholder numbers index the string array below, so the template prints the display name
      // at index 6, the equals symbol at index 3 and the quoted Result at index 8. Reordering the
      // array without renumbering the template garbles the log line.
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
        new string[] { LogSymbol.Instruction,
          LogSymbol.ConditionOps,
          LogSymbol.Delta,
          LogSymbol.EqualTo,
          LogSymbol.NewLine,
          LogSymbol.DoubleQoute,
          Nomenclature.GeneralKey_BEPTopLimitDistance.DisplayName(),
          BEPTopLimitDistance.ToString(),
          Convert.ToString(Result)},
        string.Empty, EQuationPriority.Low);
    }
    //_______________________________________________________________________________________________
    private static void WriteCalcTrueToLog(
      double TimesFactor, double b_fc, double d_10, double a_h, double s_g, double s_po, double Result)
    {
      // There are two templates because inserting TimesFactor at index 7 shifts every later
      // argument up by one. Each template must keep its own numbering aligned with its own array.
      // Each template prints the formula in symbols, then the formatted values, then the result.
      // In {12}{1}2{1}, the 2 shown between ConditionOps symbols stands for the squared s_po in
      // Math.Pow(s_po, 2).
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = " +
          "{7} * (0.5*{8}*({9}/{10}) + " +
          "(2.0/{11})*({9}*({10} + 0.25*{12}) + 0.5*({12}{1}2{1})) + 0.5*{11}) = " +
          "{7} * (0.5*{13}*({14}/{15}) + " +
          "(2.0/{16})*({14}*({15} + 0.25*{17}) + 0.5*({17}{1}2{1})) + 0.5*{16}) = {5}{18}{5}",
          new string[] { LogSymbol.Instruction,
            LogSymbol.ConditionOps,
            LogSymbol.Delta,
            LogSymbol.EqualTo,
            LogSymbol.NewLine,
            LogSymbol.DoubleQoute,
            Nomenclature.Capacity_Y.DisplayName(),
            TimesFactor.ToSmartString(),
            Nomenclature.DimensionName_b.DisplayName(),
            Nomenclature.DimensionName_d.DisplayName(),
            Nomenclature.DimensionName_a.DisplayName(),
            Nomenclature.DimensionName_s.DisplayName(),
            Nomenclature.DimensionName_p.DisplayName(),
            b_fc.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            d_10.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            a_h.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_g.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_po.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            Result.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat)
          },
          "DG. 12 p. 41", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = " +
          "0.5*{7}*({8}/{9}) + " +
          "(2.0/{10})*({8}*({9} + 0.25*{11}) + 0.5*({11}{1}2{1})) + 0.5*{10} = " +
          "0.5*{12}*({13}/{14}) + " +
          "(2.0/{15})*({13}*({14} + 0.25*{16}) + 0.5*({16}{1}2{1})) + 0.5*{15} = {5}{17}{5}",
          new string[] { LogSymbol.Instruction,
            LogSymbol.ConditionOps,
            LogSymbol.Delta,
            LogSymbol.EqualTo,
            LogSymbol.NewLine,
            LogSymbol.DoubleQoute,
            Nomenclature.Capacity_Y.DisplayName(),
            Nomenclature.DimensionName_b.DisplayName(),
            Nomenclature.DimensionName_d.DisplayName(),
            Nomenclature.DimensionName_a.DisplayName(),
            Nomenclature.DimensionName_s.DisplayName(),
            Nomenclature.DimensionName_p.DisplayName(),
            b_fc.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            d_10.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            a_h.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_g.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_po.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            Result.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat)
          },
          "DG. 12 p. 41", EQuationPriority.Low);
    }
    //_______________________________________________________________________________________________
    private static void WriteCalcFalseToLog(
      double TimesFactor, double b_fc, double d_10, double a_h, double s_g, double s_po, double Result)
    {
      // This matches the CalcTrue writer except in the first term, where the divisor is 2.0 times
      // a, mirroring CalcFalse. If the shared second or third term of the formula changes, all
      // four templates in both writers must be edited to match.
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = " +
          "{7} * (0.5*{8}*({9}/(2.0*{10})) + " +
          "(2.0/{11})*({9}*({10} + 0.25*{12}) + 0.5*({12}{1}2{1})) + 0.5*{11}) = " +
          "{7} * (0.5*{13}*({14}/(2.0*{15})) + " +
          "(2.0/{16})*({14}*({15} + 0.25*{17}) + 0.5*({17}{1}2{1})) + 0.5*{16}) = {5}{18}{5}",
          new string[] { LogSymbol.Instruction,
            LogSymbol.ConditionOps,
            LogSymbol.Delta,
            LogSymbol.EqualTo,
            LogSymbol.NewLine,
            LogSymbol.DoubleQoute,
            Nomenclature.Capacity_Y.DisplayName(),
            TimesFactor.ToSmartString(),
            Nomenclature.DimensionName_b.DisplayName(),
            Nomenclature.DimensionName_d.DisplayName(),
            Nomenclature.DimensionName_a.DisplayName(),
            Nomenclature.DimensionName_s.DisplayName(),
            Nomenclature.DimensionName_p.DisplayName(),
            b_fc.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            d_10.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            a_h.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_g.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_po.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            Result.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat)
          },
          "DG. 12 p. 41", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = " +
          "0.5*{7}*({8}/(2.0*{9})) + " +
          "(2.0/{10})*({8}*({9} + 0.25*{11}) + 0.5*({11}{1}2{1})) + 0.5*{10} = " +
          "0.5*{12}*({13}/(2.0*{14})) + " +
          "(2.0/{15})*({13}*({14} + 0.25*{16}) + 0.5*({16}{1}2{1})) + 0.5*{15} = {5}{17}{5}",
          new string[] { LogSymbol.Instruction,
            LogSymbol.ConditionOps,
            LogSymbol.Delta,
            LogSymbol.EqualTo,
            LogSymbol.NewLine,
            LogSymbol.DoubleQoute,
            Nomenclature.Capacity_Y.DisplayName(),
            Nomenclature.DimensionName_b.DisplayName(),
            Nomenclature.DimensionName_d.DisplayName(),
            Nomenclature.DimensionName_a.DisplayName(),
            Nomenclature.DimensionName_s.DisplayName(),
            Nomenclature.DimensionName_p.DisplayName(),
            b_fc.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            d_10.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            a_h.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_g.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            s_po.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat),
            Result.ToSmartString(DataType.Length, LogSymbol.StartFormat, LogSymbol.EndFormat)
          },
          "DG. 12 p. 41", EQuationPriority.Low);
    }
    //_______________________________________________________________________________________________
    public static bool Condition(bool BEPTopLimitDistance)
    {
      // The flag passes straight through, so Result is true exactly when BEPTopLimitDistance is
      // true. The method's only added effect is recording that outcome in the log.
      bool Result = BEPTopLimitDistance;
      //--------------------------------------
      if (IsLogginActive())
        WriteConditionToLog(BEPTopLimitDistance, Result);
      //--------------------------------------
      return Result;
    }
    //_______________________________________________________________________________________________
    public static double CalcTrue(double b_fc, double d_10, double a_h, double s_g, double s_po)
    {
      // The literal 2 is promoted to double, so 2 / s_g is real division, evaluated left to right
      // as (2/s_g) times the bracket. Worked example with b_fc=200, d_10=100, a_h=50, s_g=100 and
      // s_po=40. The first term is 0.5*200*(100/50)=200. The second is
      // 0.02*(100*(50+10)+0.5*1600)=0.02*6800=136. The third is 50, so Y=386. A zero a_h or s_g
      // yields infinity or NaN under double arithmetic rather than throwing.
      double Result = (0.5 * b_fc * (d_10 / a_h)) + (2 / s_g * (d_10 * (a_h + (0.25 * s_po)) + 0.5 * Math.Pow(s_po, 2))) + 0.5 * s_g;
      //--------------------------------------
      if (IsLogginActive())
        WriteCalcTrueToLog(1, b_fc, d_10, a_h, s_g, s_po, Result);
      //--------------------------------------
      return Result;
    }
    //_______________________________________________________________________________________________
    public static double CalcTrue(
      double TimesFactor, double b_fc, double d_10, double a_h, double s_g, double s_po)
    {
      // TimesFactor multiplies the whole expression. The overload without a factor gives the same
      // value as this one with TimesFactor = 1.
      double Result = TimesFactor * ((0.5 * b_fc * (d_10 / a_h)) + (2 / s_g * (d_10 * (a_h + (0.25 * s_po)) + 0.5 * Math.Pow(s_po, 2))) + 0.5 * s_g);
      //--------------------------------------
      if (IsLogginActive())
        WriteCalcTrueToLog(TimesFactor, b_fc, d_10, a_h, s_g, s_po, Result);
      //--------------------------------------
      return Result;
    }
    //_______________________________________________________________________________________________
    public static double CalcFalse(double b_fc, double d_10, double a_h, double s_g, double s_po)
    {
      // Only the first term differs from CalcTrue: d_10 is divided by 2*a_h. For the same inputs,
      // the result is therefore lower by 0.25*b_fc*d_10/a_h. With the CalcTrue example values, the
      // first term drops from 200 to 100, giving Y=286 instead of 386.
      double Result = (0.5 * b_fc * (d_10 / (2 * a_h))) + (2 / s_g * (d_10 * (a_h + (0.25 * s_po)) + 0.5 * Math.Pow(s_po, 2))) + 0.5 * s_g;
      //--------------------------------------
      if (IsLogginActive())
        WriteCalcFalseToLog(1, b_fc, d_10, a_h, s_g, s_po, Result);
      //--------------------------------------
      return Result;
    }
    //_______________________________________________________________________________________________
    public static double CalcFalse(
      double TimesFactor, double b_fc, double d_10, double a_h, double s_g, double s_po)
    {
      // TimesFactor multiplies the whole expression, as in the factored CalcTrue.
      double Result = TimesFactor * ((0.5 * b_fc * (d_10 / (2 * a_h))) + (2 / s_g * (d_10 * (a_h + (0.25 * s_po)) + 0.5 * Math.Pow(s_po, 2))) + 0.5 * s_g);
      //--------------------------------------
      if (IsLogginActive())
        WriteCalcFalseToLog(TimesFactor, b_fc, d_10, a_h, s_g, s_po, Result);
      //--------------------------------------
      return Result;
    }
    //_______________________________________________________________________________________________
  }
}
