using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Weld length along the stub flanges: the flange width counted twice, less the web thickness.
    /// </summary>
    public class EqBasePlateStubFlangeWeldLength : EqEquation
    {
/// <summary>
/// The names and values for the flange width ({8} and {10}) appear twice in the template, while the
/// array holds each only once.
/// </summary>
private static void WriteToLog(double TimesFactor, double b_fs, double t_ws, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * ({8} + {8} - {9}) = {7} * ({10} + {10} - {11}) = {5}{12}{5}", new string[] {"~*s~","~*S~",
      "~Unit1~","~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(41), DoubleExtension.ToSmartString(TimesFactor, DataType.None),
      NomenclatureBasePlate.DisplayName(13), NomenclatureBasePlate.DisplayName(72),
      DoubleExtension.ToSmartString(b_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_ws, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = {7} + {7} - {8} = {9} + {9} - {10} = {5}{11}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(41),
      NomenclatureBasePlate.DisplayName(13), NomenclatureBasePlate.DisplayName(72),
      DoubleExtension.ToSmartString(b_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_ws, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
}

//@ <summary>
//@ $$ L_{\textit{ws}} = b_{fs} + b_{fs} - t_{ws} $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>TimesFactor: $T\textrm{F}$</item>
//@ <item>b_fs: Stub flange width $b_{fs}$</item>
//@ <item>t_ws: Stub web thickness $t_{ws}$</item>
//@ <item>Result: Result $L_{\textit{ws}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double TimesFactor, double b_fs, double t_ws)
{
  // Example: b_fs = 150, t_ws = 10 give 150 + 150 - 10 = 290. The value is returned without a
  // range check, so a web thicker than twice the flange width gives a negative length.
  double Result = TimesFactor * (b_fs + b_fs - t_ws);
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, b_fs, t_ws, Result);
  return Result;
}

//@ <summary>
//@ $$ L_{\textit{ws}} = b_{fs} + b_{fs} - t_{ws} $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>Variables</listheader>
//@ <item>b_fs: Stub flange width $b_{fs}$</item>
//@ <item>t_ws: Stub web thickness $t_{ws}$</item>
//@ <item>Result: Result $L_{\textit{ws}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double b_fs, double t_ws)
{
  // Unfactored form of the same length.
  double Result = b_fs + b_fs - t_ws;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, b_fs, t_ws, Result);
  return Result;
}
    }
}
