using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
   /// <summary>
   /// Required thickness of column flange for Flange Local Bending
   /// </summary>
   public class EqColumnFlangeThickness : EqEquation
   {
      /// <summary>
      /// Writes the equation to the log.
      /// </summary>
      /// <param name="b_b">The b b.</param>
      /// <param name="t_b">The t b.</param>
      /// <param name="R_ybF_yb">The r y bf yb.</param>
      /// <param name="R_ycF_yc">The r YcF yc.</param>
      /// <param name="Result">The result.</param>
      private static void WriteToLog(double TimesFactor, double b_b, double t_b, double R_ybF_yb, double R_ycF_yc, double Result)
      {
         // {1}1/2{1} marks an exponent of 1/2 and stands for the Math.Sqrt in Calc. The result
         // token is typed as a length, not a force.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                EquationFormat: "{6} = {7} * (0.4*(1.8*{8}*{9}*({10})/({11})){1}1/2{1}) = {7} * (0.4*(1.8*{12}*{13}*({14})/({15})){1}1/2{1}) = {5}{16}{5}",
                Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(36), (TimesFactor).ToSmartString(),
                  NomenclatureStiffeners.DisplayName(1), 
                  NomenclatureStiffeners.DisplayName(35), 
                  NomenclatureStiffeners.DisplayName(31), 
                  NomenclatureStiffeners.DisplayName(32),
                  (b_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (t_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (R_ybF_yb).ToSmartString(DataType.Stress, "{2}[", "]{2}"), (R_ycF_yc).ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                  (Result).ToSmartString(DataType.Length, "{2}[", "]{2}")},
                Reference: "Cl. 2.4.6.1.1",
                Priority: EQuationPriority.Medium);
         else
            AddEquationToLog(
                EquationFormat: "{6} = 0.4*(1.8*{7}*{8}*({9})/({10})){1}1/2{1} = 0.4*(1.8*{11}*{12}*({13})/({14})){1}1/2{1} = {5}{15}{5}",
                Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(36), 
                  NomenclatureStiffeners.DisplayName(1), 
                  NomenclatureStiffeners.DisplayName(35), 
                  NomenclatureStiffeners.DisplayName(31), 
                  NomenclatureStiffeners.DisplayName(32), (b_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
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
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="R_ybF_yb">Manufacturer Yield Stress Of Connected Beam.</param>
      /// <param name="R_ycF_yc">Manufacturer Yield Stress Of Initial Connection Component</param>
      public static double Calc(double TimesFactor, double b_b, double t_b, double R_ybF_yb, double R_ycF_yc)
      {
         // The stress ratio has no unit, so the root of b_b·t_b gives a length. The factor
         // multiplies the thickness outside the root, so doubling it doubles the thickness rather
         // than the term under the root. Example: b_b = 200 mm, t_b = 20 mm, equal stresses gives
         // 1.8·200·20 = 7200, √7200 ≈ 84.85, and ×0.4 ≈ 33.9 mm. R_ycF_yc = 0 gives infinity, and
         // a negative product gives NaN; neither throws.
         double result = TimesFactor * (0.4 * Math.Sqrt(1.8*b_b * t_b * R_ybF_yb/R_ycF_yc));

         // Logging only reports the value already computed.
         if (IsLogginActive())
            WriteToLog(TimesFactor, b_b, t_b, R_ybF_yb, R_ycF_yc, result);

         return result;
      }

      /// <summary>
      /// Returns the required thickness of column flange for Flange Local Bending as per Clause 2.4.6.1.1.
      /// </summary>
      /// <param name="b_b">Width Of Top Flange Of Wide Flange Beams Or Columns.</param>
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="R_ybF_yb">Manufacturer Yield Stress Of Connected Beam.</param>
      /// <param name="R_ycF_yc">Manufacturer Yield Stress Of Initial Connection Component</param>
      public static double Calc(double b_b, double t_b, double R_ybF_yb, double R_ycF_yc)
      {
         // Same as the scaled overload without the factor. Keep it in step with both log
         // templates.
         double result = (0.4 * Math.Sqrt(1.8 * b_b * t_b * R_ybF_yb / R_ycF_yc));
         
         if (IsLogginActive())
            WriteToLog(1.0, b_b, t_b, R_ybF_yb, R_ycF_yc, result);

         return result;
      }

   }

}
