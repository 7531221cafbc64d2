using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design resistance of the stub flange plate: the flange area b_fs * t_fs at yield stress,
    /// divided by the partial safety factor gamma_m0.
    /// </summary>
    public class EqBasePlateStubPlateResistance : EqEquation
    {
/// <summary>
/// gamma_m0 is formatted as a plain number with DataType.None, while the dimensional inputs and the
/// result carry unit markers.
/// </summary>
private static void WriteToLog(double TimesFactor, double b_fs, double t_fs, double f_ys, double gamma_m0, double Result)
{
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(61),
      DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBasePlate.DisplayName(13), NomenclatureBasePlate.DisplayName(68),
      NomenclatureBasePlate.DisplayName(29), NomenclatureBasePlate.DisplayName(32),
      DoubleExtension.ToSmartString(b_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(f_ys, DataType.Stress, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(gamma_m0, DataType.None), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBasePlate.DisplayName(61), NomenclatureBasePlate.DisplayName(13),
      NomenclatureBasePlate.DisplayName(68), NomenclatureBasePlate.DisplayName(29), NomenclatureBasePlate.DisplayName(32),
      DoubleExtension.ToSmartString(b_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(t_fs, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(f_ys, DataType.Stress, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(gamma_m0, DataType.None), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
}

//@ <summary>
//@ $$ F_{\textit{s}} = b_{fs} * t_{fs} * f_{ys} / \gamma_{m0} $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>TimesFactor: $T\textrm{F}$</listheader>
//@ <item>b_fs: Stub flange width $b_{fs}$</item>
//@ <item>t_fs: Stub flange thickness $t_{fs}$</item>
//@ <item>f_ys: Material yield strength $f_{ys}$</item>
//@ <item>gamma_m0: IS800 material factors $\gamma_{m0}$</item>
//@ <item>Result: Result $F_{\textit{s}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double TimesFactor, double b_fs, double t_fs, double f_ys, double gamma_m0)
{
  // Example: b_fs = 200, t_fs = 10, f_ys = 250, gamma_m0 = 1.1 give 500000 / 1.1 ≈ 454545. The
  // inputs must share one consistent unit system. gamma_m0 = 0 yields infinity instead of an
  // exception.
  double Result = TimesFactor * (b_fs * t_fs * f_ys / gamma_m0);
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, b_fs, t_fs, f_ys, gamma_m0, Result);
  return Result;
}

//@ <summary>
//@ $$ F_{\textit{s}} = b_{fs} * t_{fs} * f_{ys} / \gamma_{m0} $$
//@ </summary>
//@ <remarks>
//@ <list type="bullet">
//@ <listheader>b_fs: Stub flange width $b_{fs}$</listheader>
//@ <item>t_fs: Stub flange thickness $t_{fs}$</item>
//@ <item>f_ys: Material yield strength $f_{ys}$</item>
//@ <item>gamma_m0: IS800 material factors $\gamma_{m0}$</item>
//@ <item>Result: Result $F_{\textit{s}}$</item>
//@ </list>
//@ </remarks>
public static double Calc(double b_fs, double t_fs, double f_ys, double gamma_m0)
{
  // Identical to the factored overload, apart from the factor.
  double Result = b_fs * t_fs * f_ys / gamma_m0;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, b_fs, t_fs, f_ys, gamma_m0, Result);
  return Result;
}
    }
}
