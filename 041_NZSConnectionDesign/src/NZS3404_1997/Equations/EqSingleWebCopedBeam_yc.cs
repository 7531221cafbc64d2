/*
 * Computes a weighted average of three offsets, with weights b_f*t_f, 0.4292*r² and d_w*t_web, and
 * logs the worked equation when logging is on. Each numerator term is one weight times its offset:
 * 0.5*t_f, t_f + 0.223*r and t_f + 0.5*d_w. The result uses display index 361, which
 * EqSingleWebCopedBeam_Qc uses for its y_c input.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSingleWebCopedBeam_yc : EqEquation
  {
    /// <summary>
    /// Parameters run b_f, t_f, r, d_w, t_web here, unlike EqSingleWebCopedBeam_ys, which takes d_w
    /// first. Positional calls must follow each class's own order.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double b_f, double t_f, double r, double d_w, double t_web, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * ((0.5*{8}*{9}{1}2{1} + 0.4292*{10}{1}2{1}*({9} + 0.223*{10}) + {11}*{12}*({9} + 0.5*{11}))/({8}*{9} + 0.4292*{10}{1}2{1} + {11}*{12})) = {7} * ((0.5*{13}*{14}{1}2{1} + 0.4292*{15}{1}2{1}*({14} + 0.223*{15}) + {16}*{17}*({14} + 0.5*{16}))/({13}*{14} + 0.4292*{15}{1}2{1} + {16}*{17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(361), TimesFactor.ToSmartString(DataType.Factor), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(284), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(320), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = (0.5*{7}*{8}{1}2{1} + 0.4292*{9}{1}2{1}*({8} + 0.223*{9}) + {10}*{11}*({8} + 0.5*{10}))/({7}*{8} + 0.4292*{9}{1}2{1} + {10}*{11}) = (0.5*{12}*{13}{1}2{1} + 0.4292*{14}{1}2{1}*({13} + 0.223*{14}) + {15}*{16}*({13} + 0.5*{15}))/({12}*{13} + 0.4292*{14}{1}2{1} + {15}*{16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(361), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(284), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(320), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
    }

    public static double Calc(double TimesFactor, double b_f, double t_f, double r, double d_w, double t_web)
    {
      // TimesFactor scales the finished ratio, not the weights. With all weights positive, the
      // unfactored ratio lies between the smallest and largest of the three offsets.
      double result = TimesFactor * ((0.5 * b_f * Math.Pow(t_f, 2.0) + 0.4292 * Math.Pow(r, 2.0) * (t_f + 0.223 * r) + d_w * t_web * (t_f + 0.5 * d_w)) / (b_f * t_f + 0.4292 * Math.Pow(r, 2.0) + d_w * t_web));
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_yc.WriteToLog(TimesFactor, b_f, t_f, r, d_w, t_web, result);
      return result;
    }

    public static double Calc(double b_f, double t_f, double r, double d_w, double t_web)
    {
      // Example: b_f = 100, t_f = 10, r = 10, d_w = 200 and t_web = 6 give weights 1000, 42.92 and
      // 1200 with offsets 5, 12.23 and 110. That yields (5000 + 524.9 + 132000)/2242.92, about
      // 61.3. If all three weights are zero, the division is 0/0 and the result is NaN.
      double result = (0.5 * b_f * Math.Pow(t_f, 2.0) + 0.4292 * Math.Pow(r, 2.0) * (t_f + 0.223 * r) + d_w * t_web * (t_f + 0.5 * d_w)) / (b_f * t_f + 0.4292 * Math.Pow(r, 2.0) + d_w * t_web);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_yc.WriteToLog(1.0, b_f, t_f, r, d_w, t_web, result);
      return result;
    }
  }
}
