using System;
using MathExtensions; 
using General.Core;

using ConnectionDesignFramework.Design; 

namespace AISCSpecifications.AISC360._2005.Equations
{
  /// <summary>
  /// Prying factor alpha from Eq 32. Each Calc overload computes the value and, only while logging
  /// is active, writes the formula with symbols and then with substituted values. The overload
  /// without TimesFactor behaves as TimesFactor = 1.0.
  /// </summary>
  public class EqEndPlateCSFourSidesAlpha : EqEquation
  {
    #region "Eq 32 p.48"

    /// <summary>
    /// The first six array entries fill placeholders {0} to {5}, and the templates reuse them as
    /// markup around the exponent, the units and the result. Symbols and values start at {6}, so
    /// inserting an entry shifts every later index in the template.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double P_r, double t_min, double t, double N_bolts, double T_avail, double delta, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The factor string takes {7} here, so the symbol and value indices run one higher than in
        // the template below. Both templates must keep matching the expression in Calc.
        AddEquationToLog("{6} = {7} * (Max((({8}*({9}/{10}){1}2{1})/({11}*{12}) - 1)*(1/{13}), 0.0)) = {7} * (Max((({14}*({15}/{16}){1}2{1})/({17}*{18}) - 1)*(1/{19}), 0.0)) = {5}{20}{5}",
                                                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), TimesFactor.ToSmartString(DataType.NoUnit),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_r),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_min),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.delta),
                                                                                        P_r.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                                                        t_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        N_bolts.ToSmartString(DataType.NoUnit),
                                                                                        T_avail.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                                                        delta.ToSmartString(DataType.NoUnit),
                                                                                        Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.High);
      }
      else
      {
        // This is the same formula without the factor, which would only print as "1 *". It is used
        // whenever MustApplyTimesFactor declines the factor.
        AddEquationToLog("{6} = Max((({7}*({8}/{9}){1}2{1})/({10}*{11}) - 1)*(1/{12}), 0.0) = Max((({13}*({14}/{15}){1}2{1})/({16}*{17}) - 1)*(1/{18}), 0.0) = {5}{19}{5}",
                                                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_r),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_min),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.delta),
                                                                                        P_r.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                                                        t_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        N_bolts.ToSmartString(DataType.NoUnit),
                                                                                        T_avail.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                                                        delta.ToSmartString(DataType.NoUnit),
                                                                                        Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.High);
      }
    }

    /// <summary>
    /// Eq 32 p.48
    /// </summary>
    /// <param name="TimesFactor"> It must be 1.0, except in case of stiffener equations, que must be 2.0</param>  
    /// <param name="P_r">Required strength using LRFD or required strength using ASD multiplied by the ASD
    /// safety fact</param>
    /// <param name="t_min">Sum of t and t_st, in</param>     
    /// <param name="t">eq. 28 p. 48, in</param>
    /// <param name="N_bolts">Number of Bolts</param>
    /// <param name="T_avail">Tensile strength of bolt, as limited by tensile yielding of the bolt or tensile rupture on the net area of the bolt (assuming no net force within the joint)</param>
    public static double Calc(double TimesFactor, double P_r, double t_min, double t, double N_bolts, double T_avail, double delta)
    {
      // The ratio is clamped at 0.0 before TimesFactor is applied, so alpha is never negative for
      // a non-negative factor. Example: P_r=100, t_min=1.5, t=1.0, N_bolts=4, T_avail=50,
      // delta=0.5 gives (100*2.25/200 - 1)/0.5 = 0.25, or 0.5 with factor 2.0. P_r=80 gives (0.9 -
      // 1)/0.5 = -0.2, which is clamped to 0.
      double Result = TimesFactor * MathEx.Max(((P_r * Math.Pow(t_min / t, 2)) / (N_bolts * T_avail) - 1) * (1 / delta), 0.0);

      // Logging runs after the computation so that the final Result, including the factor, is what
      // gets printed.
      if (IsLogginActive())
        WriteToLog(TimesFactor, P_r, t_min, t, N_bolts, T_avail, delta, Result);

      return Result;
    }

    /// <summary>
    /// Eq 32 p.48
    /// </summary>
    /// <param name="P_r">Required strength using LRFD or required strength using ASD multiplied by the ASD
    /// safety fact</param>
    /// <param name="t_min">Sum of t and t_st, in</param>     
    /// <param name="t">eq. 28 p. 48, in</param>
    /// <param name="N_bolts">Number of Bolts</param>
    /// <param name="T_avail">Tensile strength of bolt, as limited by tensile yielding of the bolt or tensile rupture on the net area of the bolt (assuming no net force within the joint)</param>
    public static double Calc(double P_r, double t_min, double t, double N_bolts, double T_avail, double delta)
    {
      // This must stay identical to the factored overload with TimesFactor = 1.0, and 1.0 is
      // passed to the log for the same reason.
      double Result = MathEx.Max(((P_r * Math.Pow(t_min / t, 2)) / (N_bolts * T_avail) - 1) * (1 / delta), 0.0);

      if (IsLogginActive())
        WriteToLog(1.0, P_r, t_min, t, N_bolts, T_avail, delta, Result);

      return Result;
    }
    #endregion
  }
}
