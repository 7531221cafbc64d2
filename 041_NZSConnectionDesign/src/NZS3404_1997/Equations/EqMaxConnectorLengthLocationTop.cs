/*
 * Computes a connector's usable length when the top deduction is one fixed distance, e_distance,
 * and the bottom deduction is the larger of two values. Each Calc overload computes its result
 * first, then passes the inputs and result to WriteToLog when logging is active. WriteToLog picks
 * a template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
     /// <summary>
     /// Like EqMaxConnectorLength, but the top deduction is the single distance e_distance, not a
     /// maximum of two values.
     /// </summary>
     public class EqMaxConnectorLengthLocationTop : EqEquation
     {
          /// <summary>
          /// The first six array entries are fixed markers that the templates reference by index
          /// ({2} around units, {5} around the result). They must stay first and in this order.
          /// </summary>
          private static void WriteToLog(double TimesFactor, double d, double e_distance, double d_cb, double k_section, double Result)
          {
               // The factored template adds TimesFactor at {7}, so each later index shifts up by
               // one; for example, the value of d is {12} here but {11} in the plain template. The
               // array order must follow whichever template is used.
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * ({8} - {9} - max({10}, {11})) = {7} * ({12} - {13} - max({14}, {15})) = {5}{16}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(311), TimesFactor.ToSmartString(DataType.NONE), NomenclatureMembers.DisplayName(114), NomenclatureMembers.DisplayName(174), NomenclatureMembers.DisplayName(126), NomenclatureMembers.DisplayName(286), d.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), e_distance.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), k_section.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = {7} - {8} - max({9}, {10}) = {11} - {12} - max({13}, {14}) = {5}{15}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(311), NomenclatureMembers.DisplayName(114), NomenclatureMembers.DisplayName(174), NomenclatureMembers.DisplayName(126), NomenclatureMembers.DisplayName(286), d.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), e_distance.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), k_section.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
          }
          /// <summary>
          /// The factor multiplies the whole difference after the maximum is taken. Example: a
          /// factor of 0.5 on the 320 from the example below gives 160.
          /// </summary>
          public static double Calc(double TimesFactor, double d, double e_distance, double d_cb, double k_section)
          {
               // Example: d = 400, e_distance = 50, max(d_cb = 20, k_section = 30) = 30, giving
               // 320. The result can go negative; nothing clamps it.
               double Result = TimesFactor * (d - e_distance - MathEx.Max(d_cb, k_section));
               // Logging runs after Result is final, so the report shows the returned value;
               // turning logging off does not change the result.
               if (IsLogginActive())
                    WriteToLog(TimesFactor, d, e_distance, d_cb, k_section, Result);
               return (Result);
          }
          public static double Calc(double d, double e_distance, double d_cb, double k_section)
          {
               // Same formula with no factor. When d_cb equals k_section, either value is deducted
               // once, e.g. 25 and 25 deduct 25.
               double Result = d - e_distance - MathEx.Max(d_cb, k_section);
               // Passes a factor of 1, matching the value actually applied to the result.
               if (IsLogginActive())
                    WriteToLog(1, d, e_distance, d_cb, k_section, Result);
               return (Result);
          }
     }
}
