/*
 * Computes a moment as the force V_bUFM times the eccentricity e_load, optionally multiplied by
 * TimesFactor, and logs the step with its symbols and values when logging is active. Both Calc
 * overloads compute first and log afterwards, so the logged result is the same value that is
 * returned. The overload without a factor reports a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBeamConnectorMb : EqEquation
    {
private static void WriteToLog(double TimesFactor, double V_bUFM, double e_load, double Result)
{
  // The two templates differ only in whether the factor and the parentheses around the product are
  // printed.
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBracingLoads.DisplayName(22),
      DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBracingLoads.DisplayName(34), NomenclatureBracingLoads.DisplayName(9),
      DoubleExtension.ToSmartString(V_bUFM, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(e_load, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}, 4, EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBracingLoads.DisplayName(22),
      NomenclatureBracingLoads.DisplayName(34), NomenclatureBracingLoads.DisplayName(9),
      DoubleExtension.ToSmartString(V_bUFM, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(e_load, DataType.Length, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}, 4, EQuationPriority.Medium);
}

//@ <summary>$$ M_{b,UFM} = V_{b,UFM}*e_load $$</summary>
public static double Calc(double TimesFactor, double V_bUFM, double e_load)
{
  // Example: V_bUFM 40 with e_load 75 gives 3000, and a TimesFactor of 1.5 makes it 4500. A zero
  // in either input gives zero.
  double Result = TimesFactor * (V_bUFM * e_load);
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, V_bUFM, e_load, Result);
  return Result;
}

//@ <summary>$$ M_{b,UFM} = V_{b,UFM}*e_load $$</summary>
public static double Calc(double V_bUFM, double e_load)
{
  double Result = V_bUFM * e_load;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, V_bUFM, e_load, Result);
  return Result;
}
    }
}
