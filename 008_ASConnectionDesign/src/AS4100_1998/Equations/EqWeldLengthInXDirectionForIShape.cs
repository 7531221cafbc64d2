using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqWeldLengthInXDirectionForIShape : EqEquation
  {
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double b_fc, double t_wc, double r_c, double Result)
    {
      // Each symbolic name takes one placeholder, which the template reuses wherever that quantity
      // appears twice.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (2*{8} + 2*({8} - ({9} + 2.0*{10}))) = {7} * (2*{11} + 2*({11} - ({12} + 2.0*{13}))) = {5}{14}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.l_xc), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.H), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_c),
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_f), b_fc.ToSmartString(DataType.ForceDisplayFormat), t_wc.ToSmartString(DataType.ForceDisplayFormat), r_c.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 9.3");
      }
      else
      {
        AddEquationToLog("{6} = 2*{7} + 2*({7} - ({8} + 2.0*{9})) = 2*{10} + 2*({10} - ({11} + 2.0*{12})) = {5}{13}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.l_xc), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.H), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_c),
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_f), b_fc.ToSmartString(DataType.ForceDisplayFormat), t_wc.ToSmartString(DataType.ForceDisplayFormat), r_c.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 9.3");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double b_fc, double t_wc, double r_c)
    {
      // The expression simplifies to 4·b_fc − 2·t_wc − 4·r_c. Example: b_fc = 200, t_wc = 10 and
      // r_c = 12 give 400 + 2·(200 − 34) = 732. Nothing clamps the result, so if t_wc + 2·r_c
      // exceeds 2·b_fc the length comes out negative.
      var result = TimesFactor * ((2.0 * b_fc + 2.0 * (b_fc - (t_wc + 2.0 * r_c))));
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, b_fc, t_wc, r_c, result);
      }

      return result;

    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double b_fc, double t_wc, double r_c)
    {
      // Same formula as the factored overload without the factor, so both copies must be changed
      // together.
      double result = ((2.0 * b_fc + 2.0 * (b_fc - (t_wc + 2.0 * r_c))));
      if (IsLogginActive())
      {
        WriteToLog(1.0, b_fc, t_wc, r_c,result);
      }

      return result;

    }
    //------------------------------------------------------------------------------------------------------------------

}
}
