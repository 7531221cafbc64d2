using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Class for cl 5.2.5.3
  /// </summary>
  public class EqFlangeLambda_sLimit3 : EqEquation
  {
    /// <summary>
    /// Writes the equation and current calculation values to log
    /// </summary>
    /// <param name="lambda_s"></param>
    /// <param name="Result"></param>
    private static void WriteToLog(double lambda_s, bool Result)
    {
      // The log text shows the limit as a literal 16, so it must be changed along with the
      // constant in Calc.
      AddEquationToLog("{6} = {7}>16 = {8}>16 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(185), NomenclatureMembers.DisplayName(175), lambda_s.ToSmartString(DataType.None), Result.ToString() }, "Cl. 5.2.5.3", EQuationPriority.Low);
    }


    /// <summary>
    /// Calculation for equation 5.2.5.3(2)
    /// </summary>
    /// <param name="lambda_s"></param>
    /// <returns>overstrength demand</returns>
    public static bool Calc(double lambda_s)
    {
      // MathEx.ZERO is added to the limit as a tolerance, so a lambda_s equal to 16, or above it
      // by no more than that margin, returns false.
      bool overstrenghtDemand = lambda_s > 16 + MathExtensions.MathEx.ZERO;

      // The check result is the same whether or not logging is active. Only the log entry depends
      // on it.
      if (IsLogginActive())
      {
        WriteToLog(lambda_s, overstrenghtDemand);
      }
      return overstrenghtDemand;
    }
  }
}
