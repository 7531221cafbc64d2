/*
 * Computes the same single-notch shear area, (e_t + (n - 1) * p + e_b) * t_w, as
 * EqSingleNotchBeamShearArea, optionally scaled by a multiplier. It differs in the reference
 * string and in logging at high rather than low priority. Each Calc computes first and then logs
 * when logging is active, so the logged result matches the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqSingleNotchBeamShearAreaDoubleAngleCleats : EqEquation
   {
      /// <summary>
      /// Builds the log entry with the bolt count printed as a plain integer. The scaled layout is
      /// used only when MustApplyTimesFactor accepts the factor.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double e_t, int n, double p, double e_b, double t_w, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * (({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), TimesFactor.ToSmartString(), Nomenclature.DisplayName(92), Nomenclature.DisplayName(250), Nomenclature.DisplayName(260), Nomenclature.DisplayName(86), Nomenclature.DisplayName(374), e_t.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
            "BCSA-JSCSC p18",
            EQuationPriority.High);
         else
         AddEquationToLog(@"{6} = ({7} + ({8} - 1)*{9} + {10})*{11} = ({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), Nomenclature.DisplayName(92), Nomenclature.DisplayName(250), Nomenclature.DisplayName(260), Nomenclature.DisplayName(86), Nomenclature.DisplayName(374), e_t.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
            "BCSA-JSCSC p18",
            EQuationPriority.High);
      }

      public static double Calc(double TimesFactor, double e_t, int n, double p, double e_b, double t_w)
      {
         // The factor scales the finished area. Example: TimesFactor 1.1, e_t 50, n 4, p 75, e_b
         // 50 and t_w 12 give 1.1 * (325 * 12) = 4290.
         double Result = TimesFactor * ((e_t + (n - 1.0) * p + e_b) * t_w);

         if (IsLogginActive())
            WriteToLog(TimesFactor, e_t, n, p, e_b, t_w, Result);

         return Result;
      }
      public static double Calc(double e_t, int n, double p, double e_b, double t_w)
      {
         // The double literal keeps n - 1.0 from overflowing even for extreme int counts. With n
         // 2, p 60, e_t and e_b 30, and t_w 10 the result is 1200.
         double Result = (e_t + (n - 1.0) * p + e_b) * t_w;

         if (IsLogginActive())
            WriteToLog(1, e_t, n, p, e_b, t_w, Result);

         return Result;
      }
   }
}
