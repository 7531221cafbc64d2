/*
 * Computes a strength as PhiOmega times F_u times Z_net divided by e, optionally scaled by
 * TimesFactor, and records the equation with its symbols and substituted values when logging is
 * active. Both Calc overloads compute the result first and then pass every input and the result to
 * WriteToLog. WriteToLog picks a template with or without the factor. No state is kept between
 * calls.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2010;

namespace AISCSpecifications.AISC360._2010.Equations
{
  /// <summary>
  /// Define a class for equations.             - User generated comment -
  /// </summary>
  public class EqShearFlexuralRupture : EqEquation
  {
    #region Private Methods

    /// <summary>
    /// The first six array entries fill slots 0 to 5, so names start at slot 6. The factor form
    /// puts TimesFactor at slot 7 and shifts every later slot up by one, so each template and its
    /// array must change together.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double Z_net, double e, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(239), EquationNomenclatureAISC360.DisplayName(819), EquationNomenclatureAISC360.DisplayName(188), PhiOmega.ToSmartString(), F_u.ToSmartString(DataType.Pressure_ksi), Z_net.ToSmartString(DataType.ModulusOfSectionInXY_in3), e.ToSmartString(DataType.Length_in), Result.ToSmartString(DataType.Force_kips)
          }, "p. 9-10");
      }
      else
      {
        AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(239), EquationNomenclatureAISC360.DisplayName(819), EquationNomenclatureAISC360.DisplayName(188), PhiOmega.ToSmartString(), F_u.ToSmartString(DataType.Pressure_ksi), Z_net.ToSmartString(DataType.ModulusOfSectionInXY_in3), e.ToSmartString(DataType.Length_in), Result.ToSmartString(DataType.Force_kips)
  }, "p. 9-10");
      }
    }

    #endregion

    #region Public Methods

    public static double Calc(double TimesFactor, double PhiOmega, double F_u, double Z_net, double e)
    {
      // Example: 0.75*58*10/4 gives 108.75. Because this is double arithmetic, an e of zero yields
      // infinity rather than an exception.
      double ret = TimesFactor * (PhiOmega * F_u * Z_net / e);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, PhiOmega, F_u, Z_net, e, ret);
      
      return ret;
    }

    /// <summary>
    /// This overload does the same computation without scaling and passes 1 as the factor to
    /// WriteToLog, so MustApplyTimesFactor alone decides which template is logged.
    /// </summary>
    public static double Calc(double PhiOmega, double F_u, double Z_net, double e)
    {
      double ret = PhiOmega * F_u * Z_net / e;
      
      if (IsLogginActive())
        WriteToLog(1, PhiOmega, F_u, Z_net, e, ret);
      
      return ret;
    }

    #endregion
  }
}
