/*
 * Tests whether a slenderness value exceeds 115. The comparison and its result go to the design
 * log when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using Nomenclature = ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
     public class EqLambda_sLimit3 : EqEquation
     {
          private static void WriteToLog(double lambda_s, bool Result)
          {
               AddEquationToLog("{6} = {7}>115 = {8}>115 = {5}{9}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(339), Nomenclature.DisplayName(336), lambda_s.ToSmartString(DataType.NONE), Result.ToString() },
                         "Cl. 5.2", EQuationPriority.Medium);
          }
          public static bool Calc(double lambda_s)
          {
               // This uses the same shifted bound as the upper limit in EqLambda_sLimit2, so a
               // value fails that upper check exactly when it passes here. For example, 120 gives
               // true and 100 gives false.
               bool Result = (lambda_s > 115 + MathEx.ZERO);
               if (IsLogginActive())
                    WriteToLog(lambda_s, Result);
               return (Result);
          }
     }
}
