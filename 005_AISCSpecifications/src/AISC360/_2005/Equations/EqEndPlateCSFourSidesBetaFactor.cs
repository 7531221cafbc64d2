/*
 * Computes the Beta prying factor from the bolt's available tensile strength, the required
 * strength shared among the bolts, and rho. P_r is divided by N_bolts to get the load per bolt, 1
 * is taken off the ratio of T_avail to that load, and the remainder is divided by rho. Both
 * overloads compute before logging and log only when IsLogginActive is true; the overload without
 * TimesFactor logs as if the factor were 1.0.
 */
using MathExtensions; 
using General.Core;

using ConnectionDesignFramework.Design; 

namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqEndPlateCSFourSidesBetaFactor : EqEquation
  {
    #region "Eq 33 p.48"

    /// <summary>
    /// High-priority log entry; the format shows T_avail over (P_r/N_bolts) first as symbols and
    /// then as values, and adds the factor prefix only when MustApplyTimesFactor accepts the
    /// factor.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double T_avail, double P_r, double N_bolts, double rhoPrying, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ((({8})/({9}/{10}) - 1)*(1/{11})) = {7} * ((({12})/({13}/{14}) - 1)*(1/{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BetaPrying), TimesFactor.ToSmartString(DataType.NoUnit),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_r),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho),
                                                          T_avail.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                          P_r.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                          N_bolts.ToSmartString(DataType.NoUnit),
                                                          rhoPrying.ToSmartString(DataType.NoUnit),
                                                          Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog("{6} = (({7})/({8}/{9}) - 1)*(1/{10}) = (({11})/({12}/{13}) - 1)*(1/{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BetaPrying),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_r),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho),
                                                          T_avail.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                          P_r.ToSmartString(DataType.forces, "{2}[", "]{2}"),
                                                          N_bolts.ToSmartString(DataType.NoUnit),
                                                          rhoPrying.ToSmartString(DataType.NoUnit),
                                                          Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.High);
      }
    }

    /// <summary>
    /// Eq 33 p.48
    /// </summary>
    /// <param name="TimesFactor"> It must be 1.0, except in case of stiffener equations, que must be 2.0</param>  
    /// <param name="rhoPrying">eq. 14 p. 42</param>    
    public static double Calc(double TimesFactor, double T_avail, double P_r, double N_bolts, double rhoPrying)
    {
      // Unlike the alpha equations, nothing clamps this result: with T_avail = 30, P_r = 80 and
      // N_bolts = 4 the per-bolt load is 20, 30/20 - 1 = 0.5, and rho = 0.5 gives 1.0 before the
      // factor, while a per-bolt load above T_avail makes it negative. Floating-point division
      // never throws here: P_r = 0 gives infinity, and rhoPrying = 0 gives an infinite or NaN
      // result.
      double Result = TimesFactor * ((T_avail / (P_r / N_bolts) - 1)* (1 / rhoPrying));

      if (IsLogginActive())
        WriteToLog(TimesFactor, T_avail, P_r, N_bolts, rhoPrying, Result);

      return Result;
    }

    /// <summary>
    /// Eq 33 p.48
    /// </summary>
    /// <param name="rhoPrying">eq. 14 p. 42</param>    
    public static double Calc(double T_avail, double P_r, double N_bolts, double rhoPrying)
    {
      // Same expression without the factor; the log call passes 1.0, so logging takes the same
      // path as an explicit factor of 1.0.
      double Result = ((T_avail / (P_r / N_bolts) - 1) * (1 / rhoPrying));

      if (IsLogginActive())
        WriteToLog(1.0, T_avail, P_r, N_bolts, rhoPrying, Result);

      return Result;
    }    
    #endregion
  }
}
