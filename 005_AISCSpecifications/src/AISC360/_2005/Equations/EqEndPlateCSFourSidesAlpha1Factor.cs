/*
 * Supplies the two-branch alpha factor: Condition tests whether Beta exceeds 1.0, CalcTrue returns
 * the constant 1.0, and CalcFalse returns the capped ratio (1/delta)*(Beta/(1 - Beta)). The class
 * does not join these itself, so a caller evaluates Condition first and then calls the matching
 * branch with the same Beta. Each public method computes its value before any logging and writes
 * to the shared equation log only when IsLogginActive is true, so turning logging off never
 * changes a result. Overloads with TimesFactor scale the result by it, and the others pass 1.0 to
 * the log writer.
 */
using System;
using MathExtensions; 
using General.Core;

using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqEndPlateCSFourSidesAlpha1Factor : EqEquation
  {
    #region "Eq 33 p.48"

    /// <summary>
    /// Logs the test at low priority; entries 0 to 5 of the array are the markup tokens the format
    /// string uses, so the Beta symbol, its value and the boolean outcome start at index 6.
    /// </summary>
    private static void WriteConditionToLog(double Beta, bool Result)
    {
      AddEquationToLog("{6}>1.0{3} ® {3}{7}>1.0{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Beta),
                                                          Beta.ToSmartString(DataType.NoUnit), Convert.ToString(Result) }, "", EQuationPriority.Low);
    }    

    /// <summary>
    /// Eq 33 p.48
    /// </summary>
    /// <param name="Beta">p. 53</param> 
    public static bool Condition(double Beta)
    {
      // Adding MathEx.ZERO makes the test strict beyond a small tolerance, so a Beta of exactly
      // 1.0, or one only rounding noise above it, counts as false and belongs to the CalcFalse
      // branch.
      bool result = Beta > 1.0 + MathEx.ZERO;

      if(IsLogginActive())
        WriteConditionToLog(Beta, result);

      return result;
    }    
    #endregion

    #region "Eq 34 p.48"
    /// <summary>
    /// When MustApplyTimesFactor accepts the factor, the log shows it multiplying 1; otherwise only
    /// alpha = 1 is written, because there are no input values to substitute.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                                                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), TimesFactor.ToSmartString(DataType.NoUnit), 
                                                          Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = 1",
                                                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha) }, "", EQuationPriority.Low);
      }
    }

    /// <summary>
    /// Eq 34 p.48 True
    /// </summary>
    public static double CalcTrue()
    {
      // Constant branch: alpha is 1.0 whatever the inputs, and it is logged with a factor of 1.0.
      double Result = 1.0 ; 

      if (IsLogginActive())
        WriteCalcTrueToLog(1.0, Result);

      return Result;
    }

    /// <summary>
    /// Eq 34 p.48 True
    /// </summary>
    /// <param name="TimesFactor"> It must be 1.0, except in case of stiffener equations, que must be 2.0</param>  
    public static double CalcTrue(double TimesFactor)
    {
      // Scales the constant by the factor, so a TimesFactor of 2.0 returns 2.0.
      double Result = TimesFactor * 1.0;

      if (IsLogginActive())
        WriteCalcTrueToLog(TimesFactor, Result);

      return Result;
    }
    #endregion

    #region "Eq 35 p.49"

    /// <summary>
    /// Writes the Min form twice, first with symbols and then with values, reusing the delta and
    /// Beta entries at both places in the format string.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double delta, double Beta, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (Min((1/{8})*({9}/(1 - {9})), 1.0)) = {7} * (Min((1/{10})*({11}/(1 - {11})), 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), TimesFactor.ToSmartString(DataType.NoUnit),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.delta),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Beta),
                                                          delta.ToSmartString(DataType.NoUnit),
                                                          Beta.ToSmartString(DataType.NoUnit),
                                                          Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = Min((1/{7})*({8}/(1 - {8})), 1.0) = Min((1/{9})*({10}/(1 - {10})), 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), 
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.delta),
                                                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Beta),
                                                          delta.ToSmartString(DataType.NoUnit),
                                                          Beta.ToSmartString(DataType.NoUnit),
                                                          Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.Low);
      }
    }    

    /// <summary>
    /// Eq 35 p.49 False
    /// </summary>
    /// <param name="Beta">p. 53</param>       
    public static double CalcFalse(double delta, double Beta)
    {
      // Only an upper cap of 1.0 applies, with no lower bound: delta = 1.0 and Beta = 0.2 give
      // 0.2/0.8 = 0.25, while delta = 0.5 and Beta = 0.4 give 2 * 0.667 = 1.33, which is cut to
      // 1.0.
      double Result = MathEx.Min((1.0 / delta) * (Beta / (1.0 - Beta)), 1.0);      

      if (IsLogginActive())
        WriteCalcFalseToLog(1.0, delta, Beta, Result);

      return Result;
    }

    /// <summary>
    /// Eq 35 p.49 False
    /// </summary>
    /// <param name="TimesFactor"> It must be 1.0, except in case of stiffener equations, que must be 2.0</param>  
    /// <param name="Beta">p. 53</param>       
    public static double CalcFalse(double TimesFactor, double delta, double Beta)
    {
      // The factor multiplies the already capped value, so with a TimesFactor of 2.0 the result
      // can reach 2.0.
      double Result = TimesFactor * MathEx.Min((1.0 / delta) * (Beta / (1.0 - Beta)), 1.0);

      if (IsLogginActive())
        WriteCalcFalseToLog(TimesFactor, delta, Beta, Result);

      return Result;
    }
    #endregion

  }
}
