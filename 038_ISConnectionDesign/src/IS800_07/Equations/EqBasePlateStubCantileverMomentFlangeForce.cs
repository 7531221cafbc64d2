/*
 * Converts a moment per length into a flange force by dividing M_lg by a reduced lever arm, H less
 * half of each flange thickness, with an optional TimesFactor multiplier. Both Calc overloads
 * compute the result first. Then, only when logging is active, they pass the inputs and result to
 * WriteToLog, and the overload without a factor passes 1. WriteToLog picks between two protocol
 * templates, and shows the factor term only when MustApplyTimesFactor returns true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBasePlateStubCantileverMomentFlangeForce : EqEquation
    {
/// <summary>
/// Placeholders 0 to 5 take the six markup tokens at the head of the array, and 6 onward take the
/// nomenclature names and then the formatted numbers. Adding an input therefore shifts every later
/// index in both templates.
/// </summary>
private static void WriteToLog(double TimesFactor, double M_lg, double H, double t_fsTop, double t_fsBot, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * ({8}/({9} - ({10}/2 + {11}/2))) = {7} * ({12}/({13} - ({14}/2 + {15}/2))) = {5}{16}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(59), DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBasePlate.DisplayName(50), NomenclatureBasePlate.DisplayName(35),
      NomenclatureBasePlate.DisplayName(70), NomenclatureBasePlate.DisplayName(69),
      DoubleExtension.ToSmartString(M_lg, DataType.MomentPerLength, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_fsTop, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_fsBot, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = {7}/({8} - ({9}/2 + {10}/2)) = {11}/({12} - ({13}/2 + {14}/2)) = {5}{15}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(59), NomenclatureBasePlate.DisplayName(50), NomenclatureBasePlate.DisplayName(35),
      NomenclatureBasePlate.DisplayName(70), NomenclatureBasePlate.DisplayName(69),
      DoubleExtension.ToSmartString(M_lg, DataType.MomentPerLength, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_fsTop, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_fsBot, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
}

//@ <summary>
//@ $$ F_{\textit{fs}} = M_lg/( H - t_{fsTop}/2-t_{fsBot}/2 ) $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <item>TimesFactor: $T\textrm{F}$</item>
//@ <item>M_lg: Longitudinal moment $M_{\textit{lg}}$</item>
//@ <item>H: Internal moment lever arm $H$</item>
//@ <item>t_fsTop: Stub flange thickness at top $t_{\textit{fstop}}$</item>
//@ <item>t_fsBot: Stub flange thickness at bottom $t_{\textit{fsbot}}$</item>
//@ <item>Result: Result $F_{\textit{fs}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double TimesFactor, double M_lg, double H, double t_fsTop, double t_fsBot)
{
  // Example: M_lg 12, H 300 and flange thicknesses 20 and 16 give a lever arm of 300 - 18 = 282
  // and a result of 12/282, about 0.0426, before the factor. If the two halves add up to H, the
  // double division gives infinity, or NaN when M_lg is also zero, instead of throwing.
  double Result = TimesFactor * (M_lg / (H - ((t_fsTop) / 2.0 + (t_fsBot) / 2.0)));
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, M_lg, H, t_fsTop, t_fsBot, Result);
  return Result;
}

//@ <summary>
//@ $$ F_{\textit{fs}} = M_lg/( H - t_{fsTop}/2-t_{fsBot}/2 ) $$
//@ </summary>
public static double Calc(double M_lg, double H, double t_fsTop, double t_fsBot)
{
  // Same arithmetic as the factored overload, with the factor left out entirely rather than
  // multiplied by 1.
  double Result = (M_lg / (H - ((t_fsTop) / 2.0 + (t_fsBot) / 2.0)));
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, M_lg, H, t_fsTop, t_fsBot, Result);
  return Result;
}
    }
}
