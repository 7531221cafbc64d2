/*
 * Computes the prying ratio delta = 1 - d1Prying / pPrying, optionally multiplied by TimesFactor.
 * Each Calc overload evaluates the ratio and then, only when IsLogginActive is true, calls
 * WriteToLog. WriteToLog prints the symbolic and substituted equations with the AISC manual
 * reference. Both inputs are lengths and the result is dimensionless.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// AISC Eq. 9-29 
  /// </summary>
  public class EqDeltaPrying :
    ConnectionDesignFramework.Design.EqEquation
  {




    /// <summary>
    /// Slots 0 to 5 hold the style markers. Symbols start at 6, and the result is bolded with slot
    /// 5.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d1Prying, double pPrying, double Result)
    {
      // With the factor shown, slot 7 holds it and both value indices shift up by one compared
      // with the else template.
      if (MustApplyTimesFactor(TimesFactor))
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (1 - {8}/{9}) = {7} * (1 - {10}/{11}) = {5}{12}{5}",
          new string[] {
						EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
            NomenclatureMembers.DisplayName("SYMBOL_delta"),
            TimesFactor.ToSmartString(General.Core.DataType.Dimensionless), 
            NomenclatureMembers.DisplayName(158),
            NomenclatureMembers.DisplayName("SUFFIX_prying_index"),

            d1Prying.ToSmartString(General.Core.DataType.Length,
              "{2}[", "]{2}"),
            pPrying.ToSmartString(General.Core.DataType.Length,
              "{2}[", "]{2}"),

            Result.ToSmartString(General.Core.DataType.Dimensionless)
          },
        "AISC Manual 15th Ed. p. 9-11", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
      else
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}",
          new string[] {
						EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
            NomenclatureMembers.DisplayName("SYMBOL_delta"),
            NomenclatureMembers.DisplayName(158),
            NomenclatureMembers.DisplayName("SUFFIX_prying_index"),

            d1Prying.ToSmartString(General.Core.DataType.Length,
              "{2}[", "]{2}"),
            pPrying.ToSmartString(General.Core.DataType.Length,
              "{2}[", "]{2}"),

            Result.ToSmartString(General.Core.DataType.Dimensionless)
          },
        "AISC Manual 15th Ed. p. 9-11", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
    }





    public static double Calc(double TimesFactor, double d1Prying, double pPrying)
    {
      // For d1Prying = 22 and pPrying = 88 the ratio is 1 - 0.25 = 0.75. Equal inputs give 0, and
      // d1Prying larger than pPrying gives a negative value. A zero pPrying divides by zero and
      // yields infinity or NaN instead of throwing.
      double result = TimesFactor * (1 - d1Prying / pPrying);

      // The log is written after the value is final, and the work is skipped entirely when logging
      // is off.
      if (NZSConnectionDesign.NZS3404_1997.Equations.EqDeltaPrying.
        IsLogginActive() == true)
      {
        NZSConnectionDesign.NZS3404_1997.Equations.EqDeltaPrying.
        WriteToLog(TimesFactor, d1Prying, pPrying, result);
      }

      return result;
    }



    public static double Calc(double d1Prying, double pPrying)
    {
      // The unscaled ratio; it equals the factored overload with TimesFactor = 1.
      double result = (1 - d1Prying / pPrying);

      if (NZSConnectionDesign.NZS3404_1997.Equations.EqDeltaPrying.
        IsLogginActive() == true)
      {
        // Passes 1 as the factor, so the printed template depends on MustApplyTimesFactor's result
        // for 1.
        NZSConnectionDesign.NZS3404_1997.Equations.EqDeltaPrying.
        WriteToLog(1, d1Prying, pPrying, result);
      }

      return result;
    }



  }




}
