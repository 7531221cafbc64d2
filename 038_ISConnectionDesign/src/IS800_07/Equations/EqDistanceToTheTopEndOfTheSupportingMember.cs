/*
 * Caps a length at the smaller of e_1t and five times d, optionally scaled by a factor, and logs
 * the substituted expression when logging is active. The plain Calc passes 1.0, so both overloads
 * share one logger.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqDistanceToTheTopEndOfTheSupportingMember : EqEquation
  {
    /// <summary>
    /// The factored template has one more array entry, the factor at index 7. Its value
    /// placeholders therefore start at {10} and the result sits at {12}, against {9} and {11} in
    /// the plain form.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double e_1t, double d, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
        + "= {7} * (min({8}, 5.0*{9})) "
        + "= {7} * (min({10}, 5.0*{11})) "
        + "= {5}{12}{5}", new string[] { 
          "~*s~", "~*S~", 
          "~Unit1~", "~symbol~", "~*I~", // unit
          "~*B~", Nomenclature.DisplayName(Nomen.e_t), // {6} = {7} * (min({8}, 5.0*{9})) = {7} * (min({10}, 5.0*{11})) = {5}
          TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.e_1t), Nomenclature.DisplayName(Nomen.d_bolt), e_1t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 
          "", EQuationPriority.Medium);
      else EqEquation.AddEquationToLog("{6} "
        + "= min({7}, 5.0*{8}) "
        + "= min({9}, 5.0*{10}) "
        + "= {5}{11}{5}", new string[] { 
          "~*s~", "~*S~", 
          "~Unit1~", "~symbol~", "~*I~", // unit
          "~*B~", Nomenclature.DisplayName(Nomen.e_t), Nomenclature.DisplayName(Nomen.e_1t), Nomenclature.DisplayName(Nomen.d_bolt), // {6} = min({7}, 5.0*{8}) = min({9}, 5.0*{10}) = {5}
          e_1t.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 
          "", EQuationPriority.Medium);
    }
    public static double Calc(double TimesFactor, double e_1t, double d)
    {
      // Example: e_1t 40, d 6 gives min(40, 30) = 30; a factor of 1.5 gives 45.
      double result = TimesFactor * (MathEx.Min(e_1t, 5.0 * d));
      if (IsLogginActive()) WriteToLog(TimesFactor, e_1t, d, result);
      return result;
    }
    public static double Calc(double e_1t, double d)
    {
      double result = MathEx.Min(e_1t, 5.0 * d);
      if (IsLogginActive()) WriteToLog(1.0, e_1t, d, result);
      return result;
    }
  }
}
