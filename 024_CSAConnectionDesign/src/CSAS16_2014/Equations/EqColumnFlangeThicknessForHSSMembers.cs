using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
   /// <summary>
   /// Required thickness of column flange for Flange Local Bending
   /// </summary>
   public class EqColumnFlangeThicknessForHSSMembers : EqEquation
   {
      /// <summary>
      /// Writes the equation to the log.
      /// </summary>
      /// <param name="b_b">The b b.</param>
      /// <param name="t_b">The t b.</param>
      /// <param name="R_ybF_yb">The r y bf yb.</param>
      /// <param name="R_ycF_yc">The r YcF yc.</param>
      /// <param name="Result">The result.</param>
      private static void WriteToLog(double TimesFactor, double b_b, double b_c, double t_b, double R_ybF_yb, double R_ycF_yc, double Result)
      {
         // The template string is split across two literals joined with +, and it repeats the Calc
         // expression term by term. b_c's symbol comes from DisplayName(2) and sits between b_b
         // and t_b. That moves every later placeholder up by one compared with the I-section
         // thickness equation.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                EquationFormat: "{6} = {7} * (0.4*((1 - ({8})/({9}{1}2{1}))*({9} - {8}/4)*1.8*{8}*{10}*({11})/({12})){1}1/2{1}) = " +
                  "{7} * (0.4*((1 - ({13})/({14}{1}2{1}))*({14} - {13}/4)*1.8*{13}*{15}*({16})/({17})){1}1/2{1}) = {5}{18}{5}",
                Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(36), (TimesFactor).ToSmartString(),
                  NomenclatureStiffeners.DisplayName(1), 
                  NomenclatureStiffeners.DisplayName(2),
                  NomenclatureStiffeners.DisplayName(35), 
                  NomenclatureStiffeners.DisplayName(31), 
                  NomenclatureStiffeners.DisplayName(32), (b_b).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  (b_c).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (t_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (R_ybF_yb).ToSmartString(DataType.Stress, "{2}[", "]{2}"), (R_ycF_yc).ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                  (Result).ToSmartString(DataType.Length, "{2}[", "]{2}")},
                Reference: "Cl. 2.4.6.1.1",
                Priority: EQuationPriority.Medium);
         else
            AddEquationToLog(
                EquationFormat: "{6} = 0.4*((1 - ({7})/({8}{1}2{1}))*({8} - {7}/4)*1.8*{7}*{9}*({10})/({11})){1}1/2{1} = " +
                  "0.4*((1 - ({12})/({13}{1}2{1}))*({13} - {12}/4)*1.8*{12}*{14}*({15})/({16})){1}1/2{1} = {5}{17}{5}",
                Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(36), 
                  NomenclatureStiffeners.DisplayName(1), 
                  NomenclatureStiffeners.DisplayName(2),
                  NomenclatureStiffeners.DisplayName(35), 
                  NomenclatureStiffeners.DisplayName(31), 
                  NomenclatureStiffeners.DisplayName(32),
                  (b_b).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  (b_c).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (t_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (R_ybF_yb).ToSmartString(DataType.Stress, "{2}[", "]{2}"), (R_ycF_yc).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  (Result).ToSmartString(DataType.Length, "{2}[", "]{2}")},
                Reference: "Cl. 2.4.6.1.1",
                Priority: EQuationPriority.Medium);
      }

      /// <summary>
      /// Returns the required thickness of column flange for Flange Local Bending as per Clause 2.4.6.1.1.
      /// </summary>
      /// <param name="b_b">Width Of Top Flange Of Wide Flange Beams Or Columns.</param>
      /// <param name="b_c">Nominal Column Depth.</param>
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="R_ybF_yb">Manufacturer Yield Stress Of Connected Beam.</param>
      /// <param name="R_ycF_yc">Manufacturer Yield Stress Of Initial Connection Component</param>
      public static double Calc(double TimesFactor, double b_b, double b_c, double t_b, double R_ybF_yb, double R_ycF_yc)
      {
         // Math.Sqrt returns NaN, not an exception, when the product goes negative. That happens
         // when b_b exceeds b_c² or exceeds 4·b_c. Example with lengths in mm: b_b = 200, b_c =
         // 300, t_b = 20, equal stresses. (1 − 200/90000)·(300 − 50) ≈ 249.4, then ×1.8·200·20 ≈
         // 1.796e6, √ ≈ 1340, and ×0.4 ≈ 536.
         double result = TimesFactor * (0.4 * Math.Sqrt((1 - b_b / Math.Pow(b_c, 2.0)) * (b_c - b_b / 4) * 1.8 * b_b * t_b * R_ybF_yb / R_ycF_yc));

         // The result is fixed before logging, so turning logging off does not change it.
         if (IsLogginActive())
            WriteToLog(TimesFactor, b_b, b_c, t_b, R_ybF_yb, R_ycF_yc, result);

         return result;
      }

      /// <summary>
      /// Returns the required thickness of column flange for Flange Local Bending as per Clause 2.4.6.1.1.
      /// </summary>
      /// <param name="b_b">Width Of Top Flange Of Wide Flange Beams Or Columns.</param>
      /// <param name="b_c">Nominal Column Depth.</param>
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="R_ybF_yb">Manufacturer Yield Stress Of Connected Beam.</param>
      /// <param name="R_ycF_yc">Manufacturer Yield Stress Of Initial Connection Component</param>
      public static double Calc(double b_b, double b_c, double t_b, double R_ybF_yb, double R_ycF_yc)
      {
         // Same expression as the scaled overload. Any change must also go into both templates.
         double result = (0.4 * Math.Sqrt((1 - b_b / Math.Pow(b_c, 2.0)) * (b_c - b_b / 4) * 1.8 * b_b * t_b * R_ybF_yb / R_ycF_yc));
         
         if (IsLogginActive())
            WriteToLog(1.0, b_b, b_c, t_b, R_ybF_yb, R_ycF_yc, result);

         return result;
      }

   }

}
