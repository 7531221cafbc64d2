/*
 * Computes a beam web buckling capacity as the product phi * b_bw * t_wb * f_yw * alpha_c and,
 * when equation logging is on, records the formula, its symbols and its substituted values. Both
 * Calc overloads compute the value first and then hand every input plus the result to the shared
 * WriteToLog, so the logged figures are exactly those that were returned. The overload without
 * TimesFactor behaves as if the factor were 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSCBeamWebBucklingCapacity : EqEquation
  {
    /// <summary>
    /// Looks up display names for the six symbols, then picks one of two templates through
    /// MustApplyTimesFactor. Placeholders 0 to 5 are style markers: the unit marker (index 2)
    /// brackets each formatted dimension and stress, and the bold marker (index 5) surrounds the
    /// result.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double b_bw, double t_wb, double f_yw, double alpha_c, double Result)
    {
      string enumValue1 = NomenclatureMembers.DisplayName("PAR_CMB");
      string enumValue2 = NomenclatureMembers.DisplayName("PAR_PHI");
      string enumValue3 = NomenclatureMembers.DisplayName("PAR_B_BW");
      string enumValue4 = NomenclatureMembers.DisplayName("PAR_T_WB");
      string enumValue5 = NomenclatureMembers.DisplayName("PAR_F_YW");
      string enumValue6 = NomenclatureMembers.DisplayName("PAR_ALPHA_C");
      // The factored template puts the factor in front and wraps the product in parentheses. The
      // other template writes the product alone, so its argument array has one entry fewer and its
      // later indices shift down by one.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}*{12}) = {7} * ({13}*{14}*{15}*{16}*{17}) = {5}{18}{5}", new string[19]
        {
          EquationStyles.SUBSCRIPT,
          EquationStyles.SUPERSCRIPT,
          EquationStyles.EQ_UNITS,
          EquationStyles.SYMBOL,
          EquationStyles.ITALIC,
          EquationStyles.BOLD,
          enumValue1,
          TimesFactor.ToSmartString(DataType.RawSignificantFiguresFormat),
          enumValue2,
          enumValue3,
          enumValue4,
          enumValue5,
          enumValue6,
          phi.ToSmartString(DataType.RawSignificantFiguresFormat),
          b_bw.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          t_wb.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          alpha_c.ToSmartString(DataType.RawSignificantFiguresFormat),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "");
      }
      else
        EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}*{10}*{11} = {12}*{13}*{14}*{15}*{16} = {5}{17}{5}", new string[18]
        {
          EquationStyles.SUBSCRIPT,
          EquationStyles.SUPERSCRIPT,
          EquationStyles.EQ_UNITS,
          EquationStyles.SYMBOL,
          EquationStyles.ITALIC,
          EquationStyles.BOLD,
          enumValue1,
          enumValue2,
          enumValue3,
          enumValue4,
          enumValue5,
          enumValue6,
          phi.ToSmartString(DataType.RawSignificantFiguresFormat),
          b_bw.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          t_wb.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          alpha_c.ToSmartString(DataType.RawSignificantFiguresFormat),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "");
    }

    public static double Calc(double TimesFactor, double phi, double b_bw, double t_wb, double f_yw, double alpha_c)
    {
      // Example in N and mm: phi 0.9, b_bw 100, t_wb 10, f_yw 300 and alpha_c 1 give
      // 0.9*100*10*300*1 = 270000 N. TimesFactor multiplies the finished product, so a factor of 2
      // gives 540000 N.
      double Result = TimesFactor * (phi * b_bw * t_wb * f_yw * alpha_c);
      if (EqEquation.IsLogginActive())
        EqSCBeamWebBucklingCapacity.WriteToLog(TimesFactor, phi, b_bw, t_wb, f_yw, alpha_c, Result);
      return Result;
    }

    public static double Calc(double phi, double b_bw, double t_wb, double f_yw, double alpha_c)
    {
      double Result = phi * b_bw * t_wb * f_yw * alpha_c;
      if (EqEquation.IsLogginActive())
        EqSCBeamWebBucklingCapacity.WriteToLog(1.0, phi, b_bw, t_wb, f_yw, alpha_c, Result);
      return Result;
    }
  }
}
