/*
 * Gives the moment resistance of a single-notched beam's net section in two forms, depending on a
 * shear test. Condition compares V_Ed with half of V_plNRd. CalcTrue returns f_y·W_elNy/γ_M0, and
 * CalcFalse multiplies that by 1 − (2·V_Ed/V_plNRd − 1)². Each public method computes first and
 * then, when logging is active, passes inputs and result to a matching private writer that prints
 * the symbolic formula, substituted values and result. The factor overloads scale the whole value.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using General.Core;
  using System;
  using ConnectionDesignFramework.Design;

  public class EqMomentResistanceForSingleNotchedBeam : EqEquation
  {
    #region Methods: Private
    /// <summary>Add step to EqLog Condition</summary>
    /// <param name="V_Ed">Design value of shear force</param>
    /// <param name="V_plNRd">Design plastic shear resistance of beam taking into account notch as shown in picture below</param>
    private static void WriteConditionToLog(double V_Ed, double V_plNRd, bool Result)
    {
      // Prints the symbolic test, the numeric test and the boolean outcome with an empty reference
      // text. The limit is shown with the ReducedDesignShearResistanceOfSection symbol, not the
      // one the double-notch condition uses.
      AddEquationToLog("{6}<=0.5*{7}{3} ® {3}{8}<=0.5*{9}{3} ® {3}{5}{10}{5}"
      , "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
      , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)              // {6}
      , Nomenclature.DisplayName(Symbol.ReducedDesignShearResistanceOfSection)        // {7}
      , V_Ed.ToSmartString(DataType.Force)                                                  // {8}
      , V_plNRd.ToSmartString(DataType.Force)                                               // {9}
      , Convert.ToString(Result)                                                            // {10}
      , "", EQuationPriority.High
      );
    }
    /// <summary>Add condition true to EqLog</summary>
    /// <param name="TimesFactor">Multiply by this factor if greater than zero, all **I** is replaced by '*' except those with the factor</param>
    /// <param name="f_y">The designated yield strength of the beam</param>
    /// <param name="W_elNy">The section modulus of N net section</param>
    /// <param name="gamma_M0">Partial factor for resistance of cross-sections whatever the class is</param>
    private static void WriteCalcTrueToLog(double TimesFactor, double f_y, double W_elNy, double gamma_M0, double Result)
    {
      // An accepted factor is printed ahead of the bracketed expression; otherwise the line
      // carries no factor.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // W_elNy is formatted as a section property rather than a length, and f_y with
        // ModelRawResult.
        AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MNRD)                                   // {6}
          , TimesFactor.ToSmartString()                                                   // {7}
          , Nomenclature.DisplayName(Symbol.yield)                                  // {8}
          , Nomenclature.DisplayName(Symbol.WelNy)                                  // {9}
          , Nomenclature.DisplayName(Symbol.m0)                                     // {10}
          , f_y.ToSmartString(DataType.ModelRawResult)                                    // {11}
          , W_elNy.ToSmartString(DataType.SectionPropertyWelyORWplyORWelz)                // {12}
          , gamma_M0.ToSmartString()                                                      // {13}
          , Result.ToSmartString(DataType.ModelResult)                                    // {14}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
      else
      {
        // Plain layout, with every slot after {6} one lower than in the factored form.
        AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MNRD)                                   // {6}
          , Nomenclature.DisplayName(Symbol.yield)                                  // {7}
          , Nomenclature.DisplayName(Symbol.WelNy)                                  // {8}
          , Nomenclature.DisplayName(Symbol.m0)                                     // {9}
          , f_y.ToSmartString(DataType.ModelRawResult)                                    // {10}
          , W_elNy.ToSmartString(DataType.SectionPropertyWelyORWplyORWelz)                // {11}
          , gamma_M0.ToSmartString()                                                      // {12}
          , Result.ToSmartString(DataType.ModelResult)                                    // {13}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
    }
    /// <summary>Add condition false to EqLog</summary>
    /// <param name="TimesFactor">Multiply by this factor if greater than zero, all **I** is replaced by '*' except those with the factor</param>
    /// <param name="f_y">The designated yield strength of the beam</param>
    /// <param name="W_elNy">The section modulus of N net section</param>
    /// <param name="V_Ed">Design value of shear force</param>
    /// <param name="V_plNRd">Design plastic shear resistance of beam taking into account notch as shown in picture below</param>
    /// <param name="gamma_M0">Partial factor for resistance of cross-sections whatever the class is</param>
    private static void WriteCalcFalseToLog(double TimesFactor, double f_y, double W_elNy, double V_Ed, double V_plNRd, double gamma_M0, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The reduction term sits between W_elNy and the division by γ_M0, matching the order of
        // operations in CalcFalse.
        AddEquationToLog("{6} = {7} * ({8}*{9}*(1.0 - (2.0*{10}/{11} - 1.0){1}2.0{1})/{12}) = {7} * ({13}*{14}*(1.0 - (2.0*{15}/{16} - 1.0){1}2.0{1})/{17}) = {5}{18}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MNRD)                                   // {6}
          , TimesFactor.ToSmartString()                                                   // {7}
          , Nomenclature.DisplayName(Symbol.yield)                                  // {8}
          , Nomenclature.DisplayName(Symbol.WelNy)                                  // {9}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)        // {10}
          , Nomenclature.DisplayName(Symbol.ReducedDesignShearResistanceOfSection)  // {11}
          , Nomenclature.DisplayName(Symbol.m0)                                     // {12}
          , f_y.ToSmartString(DataType.ModelRawResult)                                    // {13}
          , W_elNy.ToSmartString(DataType.SectionPropertyWelyORWplyORWelz)                // {14}
          , V_Ed.ToSmartString(DataType.Force)                                            // {15}
          , V_plNRd.ToSmartString(DataType.Force)                                         // {16}
          , gamma_M0.ToSmartString()                                                      // {17}
          , Result.ToSmartString(DataType.ModelResult)                                    // {18}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
      else
      {
        // Symbolic slots {7} to {11} and numeric slots {12} to {16} have to keep the same order
        // for the printed substitution to line up.
        AddEquationToLog("{6} = {7}*{8}*(1.0 - (2.0*{9}/{10} - 1.0){1}2.0{1})/{11} = {12}*{13}*(1.0 - (2.0*{14}/{15} - 1.0){1}2.0{1})/{16} = {5}{17}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.MNRD)                                   // {6}
          , Nomenclature.DisplayName(Symbol.yield)                                  // {7}
          , Nomenclature.DisplayName(Symbol.WelNy)                                  // {8}
          , Nomenclature.DisplayName(Symbol.DesignShearActingOnTheBoltGroup)        // {9}
          , Nomenclature.DisplayName(Symbol.ReducedDesignShearResistanceOfSection)  // {10}
          , Nomenclature.DisplayName(Symbol.m0)                                     // {11}
          , f_y.ToSmartString(DataType.ModelRawResult)                                    // {12}
          , W_elNy.ToSmartString(DataType.SectionPropertyWelyORWplyORWelz)                // {13}
          , V_Ed.ToSmartString(DataType.Force)                                            // {14}
          , V_plNRd.ToSmartString(DataType.Force)                                         // {15}
          , gamma_M0.ToSmartString()                                                      // {16}
          , Result.ToSmartString(DataType.ModelResult)                                    // {17}
          , "pt. 1-1 Cl. 6.2.8"
          , EQuationPriority.High
          );
      }
    }
    #endregion Methods: Private

    #region Methods: Internal, NotForEquation

    /// <summary>
    /// True when V_Ed ≤ 0.5·V_plNRd + MathEx.ZERO, the added amount acting as a tolerance on the
    /// limit.
    /// </summary>
    public static bool Condition(double V_Ed, double V_plNRd)
    {
      // Example: V_plNRd 300 gives a limit of 150 plus the tolerance, so V_Ed 150 passes and V_Ed
      // 180 fails.
      bool Result = V_Ed <= 0.5 * V_plNRd + MathExtensions.MathEx.ZERO;

      if (IsLogginActive()) WriteConditionToLog(V_Ed, V_plNRd, Result);

      return Result;
    }
    #endregion

    #region Methods: Static

    public static double CalcTrue(double f_y, double W_elNy, double gamma_M0)
    {
      // Example: f_y 355, W_elNy 500000, γ_M0 1.0 gives 177,500,000. γ_M0 = 0 gives an infinite
      // value rather than an exception.
      double Result = f_y * W_elNy / gamma_M0;
      if (IsLogginActive()) WriteCalcTrueToLog(1.0, f_y, W_elNy, gamma_M0, Result);
      return Result;
    }

    public static double CalcTrue(double TimesFactor, double f_y, double W_elNy, double gamma_M0)
    {
      // The factor is applied before the division by γ_M0, which gives the same value as scaling
      // the final result.
      double Result = TimesFactor * f_y * W_elNy / gamma_M0;
      if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, f_y, W_elNy, gamma_M0, Result);
      return Result;
    }

    /// <summary>
    /// Parameters run f_y, W_elNy, V_Ed, V_plNRd, gamma_M0, unlike the double-notch CalcFalse where
    /// gamma_M0 precedes the shear values. All are doubles, so a swapped argument compiles
    /// silently.
    /// </summary>
    public static double CalcFalse(double f_y, double W_elNy, double V_Ed, double V_plNRd, double gamma_M0)
    {
      // Example: V_Ed 225 and V_plNRd 300 give 2·0.75 − 1 = 0.5 and a reduction of 1 − 0.25 =
      // 0.75, a quarter off the CalcTrue value. At V_Ed = 0.5·V_plNRd the reduction is 1 and both
      // forms agree; at V_Ed = V_plNRd it is 0, and above that negative.
      double Result = f_y * W_elNy * (1 - Math.Pow(2 * V_Ed / V_plNRd - 1, 2)) / gamma_M0;
      if (IsLogginActive()) WriteCalcFalseToLog(1.0, f_y, W_elNy, V_Ed, V_plNRd, gamma_M0, Result);
      return Result;
    }

    public static double CalcFalse(double TimesFactor, double f_y, double W_elNy, double V_Ed, double V_plNRd, double gamma_M0)
    {
      // V_plNRd = 0 makes the ratio infinite or NaN in double arithmetic, and that propagates into
      // the result without an exception.
      double Result = TimesFactor * f_y * W_elNy * (1 - Math.Pow(2 * V_Ed / V_plNRd - 1, 2)) / gamma_M0;
      if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, f_y, W_elNy, V_Ed, V_plNRd, gamma_M0, Result);
      return Result;
    }
    #endregion
  }
}
