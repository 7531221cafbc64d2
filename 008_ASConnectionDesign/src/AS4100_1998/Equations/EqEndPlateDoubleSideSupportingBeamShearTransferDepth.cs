using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   /// <summary>
   /// Shear transfer depth: e_t + (n_p2 - 1) * s_p + e_b, scaled by TimesFactor. This is the two
   /// edge distances plus the span covered by n_p2 rows at pitch s_p.
   /// </summary>
   public class EqEndPlateDoubleSideSupportingBeamShearTransferDepth : EqEquation
   {
      /// <summary>
      /// Beginning part of equation log
      /// </summary>
      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      /// <param name="e_t">Edge distance of the bolt hole from the toe of beam flange</param>
      /// <param name="n_p2">Number of vertical rows of bolts per column group</param>
      /// <param name="s_p">Transversal distance (pitch) between rows</param>
      /// <param name="e_b">Edge distance to screwholes center from the end of the beam</param>
      private static void WriteToLog(double TimesFactor, double e_t,double n_p2, double s_p,double e_b, double Result)
      {
         // Both templates print the literal "- 1" beside n_p2 to match the gap count in Calc, so
         // the templates and Calc must change together.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8} + ({9} - 1)*{10} + {11}) = {7} * ({12} + ({13} - 1)*{14} + {15}) = {5}{16}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(123),
                                                      DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                      Nomenclature.DisplayName(176),
                                                      Nomenclature.DisplayName(396),
                                                      Nomenclature.DisplayName(547),
                                                      Nomenclature.DisplayName(167),
                                                      DoubleExtension.ToSmartString(e_t,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(n_p2,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(s_p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(e_b,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG4 Sec. 10.10.2", EQuationPriority.Low);

         else
            AddEquationToLog("{6} = {7} + ({8} - 1)*{9} + {10} = {11} + ({12} - 1)*{13} + {14} = {5}{15}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(123),
                                                      Nomenclature.DisplayName(176),
                                                      Nomenclature.DisplayName(396),
                                                      Nomenclature.DisplayName(547),
                                                      Nomenclature.DisplayName(167),
                                                      DoubleExtension.ToSmartString(e_t,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(n_p2,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(s_p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(e_b,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG4 Sec. 10.10.2", EQuationPriority.Low);
      }
      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      /// <param name="e_t">Edge closer of the bolt hole from the toe of beam flange</param>
      /// <param name="n_p2">Number of vertical rows of bolts per column group</param>
      /// <param name="s_p">Transversal pitch between bolt holes</param>
      /// <param name="e_b">Edge closer of the bolt hole from the end of web</param>
      public static double Calc(double TimesFactor, double e_t, double n_p2, double s_p, double e_b)
      {
         // (n_p2 - 1) counts the gaps between rows, not the rows themselves, so n_p2 = 1 gives
         // just e_t + e_b. Example: e_t = 40, n_p2 = 3, s_p = 70 and e_b = 35 give 40 + 140 + 35 =
         // 215. n_p2 = 0 subtracts one pitch, and a fractional n_p2 is used without rounding.
         double _b = TimesFactor * (e_t + (n_p2 - 1) * s_p + e_b);

         if (IsLogginActive()) WriteToLog(TimesFactor, e_t, n_p2, s_p, e_b, _b);

         return _b;        
      }
      public static double Calc(double e_t, double n_p2, double s_p, double e_b)
      {
         double _b = (e_t + (n_p2 - 1) * s_p + e_b);
         // Passes a factor of 1 so the log line matches this overload's unscaled result.
         if (IsLogginActive()) WriteToLog(1, e_t, n_p2, s_p, e_b, _b);

         return _b;
      }      
   }
}
