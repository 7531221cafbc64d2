using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
  /// <summary>
  /// Rho factor from Eq 31, the ratio b1/a1. Both are lengths, so any consistent unit gives the
  /// same dimensionless result.
  /// </summary>
  public class EqEndPlateCSFourSidesRhoFactor : EqEquation
  {
    #region "Eq 31 p.47"

    private static void WriteToLog(double TimesFactor, double b1Prying, double a1Prying, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho), TimesFactor.ToSmartString(DataType.NoUnit),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1Prying),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a1Prying),
                                                                                        b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        a1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1Prying),
                                                                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a1Prying),
                                                                                        b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        a1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                        Result.ToSmartString(DataType.NoUnit) }, "", EQuationPriority.High);
      }
    }

    /// <summary>
    /// Eq 31 p.47
    /// </summary>
    /// <param name="TimesFactor"> It must be 1.0, except in case of stiffener equations, que must be 2.0</param>  
    /// <param name="b1Prying">in, see fig. 16 p. 57</param>    
    /// <param name="a1Prying">in, see fig. 16 p. 57
    /// t and a1 + t shall be substituted in place of t and a, respectively, in the yield line mechanism used to calculate rho</param>    
    public static double Calc(double TimesFactor, double b1Prying, double a1Prying)
    {
      // Example: b1Prying=1.5, a1Prying=2.0 gives 0.75, or 1.5 with factor 2.0.
      double Result = TimesFactor * (b1Prying / a1Prying);

      if (IsLogginActive())
        WriteToLog(TimesFactor, b1Prying, a1Prying, Result);

      return Result;
    }

    /// <summary>
    /// Eq 31 p.47
    /// </summary>
    /// <param name="b1Prying">in, see fig. 16 p. 57</param>    
    /// <param name="a1Prying">in, see fig. 16 p. 57
    /// t and a1 + t shall be substituted in place of t and a, respectively, in the yield line mechanism used to calculate rho</param>    
    public static double Calc(double b1Prying, double a1Prying)
    {
      // This is the same ratio without the factor. It logs with 1.0 so the short template is
      // chosen.
      double Result = (b1Prying / a1Prying);

      if (IsLogginActive())
        WriteToLog(1.0, b1Prying, a1Prying, Result);

      return Result;
    }    
    #endregion
  }
}
