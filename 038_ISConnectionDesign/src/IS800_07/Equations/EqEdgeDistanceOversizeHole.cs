/*
 * Adjusts an edge distance for an oversize hole as edge + half the standard hole diameter − the
 * oversize hole diameter, optionally scaled by a factor. When logging is active it logs the
 * substitution with a clause label. The plain overload passes 1.0 to the shared logger.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEdgeDistanceOversizeHole : EqEquation
  {
    /// <summary>
    /// Nomen.e appears twice in each array: once as the result symbol at {6} and once as the name
    /// of the input edge.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double edge, double d_hstandard, double d_hoversize, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * ({8} + 0.5*{9} - {10}) "
        + "= {7} * ({11} + 0.5*{12} - {13}) "
        + "= {5}{14}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e), // {6} = {7} * ({8} + 0.5*{9} - {10}) = {7} * ({11} + 0.5*{12} - {13}) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.e), Nomenclature.DisplayName(Nomen.d_hstandard), Nomenclature.DisplayName(Nomen.d_hoversize), 
      edge.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hstandard.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hoversize.ToSmartString(DataType.Length, "{2}[", "]{2}"),
      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.2.4.1", EQuationPriority.High);
      else EqEquation.AddEquationToLog("{6} "
        + "= {7} + 0.5*{8} - {9} "
        + "= {10} + 0.5*{11} - {12} "
        + "= {5}{13}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.e), Nomenclature.DisplayName(Nomen.e), Nomenclature.DisplayName(Nomen.d_hstandard), Nomenclature.DisplayName(Nomen.d_hoversize), // {6} = {7} + 0.5*{8} - {9} = {10} + 0.5*{11} - {12} = {5}
      edge.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hstandard.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hoversize.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.2.4.1", EQuationPriority.High);
    }
    public static double Calc(double TimesFactor, double edge, double d_hstandard, double d_hoversize)
    {
      // Example: edge 30, standard hole 22, oversize hole 26 gives 30 + 11 − 26 = 15, and a factor
      // of 2 scales the whole bracket to 30. Nothing clamps the result, so a large enough oversize
      // hole yields zero or a negative distance.
      double result = TimesFactor * (edge + 0.5 * d_hstandard - d_hoversize);
      if (IsLogginActive()) WriteToLog(TimesFactor, edge, d_hstandard, d_hoversize, result);
      return result;
    }
    public static double Calc(double edge, double d_hstandard, double d_hoversize)
    {
      double result = edge + 0.5 * d_hstandard - d_hoversize;
      if (IsLogginActive()) WriteToLog(1.0, edge, d_hstandard, d_hoversize, result);
      return result;
    }
  }
}
