/*
 * Computes a bearing length b_bw as b_bf plus half of d_2, optionally scaled by TimesFactor, and
 * logs the working when equation logging is on. Both Calc overloads compute the value first and
 * pass the finished result to WriteToLog; the two-argument form logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSCBeamWebBucklingCapacityBbw : EqEquation
  {
    /// <summary>
    /// Chooses the factored or plain template through MustApplyTimesFactor. Both entries log at
    /// high priority with an empty reference, and the inputs and the result all use the
    /// large-length format because the result is itself a length.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double b_bf, double d_2, double Result)
    {
      string enumValue1 = NomenclatureMembers.DisplayName("PAR_B_BW");
      string enumValue2 = NomenclatureMembers.DisplayName("PAR_B_F");
      string enumValue3 = NomenclatureMembers.DisplayName("PAR_D_2");
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * ({8} + 0.5*{9}) = {7} * ({10} + 0.5*{11}) = {5}{12}{5}", new string[13]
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
          b_bf.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}")
        }, "", EQuationPriority.High);
      }
      else
        EqEquation.AddEquationToLog("{6} = {7} + 0.5*{8} = {9} + 0.5*{10} = {5}{11}{5}", new string[12]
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
          b_bf.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}")
        }, "", EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double b_bf, double d_2)
    {
      // Only d_2 is halved: b_bf 80 mm and d_2 200 mm give 80 + 0.5*200 = 180 mm. The factor
      // scales the whole sum, so 1.5 gives 270 mm.
      double Result = TimesFactor * (b_bf + 0.5 * d_2);
      if (EqEquation.IsLogginActive())
        EqSCBeamWebBucklingCapacityBbw.WriteToLog(TimesFactor, b_bf, d_2, Result);
      return Result;
    }

    public static double Calc(double b_bf, double d_2)
    {
      double Result = b_bf + 0.5 * d_2;
      if (EqEquation.IsLogginActive())
        EqSCBeamWebBucklingCapacityBbw.WriteToLog(1.0, b_bf, d_2, Result);
      return Result;
    }
  }
}
