/*
 * Computes the ratio d_r1·phiN_r1 over d_rx·phiN_rx, caps it at 1.0 through MathEx.Min, optionally
 * scales it by a times factor, and logs the substitution. Both Calc overloads compute Result first
 * and call WriteToLog only when IsLogginActive is true; the plain overload passes 1 as the factor.
 * The cap is applied before the factor, so a factor of 2 can give values up to 2.0.
 */
using MathExtensions;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBoltRowForceTriangLimit_1 : EqEquation
  {
    /// <summary>
    /// The first six array entries fill {0} to {5}. The four input symbols then fill {8} to {11},
    /// or {7} to {10} without the factor, and their formatted values follow in the same order, so
    /// argument order here must match the template. The result is formatted with DataType.Integer,
    /// as the factor is, rather than with a unit.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d_r1, double phiN_r1, double d_rx, double phiN_rx, double Result)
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
                                              NomenclatureBEP.DisplayName(10),
                                              NomenclatureBEP.DisplayName(71),
                                              NomenclatureBEP.DisplayName(13),
                                              NomenclatureBEP.DisplayName(74),
                                              d_r1.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              phiN_r1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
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
                                              NomenclatureBEP.DisplayName(10),
                                              NomenclatureBEP.DisplayName(71),
                                              NomenclatureBEP.DisplayName(13),
                                              NomenclatureBEP.DisplayName(74),
                                              d_r1.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              phiN_r1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                              d_rx.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                              phiN_rx.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Integer)}, "SCNZ X.D.10", EQuationPriority.Medium);
    }
    /// <summary>
    /// Example: d_r1 300, phiN_r1 100, d_rx 400 and phiN_rx 150 give 30000/60000 = 0.5, which is
    /// below the cap. Swapping the pairs gives 2.0, which the cap reduces to 1.0. A zero d_rx or
    /// phiN_rx is not checked; with a positive numerator the quotient is infinite and the cap
    /// returns 1.0.
    /// </summary>
    public static double Calc(double TimesFactor, double d_r1, double phiN_r1, double d_rx, double phiN_rx)
    {
      double Result = TimesFactor * (MathEx.Min(new double[] { d_r1 * phiN_r1 / (d_rx * phiN_rx), 1.0 }));

      if (IsLogginActive()) WriteToLog(TimesFactor, d_r1, phiN_r1, d_rx, phiN_rx, Result);

      return Result;
    }

    /// <summary>
    /// Same capped ratio without the factor; the fixed 1 passed to WriteToLog keeps both overloads
    /// on one logging path.
    /// </summary>
    public static double Calc(double d_r1, double phiN_r1, double d_rx, double phiN_rx)
    {
      double Result = (MathEx.Min(new double[] { d_r1 * phiN_r1 / (d_rx * phiN_rx), 1.0 }));


      if (IsLogginActive()) WriteToLog(1, d_r1, phiN_r1, d_rx, phiN_rx, Result);

      return Result;
    }
  }
}
