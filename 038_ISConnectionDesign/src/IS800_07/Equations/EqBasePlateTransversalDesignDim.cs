using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Transversal design dimension: the smaller of B_eff and the plate width b_p, so the result
    /// never exceeds b_p.
    /// </summary>
    public class EqBasePlateTransversalDesignDim : EqEquation
    {
/// <summary>
/// The min arguments in the template appear in the same order that Calc passes them to MathEx.Min.
/// </summary>
private static void WriteToLog(double TimesFactor, double B_eff, double b_p, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(14), DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(14),
      DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(b_p, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(14), NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(14),
      DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(b_p, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
}

//@ <summary>
//@ $$ b_{\textit{trans}} = min( B_{\textit{eff}}; b_p ) $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>TimesFactor: $T\textrm{F}$</item>
//@ <item>B_eff: Tension bolts contribution $B_{\textit{eff}}$</item>
//@ <item>b_p: Base plate width $b_p$</item>
//@ <item>Result: Result $b_{\textit{trans}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double TimesFactor, double B_eff, double b_p)
{
  // Example: B_eff = 180, b_p = 250 give 180, and once B_eff exceeds b_p the plate width governs.
  // The factor scales the chosen minimum, not each argument.
  double Result = TimesFactor * MathEx.Min(new double[] { B_eff, b_p });
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, B_eff, b_p, Result);
  return Result;
}

//@ <summary>
//@ $$ b_{\textit{trans}} = min( B_{\textit{eff}}; b_p ) $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>B_eff: Tension bolts contribution $B_{\textit{eff}}$</item>
//@ <item>b_p: Base plate width $b_p$</item>
//@ <item>Result: Result $b_{\textit{trans}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double B_eff, double b_p)
{
  // Unfactored form.
  double Result = MathEx.Min(new double[] { B_eff, b_p });
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, B_eff, b_p, Result);
  return Result;
}
    }
}
