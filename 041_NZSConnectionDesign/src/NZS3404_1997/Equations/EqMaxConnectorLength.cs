/*
 * Computes a maximum connector length by taking d, subtracting the larger of d_ct and k_top, and
 * subtracting the larger of d_cb and k_bottom. The result is optionally scaled by a times factor,
 * and the worked equation is logged while logging is active. The five-argument Calc does not call
 * the six-argument one; it repeats the formula and logs with a factor of 1, so a change to the
 * formula belongs in both. The log templates show both max terms alongside their substituted
 * values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
     public class EqMaxConnectorLength : EqEquation
     {
          private static void WriteToLog(double TimesFactor, double d, double d_ct, double k_top, double d_cb, double k_bottom, double Result)
          {
               // MustApplyTimesFactor picks between a template that wraps the expression in the
               // factor and one that shows the bare expression. In both, the display names come
               // before the values, which are formatted as LENGTHmm.
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * ({8} - max({9}, {10}) - max({11}, {12})) = {7} * ({13} - max({14}, {15}) - max({16}, {17})) = {5}{18}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(311), TimesFactor.ToSmartString(DataType.NONE), NomenclatureMembers.DisplayName(114), NomenclatureMembers.DisplayName(130), NomenclatureMembers.DisplayName(290), NomenclatureMembers.DisplayName(126), NomenclatureMembers.DisplayName(270), d.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), k_top.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), k_bottom.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = {7} - max({8}, {9}) - max({10}, {11}) = {12} - max({13}, {14}) - max({15}, {16}) = {5}{17}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(311), NomenclatureMembers.DisplayName(114), NomenclatureMembers.DisplayName(130), NomenclatureMembers.DisplayName(290), NomenclatureMembers.DisplayName(126), NomenclatureMembers.DisplayName(270), d.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), k_top.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), k_bottom.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
          }
          public static double Calc(double TimesFactor, double d, double d_ct, double k_top, double d_cb, double k_bottom)
          {
               // Each pair contributes only its larger member. Example: d = 400, d_ct = 30, k_top
               // = 35, d_cb = 40, k_bottom = 35 give 400 − 35 − 40 = 325. No lower bound is
               // applied, so deductions that exceed d yield a negative length.
               double Result = TimesFactor * (d - MathEx.Max(d_ct, k_top) - MathEx.Max(d_cb, k_bottom));
               if (IsLogginActive())
                    WriteToLog(TimesFactor, d, d_ct, k_top, d_cb, k_bottom, Result);
               return (Result);
          }
          public static double Calc(double d, double d_ct, double k_top, double d_cb, double k_bottom)
          {
               // This is the same expression without the factor, so the result equals the
               // six-argument form called with 1.
               double Result = d - MathEx.Max(d_ct, k_top) - MathEx.Max(d_cb, k_bottom);
               if (IsLogginActive())
                    WriteToLog(1, d, d_ct, k_top, d_cb, k_bottom, Result);
               return (Result);
          }
     }
}
