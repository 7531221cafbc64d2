/*
 * Returns a weld length for a rectangular section as twice the width b_c, optionally times a
 * factor, and logs the working when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
public class EqWeldLengthInXDirectionForRHSShape : EqEquation
{
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double b_c, double Result)
    {
      // Both templates end with the result wrapped in the slot-5 marker token, the same pattern
      // every equation class here uses.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.l_xc), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b), b_c.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 9.3");
      }
      else
      {
        AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.l_xc), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b), b_c.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 9.3");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double b_c)
    {
      // Example: b_c = 150 gives 300, and a factor of 0.5 brings it back to 150. The result is
      // exactly linear, so zero or negative widths pass straight through.
      var result = TimesFactor * (2.0 * b_c);
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, b_c, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double b_c)
    {
      // Unfactored copy of the formula, so change both overloads together.
      double result = 2.0 * b_c;
      if (IsLogginActive())
      {
        WriteToLog(1.0, b_c, result);
      }

      return result;

    }
    //------------------------------------------------------------------------------------------------------------------
}
}
