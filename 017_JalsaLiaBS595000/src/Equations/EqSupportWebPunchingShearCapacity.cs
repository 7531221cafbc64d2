/*
 * Computes a punching shear capacity as Z_x times the smaller of p_yf and (t_w / t_f) * U_sc,
 * divided by a, with an optional overall factor. When logging is active it logs the substituted
 * formula at high priority. Both Calc overloads share the arithmetic, and the unfactored one
 * passes 1 to the writer.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
  public class EqSupportWebPunchingShearCapacity : EqEquation
  {
    /// <summary>
    /// When MustApplyTimesFactor accepts the factor, the template wraps the expression in
    /// TimesFactor * (...). Z_x prints as a section modulus, p_yf and U_sc as stresses, t_w, t_f
    /// and a as lengths, and the result as a force.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double Z_x, double p_yf, double t_w, double t_f, double U_sc, double a, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (({8}*Min({9}, ({10}/{11})*{12}))/{13}) = {7} * (({14}*Min({15}, ({16}/{17})*{18}))/{19}) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.P_spSymbol.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.Z_xSymbol.DisplayName(), Nomenclature.P_yfSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), Nomenclature.DftsymbolDefault.DisplayName(),
                          Nomenclature.U_scSymbol.DisplayName(), Nomenclature.DsymbolDefault.DisplayName(), Z_x.ToSmartString(DataType.SectionModulus), p_yf.ToSmartString(DataType.Stress), t_w.ToSmartString(DataType.Length), t_f.ToSmartString(DataType.Length), U_sc.ToSmartString(DataType.Stress), a.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "BCSA-JSCSC p167", EQuationPriority.High);
      else
        AddEquationToLog("{6} = ({7}*Min({8}, ({9}/{10})*{11}))/{12} = ({13}*Min({14}, ({15}/{16})*{17}))/{18} = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.P_spSymbol.DisplayName(), Nomenclature.Z_xSymbol.DisplayName(), Nomenclature.P_yfSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), Nomenclature.DftsymbolDefault.DisplayName(),
                          Nomenclature.U_scSymbol.DisplayName(), Nomenclature.DsymbolDefault.DisplayName(), Z_x.ToSmartString(DataType.SectionModulus), p_yf.ToSmartString(DataType.Stress), t_w.ToSmartString(DataType.Length), t_f.ToSmartString(DataType.Length), U_sc.ToSmartString(DataType.Stress), a.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "BCSA-JSCSC p167", EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double Z_x, double p_yf, double t_w, double t_f, double U_sc, double a)
    {
      // The thickness ratio scales U_sc before the comparison. With t_w = 8, t_f = 16 and U_sc =
      // 410 the reduced value is 205, which is below p_yf = 275, so Z_x = 50000 and a = 100 give
      // 102500. A zero a is a double division by zero, which yields infinity or NaN rather than an
      // exception.
      double Result = TimesFactor * (Z_x * MathEx.Min(p_yf, (t_w / t_f) * U_sc) / a);
      if (IsLogginActive())
        WriteToLog(TimesFactor, Z_x, p_yf, t_w, t_f, U_sc, a, Result);
      return Result;
    }

    /// <summary>
    /// Unfactored form; it logs with a factor of 1.
    /// </summary>
    public static double Calc(double Z_x, double p_yf, double t_w, double t_f, double U_sc, double a)
    {
      double Result = Z_x * MathEx.Min(p_yf, (t_w / t_f) * U_sc) / a;
      if (IsLogginActive())
        WriteToLog(1, Z_x, p_yf, t_w, t_f, U_sc, a, Result);
      return Result;
    }
  }
}
