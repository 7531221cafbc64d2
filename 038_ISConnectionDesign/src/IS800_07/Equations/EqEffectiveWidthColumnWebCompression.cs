/*
 * Computes a width as t_fb + 2*s_f + 5*(t_fc + s) + s_p, optionally scaled by a factor, and logs
 * the working. Both Calc overloads evaluate the sum first; only when logging is active do they
 * hand all five lengths and the result to WriteToLog, and the five-argument overload passes 1.0 as
 * the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveWidthColumnWebCompression : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double t_fb,
      double s_f,
      double t_fc,
      double s,
      double s_p,
      double Result)
    {
      // The factored template wraps the entire sum in parentheses, matching Calc, where the factor
      // multiplies the whole sum rather than any single term.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8} + 2.0*{9} + 5.0*({10} + {11}) + {12}) = {7} * ({13} + 2.0*{14} + 5.0*({15} + {16}) + {17}) = {5}{18}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 42),
          TimesFactor.ToSmartString((DataType) 0),
          Nomenclature.DisplayName( 307),
          Nomenclature.DisplayName( 291),
          Nomenclature.DisplayName( 309),
          Nomenclature.DisplayName( 289),
          Nomenclature.DisplayName( 292),
          t_fb.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          s_f.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          t_fc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          s.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          s_p.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "[EC3-8] Eq.6.11", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = {7} + 2.0*{8} + 5.0*({9} + {10}) + {11} = {12} + 2.0*{13} + 5.0*({14} + {15}) + {16} = {5}{17}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 42),
          Nomenclature.DisplayName( 307),
          Nomenclature.DisplayName( 291),
          Nomenclature.DisplayName( 309),
          Nomenclature.DisplayName( 289),
          Nomenclature.DisplayName( 292),
          t_fb.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          s_f.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          t_fc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          s.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          s_p.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "[EC3-8] Eq.6.11", EQuationPriority.Medium);
    }

    public static double Calc(
      double TimesFactor,
      double t_fb,
      double s_f,
      double t_fc,
      double s,
      double s_p)
    {
      // Example: t_fb 12, s_f 8, t_fc 15, s 10, s_p 20 give 12 + 16 + 125 + 20 = 173; TimesFactor
      // 0.5 gives 86.5. Only t_fc and s share the 5.0 weight, so argument order matters: swapping
      // s_f with s gives 167.
      double result = TimesFactor * (t_fb + 2.0 * s_f + 5.0 * (t_fc + s) + s_p);
      if (EqEquation.IsLogginActive())
        EqEffectiveWidthColumnWebCompression.WriteToLog(TimesFactor, t_fb, s_f, t_fc, s, s_p, result);
      return result;
    }

    public static double Calc(double t_fb, double s_f, double t_fc, double s, double s_p)
    {
      // Duplicate of the expression above without the factor; edit both together.
      double result = t_fb + 2.0 * s_f + 5.0 * (t_fc + s) + s_p;
      if (EqEquation.IsLogginActive())
        EqEffectiveWidthColumnWebCompression.WriteToLog(1.0, t_fb, s_f, t_fc, s, s_p, result);
      return result;
    }
  }
}
