using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Cantilever moment per unit width: the stub moment V (H + G) / 2 spread over W.
    /// </summary>
    public class EqBasePlateStubCantileverMomentPerWidth : EqEquation
    {
/// <summary>
/// The template brackets V/W first, which matches the left-to-right evaluation in Calc. The result
/// is formatted as MomentPerLength, not as Moment.
/// </summary>
private static void WriteToLog(double TimesFactor, double V, double W, double H, double G, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * (({8}/{9})*({10} + {11})/2.0) = {7} * (({12}/{13})*({14} + {15})/2.0) = {5}{16}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(50), DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBasePlate.DisplayName(73), NomenclatureBasePlate.DisplayName(75),
      NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(31),
      DoubleExtension.ToSmartString(V, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(W, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(G, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.MomentPerLength, "{2}[", "]{2}")}, 1, EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = ({7}/{8})*({9} + {10})/2.0 = ({11}/{12})*({13} + {14})/2.0 = {5}{15}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(50), 
      NomenclatureBasePlate.DisplayName(73), NomenclatureBasePlate.DisplayName(75), NomenclatureBasePlate.DisplayName(35),
      NomenclatureBasePlate.DisplayName(31),
      DoubleExtension.ToSmartString(V, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(W, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(G, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.MomentPerLength, "{2}[", "]{2}")}, 1, EQuationPriority.Medium);
}

//@ <summary>
//@ $$ M_{\textit{lg}}' = V / W * (H + G) / 2 $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>TimesFactor: $T\textrm{F}$</item>
//@ <item>V: Shear in stub $V$</item>
//@ <item>W: Base plate width $W$</item>
//@ <item>H: Web center to center distance $H$</item>
//@ <item>Result: Result $M_{\textit{lg}}'$</item>
//@ </list>
//@ </remarks>
public static double Calc(double TimesFactor, double V, double W, double H, double G)
{
  // Evaluated as ((V / W) * (H + G)) / 2. Example: V = 100, W = 50, H = 200, G = 100 give 2 * 300
  // / 2 = 300. W = 0 produces infinity or NaN instead of throwing.
  double Result = TimesFactor * (V / W * (H + G) / 2);
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, V, W, H, G, Result);
  return Result;
}

//@ <summary>
//@ $$ M_{\textit{lg}}' = V / W * (H + G) / 2 $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>V: Shear in stub $V$</item>
//@ <item>W: Base plate width $W$</item>
//@ <item>H: Web center to center distance $H$</item>
//@ <item>Result: Result $M_{\textit{lg}}'$</item>
//@ </list>
//@ </remarks>
public static double Calc(double V, double W, double H, double G)
{
  // No factor here; 1 is passed only so the shared logger can be used.
  double Result = V / W * (H + G) / 2;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, V, W, H, G, Result);
  return Result;
}
    }
}
