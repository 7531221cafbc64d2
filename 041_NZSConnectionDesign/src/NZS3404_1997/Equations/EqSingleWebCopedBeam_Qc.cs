/*
 * Evaluates a three-term sum in b_f, t_f, y_c, r and t_web, writes the worked equation to the
 * shared equation log when logging is on, and returns the sum. Both Calc overloads compute the
 * same expression; the factored one multiplies the entire sum by TimesFactor. Both pass the inputs
 * and result to WriteToLog in one fixed order. The y_c input uses display name 361, the same index
 * that EqSingleWebCopedBeam_yc uses for its result.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSingleWebCopedBeam_Qc : EqEquation
  {
    /// <summary>
    /// The log line is tagged High priority. It formats the result with DataType.Ze, the type
    /// EqSingleWebCopedBeam_Ze uses for its own values.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double b_f, double t_f, double y_c, double r, double t_web, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {9}/2) + 0.4292*{11}{1}2{1}*({10} - {9} - 0.223*{11}) + {12}*({10} - {9}){1}2{1}/2) = {7} * ({13}*{14}*({15} - {14}/2) + 0.4292*{16}{1}2{1}*({15} - {14} - 0.223*{16}) + {17}*({15} - {14}){1}2{1}/2) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(280), TimesFactor.ToSmartString(DataType.Factor), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(361), NomenclatureMembers.DisplayName(284), NomenclatureMembers.DisplayName(320), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), y_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Ze, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}*{8}*({9} - {8}/2) + 0.4292*{10}{1}2{1}*({9} - {8} - 0.223*{10}) + {11}*({9} - {8}){1}2{1}/2 = {12}*{13}*({14} - {13}/2) + 0.4292*{15}{1}2{1}*({14} - {13} - 0.223*{15}) + {16}*({14} - {13}){1}2{1}/2 = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(280), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(361), NomenclatureMembers.DisplayName(284), NomenclatureMembers.DisplayName(320), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), y_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Ze, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
    }

    public static double Calc(double TimesFactor, double b_f, double t_f, double y_c, double r, double t_web)
    {
      // Each term is a product times an offset from y_c: b_f*t_f times (y_c - t_f/2), 0.4292*r²
      // times (y_c - t_f - 0.223*r), and t_web*(y_c - t_f) times (y_c - t_f)/2. The first two
      // terms turn negative when y_c falls below the amounts they subtract.
      double result = TimesFactor * (b_f * t_f * (y_c - t_f / 2.0) + 0.4292 * Math.Pow(r, 2.0) * (y_c - t_f - 0.223 * r) + t_web * Math.Pow(y_c - t_f, 2.0) / 2.0);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_Qc.WriteToLog(TimesFactor, b_f, t_f, y_c, r, t_web, result);
      return result;
    }

    public static double Calc(double b_f, double t_f, double y_c, double r, double t_web)
    {
      // Example: b_f = 100, t_f = 10, y_c = 50, r = 10 and t_web = 6 give 45000 + 0.4292*100*37.77
      // (about 1621.1) + 6*40²/2 = 4800, for a total of about 51421.1.
      double result = b_f * t_f * (y_c - t_f / 2.0) + 0.4292 * Math.Pow(r, 2.0) * (y_c - t_f - 0.223 * r) + t_web * Math.Pow(y_c - t_f, 2.0) / 2.0;
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_Qc.WriteToLog(1.0, b_f, t_f, y_c, r, t_web, result);
      return result;
    }
  }
}
