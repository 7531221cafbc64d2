using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment on the stub cantilever: half the shear times (H + G). Both overloads share one logger
    /// and return the computed value whether or not logging is on.
    /// </summary>
    public class EqBasePlateStubCantileverMoment : EqEquation
    {
/// <summary>
/// When MustApplyTimesFactor accepts the factor, it is printed at {7} ahead of both the named and
/// the substituted formula. The first six array entries are tokens the template refers to by index,
/// so inserting an entry shifts every later placeholder.
/// </summary>
private static void WriteToLog(double TimesFactor, double V, double H, double G, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * ({8}*({9} + {10})/2.0) = {7} * ({11}*({12} + {13})/2.0) = {5}{14}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(51), 
      DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBasePlate.DisplayName(73), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(31),
      DoubleExtension.ToSmartString(V, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(G, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}, 1, EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = {7}*({8} + {9})/2.0 = {10}*({11} + {12})/2.0 = {5}{13}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(51),
      NomenclatureBasePlate.DisplayName(73), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(31),
      DoubleExtension.ToSmartString(V, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(G, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}, 1, EQuationPriority.Medium);
}

//@ <summary>
//@ $$ M_{\textit{stub,cant}} = V * (H + G) / 2 $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>TimesFactor: $T\textrm{F}$</item>
//@ <item>V: Shear in stub $V$</item>
//@ <item>H: Horizontal distance $H$</item>
//@ <item>Result: Result $M_{\textit{stub,cant}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double TimesFactor, double V, double H, double G)
{
  // The factor scales the whole moment. Example: V = 100, H = 200, G = 100 give 100 * 300 / 2 =
  // 15000, and a factor of 1.5 gives 22500.
  double Result = TimesFactor * (V * (H + G) / 2);
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, V, H, G, Result);
  return Result;
}

//@ <summary>
//@ $$ M_{\textit{stub,cant}} = V * (H + G) / 2 $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>V: Shear in stub $V$</item>
//@ <item>H: Horizontal distance $H$</item>
//@ <item>Result: Result $M_{\textit{stub,cant}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double V, double H, double G)
{
  // Passing 1 to the logger lets it reuse the shared template; no factor enters Result.
  double Result = V * (H + G) / 2;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, V, H, G, Result);
  return Result;
}
    }
}
