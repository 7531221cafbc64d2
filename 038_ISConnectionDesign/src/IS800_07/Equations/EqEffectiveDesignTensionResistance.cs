/*
 * Computes the smaller of F_trRd and F_txRd scaled by h_r/h_x, optionally multiplied by a factor,
 * and logs the working. Each Calc overload evaluates the minimum first and, only when logging is
 * active, passes every input plus the result to WriteToLog, which fills one of two templates. The
 * unscaled overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveDesignTensionResistance : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double F_trRd,
      double F_txRd,
      double h_r,
      double h_x,
      double Result)
    {
      // With a factor, the template wraps the whole Min expression in it; otherwise the plain Min
      // form is written. Both templates use the result's symbol twice, once on the left side and
      // once as the first Min argument.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (Min({8}, {9}*{10}/{11})) = {7} * (Min({12}, {13}*{14}/{15})) = {5}{16}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureMEP.DisplayName( 31),
          TimesFactor.ToSmartString((DataType) 0),
          NomenclatureMEP.DisplayName( 31),
          NomenclatureMEP.DisplayName( 34),
          NomenclatureMEP.DisplayName( 46),
          NomenclatureMEP.DisplayName( 47),
          F_trRd.ToSmartString((DataType) 3, "{2}[", "]{2}"),
          F_txRd.ToSmartString((DataType) 3, "{2}[", "]{2}"),
          h_r.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          h_x.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 3, "{2}[", "]{2}")
        }, "[EC3-8] Eq.6.26", EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = Min({7}, {8}*{9}/{10}) = Min({11}, {12}*{13}/{14}) = {5}{15}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureMEP.DisplayName( 31),
          NomenclatureMEP.DisplayName( 31),
          NomenclatureMEP.DisplayName( 34),
          NomenclatureMEP.DisplayName( 46),
          NomenclatureMEP.DisplayName( 47),
          F_trRd.ToSmartString((DataType) 3, "{2}[", "]{2}"),
          F_txRd.ToSmartString((DataType) 3, "{2}[", "]{2}"),
          h_r.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          h_x.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 3, "{2}[", "]{2}")
        }, "[EC3-8] Eq.6.26", EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double F_trRd, double F_txRd, double h_r, double h_x)
    {
      // Example: F_trRd 180, F_txRd 200, h_r 300, h_x 400 give Min(180, 200*300/400) = Min(180,
      // 150) = 150. h_x must be nonzero, since zero makes the second term infinite or NaN.
      double result = TimesFactor * MathEx.Min(F_trRd, F_txRd * h_r / h_x);
      if (EqEquation.IsLogginActive())
        EqEffectiveDesignTensionResistance.WriteToLog(TimesFactor, F_trRd, F_txRd, h_r, h_x, result);
      return result;
    }

    public static double Calc(double F_trRd, double F_txRd, double h_r, double h_x)
    {
      // Same formula without the factor; a change to the expression must be made in both
      // overloads.
      double result = MathEx.Min(F_trRd, F_txRd * h_r / h_x);
      if (EqEquation.IsLogginActive())
        EqEffectiveDesignTensionResistance.WriteToLog(1.0, F_trRd, F_txRd, h_r, h_x, result);
      return result;
    }
  }
}
