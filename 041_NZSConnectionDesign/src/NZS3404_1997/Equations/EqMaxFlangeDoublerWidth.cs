/*
 * Works out a flange doubler width in two variants and logs each step while logging is active.
 * Condition returns its IsFilletWeld flag unchanged and logs it. CalcFalse takes b_fc, removes
 * t_wc, two r_c and two t_w_edge, and halves what remains; CalcTrue takes the smaller of that
 * value and t_w_edge/2. Each variant has one overload with a times factor and one without. Each
 * variant logs through its own helper, which picks a factored or a plain template. No state is
 * shared.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
     public class EqMaxFlangeDoublerWidth : EqEquation
     {
          private static void WriteConditionToLog(bool IsFilletWeld, bool Result)
          {
               // The template uses only slots {3}, {5}, {6} and {8}, so the line shows the display
               // name and the returned flag in bold.
               AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(258), IsFilletWeld.ToString(), Convert.ToString(Result) },
                         "", EQuationPriority.Medium);
          }
          /// <summary>
          /// Logs the capped variant. The same value list feeds both templates, and the t_w_edge
          /// display name is reused for the cap term t_w_edge/2.
          /// </summary>
          private static void WriteCalcTrueToLog(double TimesFactor, double b_fc, double t_wc, double r_c, double t_w_edge, double Result)
          {
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * (Min(({8} - ({9} + 2.0*{10}) - 2.0*{11})/2.0, {11}/2.0)) = {7} * (Min(({12} - ({13} + 2.0*{14}) - 2.0*{15})/2.0, {15}/2.0)) = {5}{16}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(90), TimesFactor.ToSmartString(DataType.NONE), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(602), NomenclatureMembers.DisplayName(527), NomenclatureMembers.DisplayName(598), b_fc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), r_c.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_w_edge.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = Min(({7} - ({8} + 2.0*{9}) - 2.0*{10})/2.0, {10}/2.0) = Min(({11} - ({12} + 2.0*{13}) - 2.0*{14})/2.0, {14}/2.0) = {5}{15}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(90), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(602), NomenclatureMembers.DisplayName(527), NomenclatureMembers.DisplayName(598), b_fc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), r_c.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_w_edge.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
          }
          /// <summary>
          /// Takes the same arguments as WriteCalcTrueToLog and differs only in its templates,
          /// which leave out the Min.
          /// </summary>
          private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double t_wc, double r_c, double t_w_edge, double Result)
          {
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * (({8} - ({9} + 2.0*{10}) - 2.0*{11})/2.0) = {7} * (({12} - ({13} + 2.0*{14}) - 2.0*{15})/2.0) = {5}{16}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(90), TimesFactor.ToSmartString(DataType.NONE), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(602), NomenclatureMembers.DisplayName(527), NomenclatureMembers.DisplayName(598), b_fc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), r_c.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_w_edge.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = ({7} - ({8} + 2.0*{9}) - 2.0*{10})/2.0 = ({11} - ({12} + 2.0*{13}) - 2.0*{14})/2.0 = {5}{15}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(90), NomenclatureMembers.DisplayName(74), NomenclatureMembers.DisplayName(602), NomenclatureMembers.DisplayName(527), NomenclatureMembers.DisplayName(598), b_fc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), r_c.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), t_w_edge.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
          }
          /// <summary>
          /// The result is the input flag itself; no other input is consulted.
          /// </summary>
          public static bool Condition(bool IsFilletWeld)
          {
               bool Result = IsFilletWeld;
               if (IsLogginActive())
                    WriteConditionToLog(IsFilletWeld, Result);
               return (Result);
          }
          /// <summary>
          /// Any change to the width expression must be repeated in all four Calc methods and in
          /// the templates of both log helpers.
          /// </summary>
          public static double CalcTrue(double b_fc, double t_wc, double r_c, double t_w_edge)
          {
               // Example: b_fc = 200, t_wc = 10, r_c = 12, t_w_edge = 8 give (200 − 34 − 16)/2 =
               // 75 and 8/2 = 4, so the result is 4. With t_w_edge = 100 the first term governs
               // instead, at (200 − 34 − 200)/2 = −17; it goes negative whenever the deductions
               // exceed b_fc.
               double Result = MathEx.Min((b_fc - (t_wc + 2 * r_c) - 2 * t_w_edge) / 2, t_w_edge / 2);
               if (IsLogginActive())
                    WriteCalcTrueToLog(1, b_fc, t_wc, r_c, t_w_edge, Result);
               return (Result);
          }
          /// <summary>
          /// The factor multiplies the whole Min, so a factor of 1 reproduces the four-argument
          /// form.
          /// </summary>
          public static double CalcTrue(double TimesFactor, double b_fc, double t_wc, double r_c, double t_w_edge)
          {
               double Result = TimesFactor * MathEx.Min((b_fc - (t_wc + 2 * r_c) - 2 * t_w_edge) / 2, t_w_edge / 2);
               if (IsLogginActive())
                    WriteCalcTrueToLog(TimesFactor, b_fc, t_wc, r_c, t_w_edge, Result);
               return (Result);
          }
          public static double CalcFalse(double b_fc, double t_wc, double r_c, double t_w_edge)
          {
               // The same example values give 75 here, because no t_w_edge/2 cap applies.
               double Result = (b_fc - (t_wc + 2 * r_c) - 2 * t_w_edge) / 2;
               if (IsLogginActive())
                    WriteCalcFalseToLog(1, b_fc, t_wc, r_c, t_w_edge, Result);
               return (Result);
          }
          public static double CalcFalse(double TimesFactor, double b_fc, double t_wc, double r_c, double t_w_edge)
          {
               // The factor is applied before the division by 2, which gives the same value as
               // scaling the halved width. Example: a factor of 0.9 with the values above gives
               // 0.9·150/2 = 67.5.
               double Result = TimesFactor * (b_fc - (t_wc + 2 * r_c) - 2 * t_w_edge) / 2;
               if (IsLogginActive())
                    WriteCalcFalseToLog(TimesFactor, b_fc, t_wc, r_c, t_w_edge, Result);
               return (Result);
          }
     }
}
