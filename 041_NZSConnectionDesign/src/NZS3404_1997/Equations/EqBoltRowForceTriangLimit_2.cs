/*
 * Computes the ratio d_r2·phiN_r2 over d_rx·phiN_rx, limits it to at most 1.0 with MathEx.Min,
 * optionally scales it by a times factor, and logs the substitution. This matches
 * EqBoltRowForceTriangLimit_1 except for the numerator inputs and their nomenclature entries; both
 * write the same result symbol, DisplayName(90). Calc evaluates Result before the optional
 * WriteToLog call, which runs only while IsLogginActive is true. The unfactored overload forwards
 * 1.
 */
using MathExtensions;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBoltRowForceTriangLimit_2 : EqEquation
  {
    /// <summary>
    /// Placeholders {0} to {5} take the first six strings. Next come the result symbol, the factor
    /// when shown, the four input symbols and then their formatted values, so the array and
    /// template indices must move together. d_r2 and d_rx are shown as millimetres, the two
    /// capacities as forces, and the result with DataType.Integer formatting.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d_r2, double phiN_r2, double d_rx, double phiN_rx, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (min({8}*{9}/({10}*{11}), 1.0)) = {7} * (min({12}*{13}/({14}*{15}), 1.0)) = {5}{16}{5}", new string[] {
                                              "~*s~",
                                              "~*S~",
                                              "~Unit1~",
                                              "~symbol~",
                                              "~*I~",
                                              "~*B~",
                                              NomenclatureBEP.DisplayName(90),
                                              TimesFactor.ToSmartString(DataType.Integer),
                                              NomenclatureBEP.DisplayName(11),
                                              NomenclatureBEP.DisplayName(72),
                                              NomenclatureBEP.DisplayName(13),
                                              NomenclatureBEP.DisplayName(74),
                                              d_r2.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              phiN_r2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                              d_rx.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              phiN_rx.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Integer)}, "SCNZ X.D.10", EQuationPriority.Medium);
      }
      else
        AddEquationToLog("{6} = min({7}*{8}/({9}*{10}), 1.0) = min({11}*{12}/({13}*{14}), 1.0) = {5}{15}{5}", new string[] {
                                              "~*s~",
                                              "~*S~",
                                              "~Unit1~",
                                              "~symbol~",
                                              "~*I~",
                                              "~*B~",
                                              NomenclatureBEP.DisplayName(90),
                                              NomenclatureBEP.DisplayName(11),
                                              NomenclatureBEP.DisplayName(72),
                                              NomenclatureBEP.DisplayName(13),
                                              NomenclatureBEP.DisplayName(74),
                                              d_r2.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              phiN_r2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                              d_rx.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              phiN_rx.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Integer)}, "SCNZ X.D.10", EQuationPriority.Medium);
    }
    /// <summary>
    /// Example: d_r2 200, phiN_r2 90, d_rx 400 and phiN_rx 150 give 18000/60000 = 0.3, which is
    /// kept. Any ratio above 1.0, such as 1.4, becomes 1.0 before TimesFactor is applied, so a
    /// factor of 3 then gives 3.0. A zero denominator is not guarded; with a positive numerator the
    /// infinite quotient is capped to 1.0.
    /// </summary>
    public static double Calc(double TimesFactor, double d_r2, double phiN_r2, double d_rx, double phiN_rx)
    {
      double Result = TimesFactor * (MathEx.Min(new double[] { d_r2 * phiN_r2 / (d_rx * phiN_rx), 1.0 }));

      if (IsLogginActive()) WriteToLog(TimesFactor, d_r2, phiN_r2, d_rx, phiN_rx, Result);

      return Result;
    }

    /// <summary>
    /// Unfactored variant; it returns the same value as the overload above given a factor of 1.
    /// </summary>
    public static double Calc(double d_r2, double phiN_r2, double d_rx, double phiN_rx)
    {
      double Result = (MathEx.Min(new double[] { d_r2 * phiN_r2 / (d_rx * phiN_rx), 1.0 }));


      if (IsLogginActive()) WriteToLog(1, d_r2, phiN_r2, d_rx, phiN_rx, Result);

      return Result;
    }
  }
}
