/*
 * Computes the width-to-thickness ratio B_HSS/t, optionally scaled by TimesFactor, and logs the
 * substituted equation when logging is active. Each Calc overload computes before checking whether
 * to log, so the returned value is the same with logging on or off.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2010;

namespace AISCSpecifications.AISC360._2010.Equations
{
  /// <summary>
  /// Define a class for equations.             - User generated comment -
  /// </summary>
  public class EqSupportWallSlenderness : EqEquation
  {
    #region Private Methods

    /// <summary>
    /// The entry is logged at Low priority under the label Table K1.2. The result is formatted
    /// without a unit because it is a length divided by a length.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double B_HSS, double t, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(688), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(76), EquationNomenclatureAISC360.DisplayName(697), B_HSS.ToSmartString(DataType.Length_in), t.ToSmartString(DataType.Length_in), Result.ToSmartString()
          }, "Table K1.2", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(688), EquationNomenclatureAISC360.DisplayName(76), EquationNomenclatureAISC360.DisplayName(697), B_HSS.ToSmartString(DataType.Length_in), t.ToSmartString(DataType.Length_in), Result.ToSmartString()
}, "Table K1.2", EQuationPriority.Low);
      }
    }

    #endregion

    #region Public Methods

    public static double Calc(double TimesFactor, double B_HSS, double t)
    {
      // The factor multiplies the finished ratio, so 2*(8/0.5) gives 32.
      double ret = TimesFactor * (B_HSS / t);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, B_HSS, t, ret);
      
      return ret;
    }

    public static double Calc(double B_HSS, double t)
    {
      // Example: 8/0.5 gives 16, and a t of zero gives infinity. The call to WriteToLog passes a
      // factor of 1.
      double ret = B_HSS / t;
      
      if (IsLogginActive())
        WriteToLog(1, B_HSS, t, ret);
      
      return ret;
    }

    #endregion
  }
}
