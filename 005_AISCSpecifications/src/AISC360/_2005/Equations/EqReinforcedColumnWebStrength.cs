/*
 * Computes a reinforced column web strength as a strength term plus another contribution,
 * optionally multiplied by a factor. When logging is on, it logs the result under "Sec. J10" at
 * medium priority. Computation and logging are separate steps, so turning logging off leaves the
 * returned value unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqReinforcedColumnWebStrength : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double PhiOmegaR_n, double PhiOmegaR_ndp, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The factored template uses thirteen array entries and the plain one uses twelve. The
        // entries for the factor, the terms and the result must stay in the order the placeholders
        // expect.
        EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(582),
          TimesFactor.ToSmartString(DataType.None),
          EquationNomenclatureAISC360.DisplayName(582),
          EquationNomenclatureAISC360.DisplayName(585),
          PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          PhiOmegaR_ndp.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "Sec. J10", EQuationPriority.Medium);
        // Returning here keeps the factored and plain forms from both being logged.
        return;
      }
      EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new[]
      {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        EquationNomenclatureAISC360.DisplayName(582),
        EquationNomenclatureAISC360.DisplayName(582),
        EquationNomenclatureAISC360.DisplayName(585),
        PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
        PhiOmegaR_ndp.ToSmartString(DataType.Force, "{2}[", "]{2}"),
        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
      }, "Sec. J10", EQuationPriority.Medium);
    }
    /// <summary>
    /// Example: factor 0.75 with 200 and 80 gives 0.75 * 280 = 210.
    /// </summary>
    public static double Calc(double TimesFactor, double PhiOmegaR_n, double PhiOmegaR_ndp)
    {
      double result = TimesFactor * (PhiOmegaR_n + PhiOmegaR_ndp);
      if (EqEquation.IsLogginActive())
      {
        EqReinforcedColumnWebStrength.WriteToLog(TimesFactor, PhiOmegaR_n, PhiOmegaR_ndp, result);
      }
      return result;
    }
    /// <summary>
    /// A factor of 1.0 leaves the sum unchanged, and MustApplyTimesFactor then decides which logged
    /// form appears.
    /// </summary>
    public static double Calc(double PhiOmegaR_n, double PhiOmegaR_ndp)
    {
      double result = PhiOmegaR_n + PhiOmegaR_ndp;
      if (EqEquation.IsLogginActive())
      {
        EqReinforcedColumnWebStrength.WriteToLog(1.0, PhiOmegaR_n, PhiOmegaR_ndp, result);
      }
      return result;
    }
  }
}
