/*
 * Decides whether the shear-yielding check applies. It returns true when beta lies above 0.85 and
 * at most 1 − 1/gamma, or when B/t is below 10, with each bound shifted by MathEx.ZERO. With
 * logging active, Calc records the symbolic form, the substituted form and the outcome as a
 * low-priority entry.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqRect_YT_X_ShearYieldingApplies : EqEquation
  {
    private static void WriteToLog(
      double beta, 
      double gamma, 
      double B, 
      double t, 
      bool Result)
    {
      EqEquation.AddEquationToLog("{6} = (0.85<{7}) and ({7}<=(1 - 1/{8})) or (({9}/{10})<10) = (0.85<{11}) and ({11}<=(1 - 1/{12})) or (({13}/{14})<10) = {5}{15}{5}", new string[16]
      {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ShearYieldingApplies),
        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta),
        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B),
        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
        beta.ToSmartString(),
        gamma.ToSmartString(),
        B.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        t.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        Result.ToString(),
      }, "K2-8 (2010)", EQuationPriority.Low);
    }

    public static bool Calc(double beta, double gamma, double B, double t)
    {
      // && binds tighter than ||, so B/t below 10 alone gives true. Example: beta = 0.9 with gamma
      // = 12.5 gives 1 − 0.08 = 0.92, so 0.85 < 0.9 ≤ 0.92 holds. beta = 0.95 with B/t = 20 gives
      // false; with B/t = 8 it gives true.
      bool flag = (0.85 < beta - MathEx.ZERO && beta <= 1.0 - 1.0 / gamma + MathEx.ZERO || B / t < 10.0 - MathEx.ZERO);
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_ShearYieldingApplies.WriteToLog(beta, gamma, B, t, flag);
      return flag;
    }
  }
}
