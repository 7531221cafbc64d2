/*
 * Computes a shear area for a single-notched beam web as the net depth times the web thickness.
 * The depth is the top edge distance, plus the bolt pitch times one less than the bolt count, plus
 * the bottom edge distance. The area is optionally scaled by a multiplier and logged with symbols
 * and substituted values when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqSingleNotchBeamShearArea : EqEquation
   {
      /// <summary>
      /// The bolt count is written with plain ToString, while the distances use ToSmartString. Both
      /// layouts reference up to index 18, and indexes 0 to 5 are reserved for the marker strings.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double e_t, int n, double p, double e_b, double t_w, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * (({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), TimesFactor.ToSmartString(), Nomenclature.DisplayName(92), Nomenclature.DisplayName(250), Nomenclature.DisplayName(260), Nomenclature.DisplayName(86), Nomenclature.DisplayName(374), e_t.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
            "BCSA-JSCSC p160",
            EQuationPriority.Low);
         else
         AddEquationToLog(@"{6} = ({7} + ({8} - 1)*{9} + {10})*{11} = ({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), Nomenclature.DisplayName(92), Nomenclature.DisplayName(250), Nomenclature.DisplayName(260), Nomenclature.DisplayName(86), Nomenclature.DisplayName(374), e_t.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
            "BCSA-JSCSC p160",
            EQuationPriority.Low);
      }

      public static double Calc(double TimesFactor, double e_t, int n, double p, double e_b, double t_w)
      {
         // Writing n - 1.0 makes the count term double arithmetic. Example: e_t 40, n 3, p 70, e_b
         // 40 and t_w 10 give (40 + 140 + 40) * 10 = 2200. With n 1 the pitch term vanishes. With
         // n 0 one pitch is subtracted, because nothing here guards against that.
         double Result = TimesFactor * ((e_t + (n - 1.0) * p + e_b) * t_w);

         if (IsLogginActive())
            WriteToLog(TimesFactor, e_t, n, p, e_b, t_w, Result);

         return Result;
      }
      public static double Calc(double e_t, int n, double p, double e_b, double t_w)
      {
         // Same depth sum without a factor. For example, e_t 35, n 2, p 60, e_b 35 and t_w 8 give
         // 130 * 8 = 1040.
         double Result = (e_t + (n - 1.0) * p + e_b) * t_w;

         if (IsLogginActive())
            WriteToLog(1, e_t, n, p, e_b, t_w, Result);

         return Result;
      }
   }
}
