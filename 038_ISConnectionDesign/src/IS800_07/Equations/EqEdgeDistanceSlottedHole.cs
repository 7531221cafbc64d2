/*
 * Adjusts an edge distance for a slotted hole as edge − half the slotted hole dimension + half the
 * standard hole diameter, optionally scaled by a factor. When logging is active it logs the
 * substitution with a clause label. It mirrors the oversize-hole equation, except that here the
 * larger hole term is the one halved and subtracted. The plain overload passes 1.0 to the shared
 * logger.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEdgeDistanceSlottedHole : EqEquation
  {
    /// <summary>
    /// Array order matters: names at {8}–{10} and values at {11}–{13} follow the order edge,
    /// slotted, standard. That reverses the order of the two hole arguments in the oversize-hole
    /// logger.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double edge, double d_hslotted, double d_hstandard, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * ({8} - 0.5*{9} + 0.5*{10}) "
        + "= {7} * ({11} - 0.5*{12} + 0.5*{13}) "
        + "= {5}{14}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e), // {6} = {7} * ({8} - 0.5*{9} + 0.5*{10}) = {7} * ({11} - 0.5*{12} + 0.5*{13}) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.e), Nomenclature.DisplayName(Nomen.d_hslotted), Nomenclature.DisplayName(Nomen.d_hstandard),
      edge.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hslotted.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hstandard.ToSmartString(DataType.Length, "{2}[", "]{2}"),
      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.2.4.1", EQuationPriority.High);
      else EqEquation.AddEquationToLog("{6} "
        + "= {7} - 0.5*{8} + 0.5*{9} "
        + "= {10} - 0.5*{11} + 0.5*{12} "
        + "= {5}{13}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e), Nomenclature.DisplayName(Nomen.e), Nomenclature.DisplayName(Nomen.d_hslotted), Nomenclature.DisplayName(Nomen.d_hstandard), // {6} = {7} - 0.5*{8} + 0.5*{9} = {10} - 0.5*{11} + 0.5*{12} = {5}
      edge.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hslotted.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hstandard.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.2.4.1", EQuationPriority.High);
    }
    public static double Calc(double TimesFactor, double edge, double d_hslotted, double d_hstandard)
    {
      // Example: edge 30, slotted 40, standard 22 gives 30 − 20 + 11 = 21. A slot longer than
      // 2*edge + standard (82 here) makes the result negative, and nothing clamps it.
      double result = TimesFactor  * (edge - 0.5 * d_hslotted + 0.5 * d_hstandard);
      if (IsLogginActive()) WriteToLog(TimesFactor, edge, d_hslotted, d_hstandard, result);
      return result;
    }
    public static double Calc(double edge, double d_hslotted, double d_hstandard)
    {
      double result = edge - 0.5 * d_hslotted + 0.5 * d_hstandard;
      if (IsLogginActive()) WriteToLog(1.0, edge, d_hslotted, d_hstandard, result);
      return result;
    }
  }
}
