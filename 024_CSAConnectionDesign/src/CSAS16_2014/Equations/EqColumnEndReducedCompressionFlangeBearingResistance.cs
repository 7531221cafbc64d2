using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
   /// <summary>
   /// Reduced column flange passing the yielding section bearing resistance of a column with respect to Clause 2.4.6.1.2 (a) applied
   /// to the reduced column flange.
   /// </summary>
   public class EqColumnEndReducedCompressionFlangeBearingResistance : EqEquation
   {
      /// <summary>
      /// Writes the equation to the log.
      /// </summary>
      /// <param name="TimesFactor">The times factor.</param>
      /// <param name="w_c">The w c.</param>
      /// <param name="t_b">The t b.</param>
      /// <param name="t_c">The t c.</param>
      private static void WriteToLog(double TimesFactor, double w_c, double t_b, double t_c, double F_yc, double Result)
      {
         // The token array is read by position. Entries 0–5 are formatting markers: {2} brackets
         // units and {5} brackets the result. In this branch the factor takes {7}, which moves
         // every symbol and value up by one compared with the else branch. Adding or removing a
         // token means renumbering the placeholders in both templates.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
               EquationFormat: "{6} = {7} * (0.75*{8}*({9} + 4*{10})*{11}) = {7} * (0.75*{12}*({13} + 4*{14})*{15}) = {5}{16}{5}",
               Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                  NomenclatureStiffeners.DisplayName(5), (TimesFactor).ToSmartString(),
                  NomenclatureStiffeners.DisplayName(48), 
                  NomenclatureStiffeners.DisplayName(35), 
                  NomenclatureStiffeners.DisplayName(36), NomenclatureStiffeners.DisplayName(18), (w_c).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  (t_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), (t_c).ToSmartString(DataType.Length, "{2}[", "]{2}"), (F_yc).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
               Reference: "MCSA Cl. 2.4.6.1.2 (a)",
               Priority: EQuationPriority.Medium);
         else
            AddEquationToLog(
               EquationFormat: "{6} = 0.75*{7}*({8} + 4*{9})*{10} = 0.75*{11}*({12} + 4*{13})*{14} = {5}{15}{5}",
               Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(5), 
                  NomenclatureStiffeners.DisplayName(48),
                  NomenclatureStiffeners.DisplayName(35),
                  NomenclatureStiffeners.DisplayName(36), NomenclatureStiffeners.DisplayName(18), 
                  (w_c).ToSmartString(DataType.Length, "{2}[", "]{2}"),(t_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (t_c).ToSmartString(DataType.Length, "{2}[", "]{2}"), (F_yc ).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
               Reference: "MCSA Cl. 2.4.6.1.2 (a)",
               Priority: EQuationPriority.Medium);
      }

      /// <summary>
      /// Returns the yielding section bearing resistance of a column with respect to Clause 2.4.6.1.2 (a).
      /// </summary>
      /// <param name="w_c">Effective Compression Flange Width Of column-end.</param>
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="t_c">Flange Thickness Of Column-End.</param>
      public static double Calc(double TimesFactor, double w_c, double t_b, double t_c, double F_yc)
      {
         // Units come straight from the caller's inputs, and there is no conversion constant. The
         // factor scales the whole bracket. Example: w_c = 200 mm, t_b = 20 mm, t_c = 25 mm, F_yc
         // = 350 MPa gives t_b + 4·t_c = 120 mm, then 0.75·200·120 = 18000 mm², then ×350 = 6 300
         // 000 N.
         double result = TimesFactor * (0.75 * w_c * (t_b + 4.0 * t_c) * F_yc);

         // The result is computed before this test, so the returned value is the same whether or
         // not logging is on.
         if (IsLogginActive())
            WriteToLog(TimesFactor, w_c, t_b, t_c, F_yc, result);

         return result;
      }

      /// <summary>
      /// Return the yielding section bearing resistance of a column with respect to Clause 2.4.6.1.2 (a).
      /// </summary>
      /// <param name="w_c">Effective Compression Flange Width Of column-end.</param>
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="t_c">Flange Thickness Of Column-End.</param>
      public static double Calc(double w_c, double t_b, double t_c, double F_yc)
      {
         double result = (0.75 * w_c * (t_b + 4.0 * t_c) * F_yc);
         
         // Passes 1.0 as the factor so the logged value matches the unscaled result computed here.
         if (IsLogginActive())
            WriteToLog(1.0, w_c, t_b, t_c, F_yc, result);

         return result;
      }
   }
}
