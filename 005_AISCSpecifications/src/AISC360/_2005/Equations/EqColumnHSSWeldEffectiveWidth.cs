using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
   /// <summary>
   /// Verification of the maximum length of the hss column flange welds for getting uniform load transfer onto column flange.
   /// </summary>
   public class EqColumnHSSWeldEffectiveWidth : EqEquation
   {
      /// <summary>
      /// Writes the equation to the log.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double L_anchor, double Result)
      {
            AddEquationToLog("{6}: TimesFactor = {7}, L_anchor = {8}, Result = {9}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqColumnHSSWeldEffectiveWidth", Convert.ToString(TimesFactor), Convert.ToString(L_anchor), Convert.ToString(Result) }, "");
        }

      /// <summary>
      /// Returns the maximum length of the HSS column flange welds for getting uniform load transfer onto column flange.
      /// </summary>
      /// <param name="L_anchor">Distance from anchor head to tail</param>
      public static double Calc(double TimesFactor, double L_anchor)
      {
         // The cap is 5 in, converted through GlobalUnitSystem, so it holds in any unit system.
         // The factor applies after Min, so it scales the cap as well. Example: L_anchor = 2 in
         // gives min(4, 5) = 4 in; L_anchor = 3 in gives 5 in; with factor 2 that becomes 10 in. A
         // negative L_anchor gives a negative result.
         double result = TimesFactor * MathEx.Min(2.0 * L_anchor, 5.0 * GlobalUnitSystem.Length.In);

         // Logging runs after the result is fixed and does not alter it.
         if (IsLogginActive())
            WriteToLog(TimesFactor, L_anchor, result);

         return result;
      }

      /// <summary>
      /// Returns the maximum length of the HSS column flange welds for getting uniform load transfer onto column flange.
      /// </summary>
      /// <param name="L_anchor">Distance from anchor head to tail</param>
      public static double Calc(double L_anchor)
      {
         // Same as the scaled overload with the factor taken as 1.
         double result = MathEx.Min(2.0 * L_anchor, 5.0 * GlobalUnitSystem.Length.In);
         
         if (IsLogginActive())
            WriteToLog(1.0, L_anchor, result);

         return result;
      }
   }
}
