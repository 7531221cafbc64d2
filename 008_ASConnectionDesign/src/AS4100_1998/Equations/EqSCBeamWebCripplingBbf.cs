/*
 * Computes a length as a base width plus 2.5 times a flange thickness, optionally scaled, and
 * records the working. Calc evaluates first and passes the result to WriteToLog only while logging
 * is active. The result is logged under PAR_B_F, the same symbol EqSCBeamWebCrippling uses for its
 * b_bf input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqSCBeamWebCripplingBbf : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double b_stiff, double t_fb, double Result)
    {
      string enumValue1 = Nomenclature.DisplayName(Nomenclature.PAR_B_F);
      string enumValue2 = Nomenclature.DisplayName(Nomenclature.PAR_G);
      string enumValue3 = Nomenclature.DisplayName(Nomenclature.PAR_T_F);
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // t_fb and the result are formatted as lengths wrapped by the index-2 marker. b_stiff goes
        // through the raw significant-figures format with no wrapper.
        EqEquation.AddEquationToLog("{6} = {7} * ({8} + 2.5*{9}) = {7} * ({10} + 2.5*{11}) = {5}{12}{5}", new string[13]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          enumValue1,
          TimesFactor.ToSmartString(DataType.RawSignificantFiguresFormat),
          enumValue2,
          enumValue3,
          b_stiff.ToSmartString(DataType.RawSignificantFiguresFormat),
          t_fb.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}")
        }, "DG6,  Design check 2");
      }
      else
        EqEquation.AddEquationToLog("{6} = {7} + 2.5*{8} = {9} + 2.5*{10} = {5}{11}{5}", new string[12]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          enumValue1,
          enumValue2,
          enumValue3,
          b_stiff.ToSmartString(DataType.RawSignificantFiguresFormat),
          t_fb.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}")
        }, "DG6,  Design check 2");
    }

    /// <summary>
    /// Example: b_stiff 100 and t_fb 12 give 100 + 2.5*12 = 130. TimesFactor 1.5 gives 195.
    /// </summary>
    public static double Calc(double TimesFactor, double b_stiff, double t_fb)
    {
      double Result = TimesFactor * (b_stiff + 2.5 * t_fb);
      if (EqEquation.IsLogginActive())
        EqSCBeamWebCripplingBbf.WriteToLog(TimesFactor, b_stiff, t_fb, Result);
      return Result;
    }

    /// <summary>
    /// This is the unscaled form, logged with a factor of 1.0. The 2.5 here must match both
    /// template strings.
    /// </summary>
    public static double Calc(double b_stiff, double t_fb)
    {
      double Result = b_stiff + 2.5 * t_fb;
      if (EqEquation.IsLogginActive())
        EqSCBeamWebCripplingBbf.WriteToLog(1.0, b_stiff, t_fb, Result);
      return Result;
    }
  }
}
