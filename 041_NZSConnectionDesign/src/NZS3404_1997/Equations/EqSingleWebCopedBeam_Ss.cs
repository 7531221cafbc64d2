/*
 * Evaluates a four-term sum in b_f, t_f, y_s, r, t_web and d_w, logs the worked equation when
 * logging is on, and returns the sum. The first three terms match EqSingleWebCopedBeam_Qc with y_s
 * in place of y_c. The fourth term adds 0.5*t_web*(d_w + t_f - y_s)². The y_s display index 363 is
 * the one EqSingleWebCopedBeam_ys logs for its result. The result's index 298 is the one
 * EqSingleWebCopedBeam_Ze shows for its S_s input.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSingleWebCopedBeam_Ss : EqEquation
  {
    /// <summary>
    /// The names array lists b_f, t_f, y_s, r, t_web and d_w in the same order as the values that
    /// follow them. Each template pairs a name slot with a value slot by that order, so both lists
    /// must change together.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double b_f, double t_f, double y_s, double r, double t_web, double d_w, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - 0.5*{9}) + 0.4292*{11}{1}2{1}*({10} - {9} - 0.223*{11}) + 0.5*{12}*({10} - {9}){1}2{1} + 0.5*({13} + {9} - {10}){1}2{1}*{12}) = {7} * ({14}*{15}*({16} - 0.5*{15}) + 0.4292*{17}{1}2{1}*({16} - {15} - 0.223*{17}) + 0.5*{18}*({16} - {15}){1}2{1} + 0.5*({19} + {15} - {16}){1}2{1}*{18}) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(298), TimesFactor.ToSmartString(DataType.Factor), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(363), NomenclatureMembers.DisplayName(284), NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(74), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), y_s.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Ze, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}*{8}*({9} - 0.5*{8}) + 0.4292*{10}{1}2{1}*({9} - {8} - 0.223*{10}) + 0.5*{11}*({9} - {8}){1}2{1} + 0.5*({12} + {8} - {9}){1}2{1}*{11} = {13}*{14}*({15} - 0.5*{14}) + 0.4292*{16}{1}2{1}*({15} - {14} - 0.223*{16}) + 0.5*{17}*({15} - {14}){1}2{1} + 0.5*({18} + {14} - {15}){1}2{1}*{17} = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(298), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(363), NomenclatureMembers.DisplayName(284), NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(74), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), y_s.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Ze, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
    }

    public static double Calc(
      double TimesFactor,
      double b_f,
      double t_f,
      double y_s,
      double r,
      double t_web,
      double d_w)
    {
      // The two t_web terms square the distances y_s - t_f and d_w + t_f - y_s, which always add
      // up to d_w. TimesFactor scales the whole four-term sum.
      double result = TimesFactor * (b_f * t_f * (y_s - 0.5 * t_f) + 0.4292 * Math.Pow(r, 2.0) * (y_s - t_f - 0.223 * r) + 0.5 * t_web * Math.Pow(y_s - t_f, 2.0) + 0.5 * Math.Pow(d_w + t_f - y_s, 2.0) * t_web);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_Ss.WriteToLog(TimesFactor, b_f, t_f, y_s, r, t_web, d_w, result);
      return result;
    }

    public static double Calc(double b_f, double t_f, double y_s, double r, double t_web, double d_w)
    {
      // Example: b_f = 100, t_f = 10, y_s = 50, r = 10, t_web = 6 and d_w = 200 give 45000 + about
      // 1621.1 + 4800 + 0.5*160²*6 = 76800, for a total of about 128221.1. If y_s exceeds d_w +
      // t_f, the last term still grows, because the difference is squared.
      double result = b_f * t_f * (y_s - 0.5 * t_f) + 0.4292 * Math.Pow(r, 2.0) * (y_s - t_f - 0.223 * r) + 0.5 * t_web * Math.Pow(y_s - t_f, 2.0) + 0.5 * Math.Pow(d_w + t_f - y_s, 2.0) * t_web;
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_Ss.WriteToLog(1.0, b_f, t_f, y_s, r, t_web, d_w, result);
      return result;
    }
  }
}
