using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
   /// <summary>
   /// Factored shear resistance of the column web with respect to Clause 13.4.2 applied to the column web.
   /// </summary>
   public class EqColumnFactoredShearResistance : EqEquation
   {
      /// <summary>
      /// Writes the equation to the log.
      /// </summary>
      /// <param name="TimesFactor">The times factor.</param>
      /// <param name="phi">The phi.</param>
      /// <param name="A_w">The a w.</param>
      /// <param name="F_s">The f s.</param>
      /// <param name="Result">The result.</param>
      private static void WriteToLog(double TimesFactor, double phi, double A_w, double F_s, double Result)
      {
         // phi is printed with no unit tag because it is a pure factor. A_w is printed as an area
         // and F_s as a stress. Placeholders shift by one between branches, as in the other
         // equations.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
               EquationFormat: "{6} = {7} * (0.8*{8}*{9}*{10}) = {7} * (0.8*{11}*{12}*{13}) = {5}{14}{5}",
               Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(46), 
                  (TimesFactor).ToSmartString(), NomenclatureStiffeners.DisplayName(29), 
                  NomenclatureStiffeners.DisplayName(0), NomenclatureStiffeners.DisplayName(15), 
                  (phi).ToSmartString(), (A_w).ToSmartString(DataType.Area, "{2}[", "]{2}"), (F_s).ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                  (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
               Reference: "Cl. 13.4.2",
               Priority: EQuationPriority.Medium);
         else
            AddEquationToLog(
               EquationFormat: "{6} = 0.8*{7}*{8}*{9} = 0.8*{10}*{11}*{12} = {5}{13}{5}",
               Values: new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureStiffeners.DisplayName(46), 
                  NomenclatureStiffeners.DisplayName(29), 
                  NomenclatureStiffeners.DisplayName(0), 
                  NomenclatureStiffeners.DisplayName(15), 
                  (phi).ToSmartString(), (A_w).ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                  (F_s).ToSmartString(DataType.Stress, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
               Reference: "Cl. 13.4.2",
               Priority: EQuationPriority.Medium);
      }

      /// <summary>
      /// Returns the factored shear resistance of the column web with respect to Clause 13.4.2.
      /// </summary>
      /// <param name="phi">Reference Resistance Factor For Steel Members And Connection Elements.</param>
      /// <param name="A_w">Nominal Column Web Area.</param>
      /// <param name="F_s">Yield Stress Of Column Web.</param>
      public static double Calc(double TimesFactor, double phi, double A_w, double F_s)
      {
         // 0.8 is fixed here and phi comes from the caller, so the two multiply together. The
         // factor scales the whole product. Example: phi = 0.9, A_w = 5000 mm², F_s = 350 MPa
         // gives 0.8·0.9·5000·350 = 1 260 000 N.
         double result = TimesFactor * (0.8 * phi * A_w * F_s);

         // The return value does not depend on whether logging is active.
         if (IsLogginActive())
            WriteToLog(TimesFactor, phi, A_w, F_s, result);

         return result;
      }

      /// <summary>
      /// Returns the factored shear resistance of the column web with respect to Clause 13.4.2.
      /// </summary>
      /// <param name="phi">Reference Resistance Factor For Steel Members And Connection Elements.</param>
      /// <param name="A_w">Nominal Column Web Area.</param>
      /// <param name="F_s">Yield Stress Of Column Web.</param>
      public static double Calc(double phi, double A_w, double F_s)
      {
         // Same as the scaled overload with the factor taken as 1. Both must change together with
         // the templates.
         double result = (0.8 * phi * A_w * F_s);
         
         if (IsLogginActive())
            WriteToLog(1.0, phi, A_w, F_s, result);

         return result;
      }
   }

}
