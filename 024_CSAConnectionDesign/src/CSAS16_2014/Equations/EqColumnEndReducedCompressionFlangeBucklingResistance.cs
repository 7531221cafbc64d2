using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
   /// <summary>
   /// Reduced column flange failing by flange and web local buckling.
   /// </summary>
   public class EqColumnEndReducedCompressionFlangeBucklingResistance : EqEquation
   {
      /// <summary>
      /// Writes the equation to the log.
      /// </summary>
      /// <param name="TimesFactor">The times factor.</param>
      /// <param name="w_c">The w c.</param>
      /// <param name="t_b">The t b.</param>
      /// <param name="t_c">The t c.</param>
      /// <param name="h_c">The depth of the column end (flange to flange)</param>
      private static void WriteToLog(double TimesFactor, double w_c, double t_b, double t_c, double h_c, double Result)
      {
         // The 640000 MPa in the template is literal text. The report always shows the constant in
         // MPa, whatever unit system Calc works in. Editing the formula in Calc also requires
         // editing both templates.
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
               EquationFormat: "{6} = {7} * (640000 {2}[MPa]{2}*0.75*{8}*({9} + 4*{10})/({11}/{8}){1}2{1}) = {7} * (640000 {2}[MPa]{2}*0.75*{12}*({13} + 4*{14})/({15}/{12}){1}2{1}) = {5}{16}{5}",
               Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(5), (TimesFactor).ToSmartString(),
                  NomenclatureStiffeners.DisplayName(48), 
                  NomenclatureStiffeners.DisplayName(35), 
                  NomenclatureStiffeners.DisplayName(36), 
                  NomenclatureStiffeners.DisplayName(22), (w_c).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (t_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), (t_c).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  (h_c).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
               Reference: "MCSA Cl. 2.4.6.1.2 (a)",
               Priority: EQuationPriority.Medium);
         else
            AddEquationToLog(
               EquationFormat: "{6} = 640000 {2}[MPa]{2}*0.75*{7}*({8} + 4*{9})/({10}/{7}){1}2{1} = 640000 {2}[MPa]{2}*0.75*{11}*({12} + 4*{13})/({14}/{11}){1}2{1} = {5}{15}{5}",
               Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(5), 
                  NomenclatureStiffeners.DisplayName(48), 
                  NomenclatureStiffeners.DisplayName(35),
                  NomenclatureStiffeners.DisplayName(36),
                  NomenclatureStiffeners.DisplayName(22), 
                  (w_c).ToSmartString(DataType.Length, "{2}[", "]{2}"),(t_b).ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                  (t_c).ToSmartString(DataType.Length, "{2}[", "]{2}"), (h_c).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
               Reference: "MCSA Cl. 2.4.6.1.2 (a)",
               Priority: EQuationPriority.Medium);
      }

      /// <summary>
      /// Checks the factored reduced column flange failing by flange and web local buckling strength
      /// with Clause 2.4.6.1.2 (a).
      /// </summary>
      /// <param name="w_c">Effective Compression Flange Width Of column-end.</param>
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="t_c">Flange Thickness Of Column-End.</param>
      /// <param name="h_c">The depth of the column end (flange to flange)</param>
      public static double Calc(double TimesFactor, double w_c, double t_b, double t_c, double h_c)
      {
         // 640000 is multiplied by N/mm² from GlobalUnitSystem so the stress constant is in the
         // same units as the lengths. h_c/w_c has no unit, so nothing else needs converting.
         // Example in mm: w_c = 200, t_b = 20, t_c = 25, h_c = 400 gives (400/200)² = 4. Then
         // 0.75·200·120 = 18000, and 640000·18000/4 = 2.88e9 N. Because these are doubles, h_c = 0
         // or w_c = 0 yields infinity, zero or NaN rather than throwing.
         double result = TimesFactor * (640000.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * 0.75 * w_c * (t_b + 4.0 * t_c) / Math.Pow(h_c / w_c, 2.0));

         if (IsLogginActive())
            WriteToLog(TimesFactor, w_c, t_b, t_c, h_c, result);

         return result;
      }

      /// <summary>
      /// Checks the factored reduced column flange failing by flange and web local buckling strength
      /// with Clause 2.4.6.1.2 (a).
      /// </summary>
      /// <param name="w_c">Effective Compression Flange Width Of column-end.</param>
      /// <param name="t_b">Flange Thickness Of Beam.</param>
      /// <param name="t_c">Flange Thickness Of Column-End.</param>
      /// <param name="h_c">The depth of the column end (flange to flange)</param>
      public static double Calc(double w_c, double t_b, double t_c, double h_c)
      {
         // Same expression as the scaled overload without the factor. Keep both in step with the
         // logged templates.
         double result = (640000.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * 0.75 * w_c * (t_b + 4.0 * t_c) / Math.Pow(h_c / w_c, 2.0));
         
         // Logging runs after the result is fixed and only reports it.
         if (IsLogginActive())
            WriteToLog(1.0, w_c, t_b, t_c, h_c, result);

         return result;
      }
   }

}
