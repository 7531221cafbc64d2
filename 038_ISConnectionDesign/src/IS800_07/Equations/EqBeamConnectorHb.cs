/*
 * Computes a horizontal force component as N times a cosine value supplied by the caller, with an
 * optional TimesFactor multiplier. When logging is active, it also writes the step to the
 * calculation log. The Calc overload without a factor reports a factor of 1 to WriteToLog, which
 * then uses the template without the factor term when MustApplyTimesFactor says so.
 */
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBeamConnectorHb : EqEquation
    {
private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
{
  // costheta is formatted with DataType.None because it is a plain ratio, while N and the result
  // are shown as forces.
  if(MustApplyTimesFactor(TimesFactor))
    AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBracingLoads.DisplayName(14), DoubleExtension.ToSmartString(TimesFactor, DataType.None), NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(4),
      DoubleExtension.ToSmartString(N, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(costheta, DataType.None),
      DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, 4, EQuationPriority.Medium);
  else
    AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] {"~*s~","~*S~","~Unit1~",
      "~symbol~","~*I~","~*B~",NomenclatureBracingLoads.DisplayName(14),
      NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(4),
      DoubleExtension.ToSmartString(N, DataType.Force, "{2}[", "]{2}"),
      DoubleExtension.ToSmartString(costheta, DataType.None),
      DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, 4, EQuationPriority.Medium);
}

//@ <summary>$$ H_b = N_,\theta*\cos(\theta) $$</summary>
public static double Calc(double TimesFactor, double N, double costheta)
{
  // The caller passes cos θ itself rather than the angle, so no trigonometry runs here. For
  // example, N 100 with costheta 0.5 and factor 1 gives 50.
  double Result = TimesFactor * (N * costheta);
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(TimesFactor, N, costheta, Result);
  return Result;
}

//@ <summary>$$ H_b = N_,\theta*\cos(\theta) $$</summary>
public static double Calc(double N, double costheta)
{
  double Result = N * costheta;
  // Write protocol text
  if (EqEquation.IsLogginActive())
    WriteToLog(1, N, costheta, Result);
  return Result;
}
    }
}
