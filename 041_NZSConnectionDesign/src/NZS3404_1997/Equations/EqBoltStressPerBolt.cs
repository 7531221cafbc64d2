/*
 * Divides phiR_n by A_b to get a stress per bolt, optionally scaled by a times factor, and logs
 * the substitution. The log shows phiR_n as a force, A_b as an area in square millimetres and the
 * result as a pressure. Calc computes Result before the optional WriteToLog call, which runs only
 * while IsLogginActive is true. The overload without a factor passes 1 and leaves the template
 * choice to MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign.NZS3404_1997;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBoltStressPerBolt : EqEquation
  {
    /// <summary>
    /// Each branch is a single AddEquationToLog call. The first six strings fill {0} to {5}, and
    /// the result symbol, optional factor, input symbols and formatted values fill {6} onward in
    /// template order.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phiR_n, double A_b, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] {
                                        "~*s~",
                                        "~*S~",
                                        "~Unit1~",
                                        "~symbol~",
                                        "~*I~",
                                        "~*B~",
                                        NomenclatureBolts.DisplayName(46),
                                        TimesFactor.ToSmartString(DataType.Integer),
                                        NomenclatureBolts.DisplayName(44),
                                        NomenclatureBolts.DisplayName(45),
                                        phiR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                        A_b.ToSmartString(DataType.MillimeterSquared, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")}, "AISC Manual 15th Ed. p. 10-103", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] {
                                        "~*s~",
                                        "~*S~",
                                        "~Unit1~",
                                        "~symbol~",
                                        "~*I~",
                                        "~*B~",
                                        NomenclatureBolts.DisplayName(46),
                                        NomenclatureBolts.DisplayName(44),
                                        NomenclatureBolts.DisplayName(45),
                                        phiR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                        A_b.ToSmartString(DataType.MillimeterSquared, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")}, "AISC Manual 15th Ed. p. 10-103", EQuationPriority.Medium);
    }
    /// <summary>
    /// Example: phiR_n 100000 and A_b 200 give 500; TimesFactor 2 gives 1000. An A_b of zero is not
    /// guarded and gives infinity or NaN in double division.
    /// </summary>
    public static double Calc(double TimesFactor, double phiR_n, double A_b)
    {
      double Result = TimesFactor * (phiR_n / A_b);

      if (IsLogginActive()) WriteToLog(TimesFactor, phiR_n, A_b, Result);

      return Result;
    }

    /// <summary>
    /// Unfactored form, equal to the overload above with factor 1.
    /// </summary>
    public static double Calc(double phiR_n, double A_b)
    {
      double Result = phiR_n / A_b;

      if (IsLogginActive()) WriteToLog(1, phiR_n, A_b, Result);

      return Result;
    }
  }
}
