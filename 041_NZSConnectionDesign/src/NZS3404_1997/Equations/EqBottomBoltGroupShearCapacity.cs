/*
 * Multiplies a bolt count n_bb, a factor phi_b and V_fn to get a bolt group shear capacity,
 * optionally scaled by a times factor, and logs the product with its substituted values. Each Calc
 * overload computes Result before logging, so the returned value is the same whether or not
 * IsLogginActive is true. The overload without a factor passes 1, and WriteToLog picks its
 * template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBottomBoltGroupShearCapacity : EqEquation
  {
    /// <summary>
    /// n_bb and phi_b are both formatted with DataType.Integer, while V_fn and Result carry force
    /// units. Keep the value order aligned with placeholders {11} to {14}, or {10} to {13} in the
    /// unfactored template.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double n_bb, double phi_b, double V_fn, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] {
                                        "~*s~",
                                        "~*S~",
                                        "~Unit1~",
                                        "~symbol~",
                                        "~*I~",
                                        "~*B~",
                                        NomenclatureBEP.DisplayName(78),
                                        TimesFactor.ToSmartString(DataType.Integer),
                                        NomenclatureBEP.DisplayName(56),
                                        NomenclatureBEP.DisplayName(63),
                                        NomenclatureBEP.DisplayName(102),
                                        n_bb.ToSmartString(DataType.Integer),
                                        phi_b.ToSmartString(DataType.Integer),
                                        V_fn.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "SCNZ X.D.3", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] {
                                        "~*s~",
                                        "~*S~",
                                        "~Unit1~",
                                        "~symbol~",
                                        "~*I~",
                                        "~*B~",
                                        NomenclatureBEP.DisplayName(78),
                                        NomenclatureBEP.DisplayName(56),
                                        NomenclatureBEP.DisplayName(63),
                                        NomenclatureBEP.DisplayName(102),
                                        n_bb.ToSmartString(DataType.Integer),
                                        phi_b.ToSmartString(DataType.Integer),
                                        V_fn.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "SCNZ X.D.3", EQuationPriority.Medium);
    }
    /// <summary>
    /// Example: n_bb 4, phi_b 0.8 and V_fn 100 give 320; TimesFactor 2 gives 640. n_bb is a double,
    /// so a fractional count is multiplied as given, and a zero in any input gives zero capacity.
    /// </summary>
    public static double Calc(double TimesFactor, double n_bb, double phi_b, double V_fn)
    {
      double Result = TimesFactor * (n_bb * phi_b * V_fn);

      if (IsLogginActive()) WriteToLog(TimesFactor, n_bb, phi_b, V_fn, Result);

      return Result;
    }

    /// <summary>
    /// Factor-free form; it equals the other overload called with 1.
    /// </summary>
    public static double Calc(double n_bb, double phi_b, double V_fn)
    {
      double Result = n_bb * phi_b * V_fn;

      if (IsLogginActive()) WriteToLog(1, n_bb, phi_b, V_fn, Result);

      return Result;
    }
  }
}
