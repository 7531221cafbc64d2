/*
 * Computes PhiOmega times F_y times A_g, optionally multiplied by TimesFactor, and writes the
 * equation to the log when logging is active. Calc computes first, then passes the inputs and the
 * result to WriteToLog, which chooses the factored or the plain template. Nothing is stored
 * between calls.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2010;

namespace AISCSpecifications.AISC360._2010.Equations
{
  /// <summary>
  /// Define a class for equations.             - User generated comment -
  /// </summary>
  public class EqTensileYielding : EqEquation
  {
    #region Private Methods

    /// <summary>
    /// Values are formatted with their DataType units (ksi, square inches, kips), so the logged
    /// product reads as a force. In the factor form TimesFactor takes slot 7 and every value slot
    /// moves up by one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_g, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(17), PhiOmega.ToSmartString(), F_y.ToSmartString(DataType.Pressure_ksi), A_g.ToSmartString(DataType.AreaInXY_in2), Result.ToSmartString(DataType.Force_kips)
          }, "Eq. J4-1");
      }
      else
      {
        AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(17), PhiOmega.ToSmartString(), F_y.ToSmartString(DataType.Pressure_ksi), A_g.ToSmartString(DataType.AreaInXY_in2), Result.ToSmartString(DataType.Force_kips)
          }, "Eq. J4-1");
      }
    }

    #endregion

    #region Public Methods

    public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_g)
    {
      double ret = TimesFactor * (PhiOmega * F_y * A_g);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, PhiOmega, F_y, A_g, ret);
      
      return ret;
    }

    public static double Calc(double PhiOmega, double F_y, double A_g)
    {
      // Example: 0.9*50*10 gives 450. This overload passes 1 to WriteToLog, so only
      // MustApplyTimesFactor decides the template.
      double ret = PhiOmega * F_y * A_g;
      
      if (IsLogginActive())
        WriteToLog(1, PhiOmega, F_y, A_g, ret);
      
      return ret;
    }

    #endregion
  }
}
