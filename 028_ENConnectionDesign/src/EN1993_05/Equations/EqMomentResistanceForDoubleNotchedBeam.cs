/*
 * Gives the moment resistance at a double-notched beam section under two shear levels. Condition
 * tests whether V_Ed is at most half of V_plDNRd. CalcTrue returns f_y·t_w·(h_b − d_nt −
 * d_nb)²/6/γ_M0, and CalcFalse multiplies that value by 1 − (2·V_Ed/V_plDNRd − 1)². Every public
 * method computes its result first and then, if logging is active, passes inputs and result to a
 * matching private writer that prints the formula, the substituted values and the outcome. Each
 * Calc variant exists with and without a leading factor that scales the whole result.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using General.Core;
  using System;
  using ConnectionDesignFramework.Design;

  public class EqMomentResistanceForDoubleNotchedBeam : EqEquation
  {
    #region Methods: Private
    /// <summary>Add step to EqLog Condition</summary>
    /// <param name="V_Ed">Design value of shear force</param>
    /// <param name="V_plDNRd">Design plastic shear resistance of beam taking into account all the notches as shown in picture below</param>
    private static void WriteConditionToLog(double V_Ed, double V_plDNRd, bool Result)
    {
      // The condition entry shows the symbolic test, the numeric test and the boolean outcome,
      // split by the {3} marker. An empty string takes the place of the reference text the
      // equation writers pass.
      AddEquationToLog("{6}<=0.5*{7}{3} ® {3}{8}<=0.5*{9}{3} ® {3}{5}{10}{5}"
      , "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
      , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)        // {6}
      , Nomenclature.DisplayName(Symbol.TheReducedDesignShear)                  // {7}
      , V_Ed.ToSmartString(DataType.Force)                                            // {8}
      , V_plDNRd.ToSmartString(DataType.Force)                                        // {9}
      , Convert.ToString(Result)                                                      // {10}
      , "", EQuationPriority.High
      );
    }
    /// <summary>Add condition true to EqLog</summary>
    /// <param name="TimesFactor">Multiply by this factor if greater than zero, all **I** is replaced by '*' except those with the factor</param>
    /// <param name="f_y">The designated yield strength of the beam</param>
    /// <param name="t_w">The web thickness of the beam</param>
    /// <param name="h_b">The depth of the beam</param>
    /// <param name="d_nt">The notch depth</param>
    /// <param name="d_nb">The bottom notch depth of the beam</param>
    /// <param name="gamma_M0">Partial factor for resistance of cross-sections whatever the class is</param>
    private static void WriteCalcTrueToLog(double TimesFactor, double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_M0, double Result)
    {
      // With an accepted factor, the log prints it ahead of the bracketed formula; otherwise the
      // factor is left out of the line.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // {1}2{1} wraps the exponent 2 in the second marker string. The bottom notch depth d_nb is
        // shown under the RemainingVariable symbol.
        AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {11} - {12}){1}2{1}/6.0/{13}) = {7} * ({14}*{15}*({16} - {17} - {18}){1}2{1}/6.0/{19}) = {5}{20}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MRDbLDB)            // {6}
          , TimesFactor.ToSmartString()                               // {7}
          , Nomenclature.DisplayName(Symbol.yield)              // {8}
          , Nomenclature.DisplayName(Symbol.WebThickness)       // {9}
          , Nomenclature.DisplayName(Symbol.Depth)              // {10}
          , Nomenclature.DisplayName(Symbol.NotchDepth)         // {11}
          , Nomenclature.DisplayName(Symbol.RemainingVariable)  // {12}
          , Nomenclature.DisplayName(Symbol.m0)                 // {13}
          , f_y.ToSmartString(DataType.ModelRawResult)                // {14}
          , t_w.ToSmartString(DataType.Length)                        // {15}
          , h_b.ToSmartString(DataType.Length)                        // {16}
          , d_nt.ToSmartString(DataType.Length)                       // {17}
          , d_nb.ToSmartString(DataType.Length)                       // {18}
          , gamma_M0.ToSmartString()                                  // {19}
          , Result.ToSmartString(DataType.ModelResult)                // {20}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
      else
      {
        // Unfactored layout with the same terms one slot lower, since {7} no longer holds the
        // factor.
        AddEquationToLog("{6} = {7}*{8}*({9} - {10} - {11}){1}2{1}/6.0/{12} = {13}*{14}*({15} - {16} - {17}){1}2{1}/6.0/{18} = {5}{19}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MRDbLDB)            // {6}
          , Nomenclature.DisplayName(Symbol.yield)              // {7}
          , Nomenclature.DisplayName(Symbol.WebThickness)       // {8}
          , Nomenclature.DisplayName(Symbol.Depth)              // {9}
          , Nomenclature.DisplayName(Symbol.NotchDepth)         // {10}
          , Nomenclature.DisplayName(Symbol.RemainingVariable)  // {11}
          , Nomenclature.DisplayName(Symbol.m0)                 // {12}
          , f_y.ToSmartString(DataType.ModelRawResult)                // {13}
          , t_w.ToSmartString(DataType.Length)                        // {14}
          , h_b.ToSmartString(DataType.Length)                        // {15}
          , d_nt.ToSmartString(DataType.Length)                       // {16}
          , d_nb.ToSmartString(DataType.Length)                       // {17}
          , gamma_M0.ToSmartString()                                  // {18}
          , Result.ToSmartString(DataType.ModelResult)                // {19}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
    }
    /// <summary>Add condition false to EqLog</summary>
    /// <param name="TimesFactor">Multiply by this factor if greater than zero, all **I** is replaced by '*' except those with the factor</param>
    /// <param name="f_y">The designated yield strength of the beam</param>
    /// <param name="t_w">The web thickness of the beam</param>
    /// <param name="h_b">The depth of the beam</param>
    /// <param name="d_nt">The notch depth</param>
    /// <param name="d_nb">The bottom notch depth of the beam</param>
    /// <param name="V_Ed">Design value of shear force</param>
    /// <param name="V_plDNRd">Design plastic shear resistance of beam taking into account all the notches as shown in picture below</param>
    private static void WriteCalcFalseToLog(double TimesFactor, double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_M0, double V_Ed, double V_plDNRd, double Result)
    {
      // The reduced-branch log adds the shear reduction term to the same section formula, so it
      // shows the V_Ed and V_plDNRd symbols as well as their values.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Slot {7} is reused in both halves so the printed factor is the same in the symbolic and
        // the numeric form.
        AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {11} - {12}){1}2{1}/6.0/{13}*(1.0 - (2.0*{14}/{15} - 1.0){1}2.0{1})) = {7} * ({16}*{17}*({18} - {19} - {20}){1}2{1}/6.0/{21}*(1.0 - (2.0*{22}/{23} - 1.0){1}2.0{1})) = {5}{24}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MRDbLDB)                          // {6}
          , TimesFactor.ToSmartString()                                             // {7}
          , Nomenclature.DisplayName(Symbol.yield)                            // {8}
          , Nomenclature.DisplayName(Symbol.WebThickness)                     // {9}
          , Nomenclature.DisplayName(Symbol.Depth)                            // {10}
          , Nomenclature.DisplayName(Symbol.NotchDepth)                       // {11}
          , Nomenclature.DisplayName(Symbol.RemainingVariable)                // {12}
          , Nomenclature.DisplayName(Symbol.m0)                               // {13}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)  // {14}
          , Nomenclature.DisplayName(Symbol.TheReducedDesignShear)            // {15}
          , f_y.ToSmartString(DataType.ModelRawResult)                              // {16}
          , t_w.ToSmartString(DataType.Length)                                      // {17}
          , h_b.ToSmartString(DataType.Length)                                      // {18}
          , d_nt.ToSmartString(DataType.Length)                                     // {19}
          , d_nb.ToSmartString(DataType.Length)                                     // {20}
          , gamma_M0.ToSmartString()                                                // {21}
          , V_Ed.ToSmartString(DataType.Force)                                      // {22}
          , V_plDNRd.ToSmartString(DataType.Force)                                  // {23}
          , Result.ToSmartString(DataType.ModelResult)                              // {24}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
      else
      {
        // Without the factor, symbolic slots run {7} to {14} and numeric slots {15} to {22}. Both
        // groups have to keep the same order for the printed substitution to line up.
        AddEquationToLog("{6} = {7}*{8}*({9} - {10} - {11}){1}2{1}/6.0/{12}*(1.0 - (2.0*{13}/{14} - 1.0){1}2.0{1}) = {15}*{16}*({17} - {18} - {19}){1}2{1}/6.0/{20}*(1.0 - (2.0*{21}/{22} - 1.0){1}2.0{1}) = {5}{23}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MRDbLDB)                          // {6}
          , Nomenclature.DisplayName(Symbol.yield)                            // {7}
          , Nomenclature.DisplayName(Symbol.WebThickness)                     // {8}
          , Nomenclature.DisplayName(Symbol.Depth)                            // {9}
          , Nomenclature.DisplayName(Symbol.NotchDepth)                       // {10}
          , Nomenclature.DisplayName(Symbol.RemainingVariable)                // {11}
          , Nomenclature.DisplayName(Symbol.m0)                               // {12}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)  // {13}
          , Nomenclature.DisplayName(Symbol.TheReducedDesignShear)            // {14}
          , f_y.ToSmartString(DataType.ModelRawResult)                              // {15}
          , t_w.ToSmartString(DataType.Length)                                      // {16}
          , h_b.ToSmartString(DataType.Length)                                      // {17}
          , d_nt.ToSmartString(DataType.Length)                                     // {18}
          , d_nb.ToSmartString(DataType.Length)                                     // {19}
          , gamma_M0.ToSmartString()                                                // {20}
          , V_Ed.ToSmartString(DataType.Force)                                      // {21}
          , V_plDNRd.ToSmartString(DataType.Force)                                  // {22}
          , Result.ToSmartString(DataType.ModelResult)                              // {23}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
    }
    #endregion Methods: Private

    #region Methods: Internal, NotForEquation

    /// <summary>
    /// Returns true when V_Ed does not exceed half of V_plDNRd, with MathEx.ZERO added to the limit
    /// as a tolerance on the comparison.
    /// </summary>
    public static bool Condition(double V_Ed, double V_plDNRd)
    {
      // Example: V_plDNRd 200 gives a limit of 100 plus the tolerance, so V_Ed 100 passes and V_Ed
      // 120 fails.
      bool Result = V_Ed <= 0.5 * V_plDNRd + MathExtensions.MathEx.ZERO;

      if (IsLogginActive()) WriteConditionToLog(V_Ed, V_plDNRd, Result);

      return Result;
    }
    #endregion

    #region Methods: Static

    /// <summary>
    /// Unfactored value with no shear reduction. The clear depth h_b − d_nt − d_nb is squared, so
    /// its sign is lost: notches deeper than the beam still give a positive result.
    /// </summary>
    public static double CalcTrue(double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_M0)
    {
      // Example: f_y 355, t_w 8, h_b 400, d_nt 50, d_nb 50, γ_M0 1.0 gives 355·8·300²/6 =
      // 42,600,000. γ_M0 = 0 yields an infinity instead of an exception.
      double Result = f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2) / 6 / gamma_M0;
      if (IsLogginActive()) WriteCalcTrueToLog(1.0, f_y, t_w, h_b, d_nt, d_nb, gamma_M0, Result);
      return Result;
    }

    public static double CalcTrue(double TimesFactor, double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_M0)
    {
      // The factor multiplies before the divisions, which gives the same value as scaling the
      // finished result.
      double Result = TimesFactor * f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2) / 6 / gamma_M0;
      if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, f_y, t_w, h_b, d_nt, d_nb, gamma_M0, Result);
      return Result;
    }

    /// <summary>
    /// The reduction 1 − (2·V_Ed/V_plDNRd − 1)² equals 1 at V_Ed = 0.5·V_plDNRd, so it meets
    /// CalcTrue at the Condition boundary. It is 0.75 at 0.75·V_plDNRd (1 − 0.5²) and 0 at
    /// V_plDNRd, and it turns negative beyond that.
    /// </summary>
    public static double CalcFalse(double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_M0, double V_Ed, double V_plDNRd)
    {
      // With V_plDNRd = 0, double division yields an infinity or NaN. That value carries into the
      // result, and no exception is raised.
      double Result = f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2) / 6 / gamma_M0 * (1 - Math.Pow(2 * V_Ed / V_plDNRd - 1, 2));
      if (IsLogginActive()) WriteCalcFalseToLog(1.0, f_y, t_w, h_b, d_nt, d_nb, gamma_M0, V_Ed, V_plDNRd, Result);
      return Result;
    }

    /// <summary>
    /// This class takes gamma_M0 before V_Ed and V_plDNRd, unlike the single-notch CalcFalse where
    /// gamma_M0 comes last. All are doubles, so swapped arguments still compile.
    /// </summary>
    public static double CalcFalse(double TimesFactor, double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_M0, double V_Ed, double V_plDNRd)
    {
      double Result = TimesFactor * f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2) / 6 / gamma_M0 * (1 - Math.Pow(2 * V_Ed / V_plDNRd - 1, 2));
      // Arguments are passed in WriteCalcFalseToLog's order, which matches this method's parameter
      // order.
      if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, f_y, t_w, h_b, d_nt, d_nb, gamma_M0, V_Ed, V_plDNRd, Result);
      return Result;
    }
    #endregion
  }
}
