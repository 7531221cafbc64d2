/*
 * Computes the reduced-flange part of an I-section weld length, 2·(b_fc − (t_wc + 2·r_c)),
 * optionally times a factor. It leaves out the two full flange widths that the non-tension variant
 * adds. The result is returned and, when logging is active, written to the log with its own
 * section tag.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqWeldLengthInXDirectionForIShapeTension : EqEquation
  {
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double b_fc, double t_wc, double r_c, double Result)
    {
      // The templates differ only in whether the factor is printed before the bracket. After the
      // six fixed tokens, the argument array lists the names first and then the values in the same
      // order.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (2*({8} - ({9} + 2.0*{10}))) = {7} * (2*({11} - ({12} + 2.0*{13}))) = {5}{14}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.l_xc), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.H), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_c),
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_f), b_fc.ToSmartString(DataType.ForceDisplayFormat), t_wc.ToSmartString(DataType.ForceDisplayFormat), r_c.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 10.2");
      }
      else
      {
        AddEquationToLog("{6} = 2*({7} - ({8} + 2.0*{9})) = 2*({10} - ({11} + 2.0*{12})) = {5}{13}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.l_xc), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.H), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_c),
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_f), b_fc.ToSmartString(DataType.ForceDisplayFormat), t_wc.ToSmartString(DataType.ForceDisplayFormat), r_c.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 10.2");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double b_fc, double t_wc, double r_c)
    {
      // Example: b_fc = 200, t_wc = 10 and r_c = 12 give 2·(200 − 34) = 332, which is the
      // I-section result of 732 less 2·200. The value is zero when t_wc + 2·r_c equals b_fc and
      // negative beyond that, since nothing clamps it.
      var result = TimesFactor * (2.0 * ((b_fc - (t_wc + 2.0 * r_c))));
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, b_fc, t_wc, r_c, result);
      }

      return result;

    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double b_fc, double t_wc, double r_c)
    {
      // Keep identical to the factored expression. Passing 1.0 lets the shared logging routine
      // handle this overload.
      double result = (2.0 * ((b_fc - (t_wc + 2.0 * r_c))));
      if (IsLogginActive())
      {
        WriteToLog(1.0, b_fc, t_wc, r_c, result);
      }

      return result;

    }
    //------------------------------------------------------------------------------------------------------------------

}
}
