/*
 * Computes the smaller of two clearances, a_e1 less one millimetre and s_p less half of d_h less
 * one millimetre, optionally scales that by a times factor, and logs the formula. The millimetre
 * is built from GlobalUnitSystem.Length.mm rather than written as a bare 1.0. Calc computes Result
 * first and writes the log only while IsLogginActive is true; the unfactored overload passes 1.
 */
using MathExtensions;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBraceEdgeDistanceTearout:EqEquation
  {
    /// <summary>
    /// The templates print the subtracted amount as a literal 1.0 with a millimetre unit rather
    /// than the value of GlobalUnitSystem.Length.mm, so a change to that constant in Calc needs the
    /// same change in both templates. The first six strings fill {0} to {5}, then three symbols and
    /// three values follow in a_e1, s_p, d_h order.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double a_e1, double s_p, double d_h, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (Min({8} - 1.0 {2}[mm]{2}, {9} - 0.5*{10} - 1.0 {2}[mm]{2})) = {7} * (Min({11} - 1.0 {2}[mm]{2}, {12} - 0.5*{13} - 1.0 {2}[mm]{2})) = {5}{14}{5}", new string[] {
                                              "~*s~",
                                              "~*S~",
                                              "~Unit1~",
                                              "~symbol~",
                                              "~*I~",
                                              "~*B~",
                                              NomenclatureMembers.DisplayName(6),
                                              TimesFactor.ToSmartString(DataType.Integer),
                                              NomenclatureMembers.DisplayName(7),
                                              NomenclatureMembers.DisplayName(296),
                                              NomenclatureMembers.DisplayName(66),
                                              a_e1.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              s_p.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              d_h.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Millimeter, "{2}[", "]{2}")}, "", EQuationPriority.High);
      }
      else
        AddEquationToLog("{6} = Min({7} - 1.0 {2}[mm]{2}, {8} - 0.5*{9} - 1.0 {2}[mm]{2}) = Min({10} - 1.0 {2}[mm]{2}, {11} - 0.5*{12} - 1.0 {2}[mm]{2}) = {5}{13}{5}", new string[] {
                                              "~*s~",
                                              "~*S~",
                                              "~Unit1~",
                                              "~symbol~",
                                              "~*I~",
                                              "~*B~",
                                              NomenclatureMembers.DisplayName(6),
                                              NomenclatureMembers.DisplayName(7),
                                              NomenclatureMembers.DisplayName(296),
                                              NomenclatureMembers.DisplayName(66),
                                              a_e1.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              s_p.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              d_h.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Millimeter, "{2}[", "]{2}") }, "", EQuationPriority.High);
    }

    /// <summary>
    /// Example, with lengths in millimetres and GlobalUnitSystem.Length.mm equal to one millimetre:
    /// a_e1 40, s_p 60 and d_h 22 give Min(39, 60 - 11 - 1 = 48) = 39. The result goes negative
    /// when either clearance is under one millimetre, and nothing here prevents that.
    /// </summary>
    public static double Calc(double TimesFactor, double a_e1, double s_p, double d_h)
    {
      double Result = TimesFactor * (MathEx.Min(new double[] { a_e1 - 1.0 * GlobalUnitSystem.Length.mm
                               , s_p - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm }));

      if (IsLogginActive()) WriteToLog(TimesFactor, a_e1, s_p, d_h, Result);

      return Result;
    }

    /// <summary>
    /// Repeats the factored computation without the factor; both overloads must keep the same two
    /// candidates in step.
    /// </summary>
    public static double Calc(double a_e1, double s_p, double d_h)
    {
      double Result = (MathEx.Min(new double[] { a_e1 - 1.0 * GlobalUnitSystem.Length.mm
                               , s_p - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm }));

      if (IsLogginActive()) WriteToLog(1, a_e1, s_p, d_h, Result);

      return Result;
    }
  }
}
