using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Calculation of bolt available Tensile Strengthconnecting an H-shaped beam with a plate available Tensile Strength reduced with prying action effects. AISC 15th ed p. 9-10
	/// <remarks>False flange bolt row available Tensile Strength</remarks>
	/// </summary>
	public class EqBoltAvailableTensileStrengthPryingAction : EqEquation
  {
    #region Methods

    /// <summary>
    /// Wites to log in an equation string
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="B_bolts">available tensile strength of the bolts</param>
    /// <param name="Q">prying action reduction factor</param>
    /// <param name="Result">result</param>
    private static void WriteToLog(double TimesFactor, double B_bolts, double Q, double Result)
    {
      // Q is logged as a bare unitless number, without the unit brackets used for B_bolts and the
      // result.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // Values start at {10} and the result is {12}.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(559), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
          Nomenclature.DisplayName(560), Nomenclature.DisplayName(561),
          B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"), Q.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual 15th Ed. p. 9-10", EQuationPriority.Medium);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        Nomenclature.DisplayName(559), Nomenclature.DisplayName(560), Nomenclature.DisplayName(561),
          B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"), Q.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual 15th Ed. p. 9-10", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// Calculates bolt available Tensile Strength
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="B_bolts">available tensile strength of the bolts</param>
    /// <param name="Q">prying action reduction factor</param>
    /// <returns>bolt available Tensile Strength + logging</returns>
    public static double Calc(double TimesFactor, double B_bolts, double Q)
    {
      // Q multiplies the bolt strength directly and is used as given, without limits. Example:
      // B_bolts = 200,000 and Q = 0.8 give 160,000 in the same force unit. Q = 0 gives zero.
      var Result = TimesFactor * (B_bolts * Q);
      if (EqEquation.IsLogginActive())
      {
        WriteToLog(TimesFactor, B_bolts, Q, Result);
      }
      return Result;
    }


    /// <summary>
    /// Calculates bolt available Tensile Strength
    /// </summary>
    /// <param name="B_bolts">available tensile strength of the bolts</param>
    /// <param name="Q">prying action reduction factor</param>
    /// <returns>bolt available Tensile Strength + logging</returns>
    public static double Calc(double B_bolts, double Q)
    {
      // Must equal the scaled overload with a factor of 1.0.
      var Result = B_bolts * Q;
      if (EqEquation.IsLogginActive())
      {
        // 1.0 keeps the logged result unscaled.
        WriteToLog(1.0, B_bolts, Q, Result);
      }
      return Result;
    }
    #endregion
  }
}
