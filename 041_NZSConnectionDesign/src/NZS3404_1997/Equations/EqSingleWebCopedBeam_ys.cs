/*
 * Computes the y_s value used by EqSingleWebCopedBeam_Ss as the larger of a balance point and the
 * floor t_f + r, and logs the step when logging is on. The result uses display index 363, the
 * index Ss shows for its y_s input. The arguments run d_w, t_web, t_f, b_f, r, an order that
 * differs from the other equations here.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSingleWebCopedBeam_ys : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double d_w, double t_web, double t_f, double b_f, double r, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * (Max(0.5*({8}*{9} + 2*{10}*{9} - {11}*{10} - 0.4292*{12}{1}2{1})/{9}, {10} + {12})) = {7} * (Max(0.5*({13}*{14} + 2*{15}*{14} - {16}*{15} - 0.4292*{17}{1}2{1})/{14}, {15} + {17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(363), TimesFactor.ToSmartString(DataType.Factor), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(284), d_w.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = Max(0.5*({7}*{8} + 2*{9}*{8} - {10}*{9} - 0.4292*{11}{1}2{1})/{8}, {9} + {11}) = Max(0.5*({12}*{13} + 2*{14}*{13} - {15}*{14} - 0.4292*{16}{1}2{1})/{13}, {14} + {16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(363), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(305), NomenclatureMembers.DisplayName(41), NomenclatureMembers.DisplayName(284), d_w.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Double, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Double, "{2}[", "]{2}"), r.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
    }

    public static double Calc(
      double TimesFactor,
      double d_w,
      double t_web,
      double t_f,
      double b_f,
      double r)
    {
      // The first Max argument is the y at which b_f*t_f + 0.4292*r² + t_web*(y - t_f) equals
      // t_web*(d_w + t_f - y). These are the same two t_web offsets that EqSingleWebCopedBeam_Ss
      // squares. The floor t_f + r wins when b_f*t_f is large, and TimesFactor scales whichever
      // value wins.
      double result = TimesFactor * MathEx.Max(0.5 * (d_w * t_web + 2.0 * t_f * t_web - b_f * t_f - 0.4292 * Math.Pow(r, 2.0)) / t_web, t_f + r);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_ys.WriteToLog(TimesFactor, d_w, t_web, t_f, b_f, r, result);
      return result;
    }

    public static double Calc(double d_w, double t_web, double t_f, double b_f, double r)
    {
      // Example: d_w = 200, t_web = 6, t_f = 10, b_f = 100 and r = 10 give 0.5*(1200 + 120 - 1000
      // - 42.92)/6 = 23.09, which is above t_f + r = 20, so 23.09 is returned. With b_f = 150 the
      // first value is about -18.6, so 20 is returned.
      double result = MathEx.Max(0.5 * (d_w * t_web + 2.0 * t_f * t_web - b_f * t_f - 0.4292 * Math.Pow(r, 2.0)) / t_web, t_f + r);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_ys.WriteToLog(1.0, d_w, t_web, t_f, b_f, r, result);
      return result;
    }
  }
}
