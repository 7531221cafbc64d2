/*
 * Tests whether a slenderness value lies in the band above 82 and up to 115. When logging is on,
 * it records the comparison, the substituted value and the outcome in the design log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using Nomenclature = ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
     public class EqLambda_sLimit2 : EqEquation
     {
          private static void WriteToLog(double lambda_s, bool Result)
          {
               AddEquationToLog("{6} = ({7}<=115) and ({7}>82) = ({8}<=115) and ({8}>82) = {5}{9}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(338), Nomenclature.DisplayName(336), lambda_s.ToSmartString(DataType.NONE), Result.ToString() },
                         "Cl. 5.2", EQuationPriority.Medium);
          }
          public static bool Calc(double lambda_s)
          {
               // The lower bound is exclusive and the upper bound inclusive, and each is shifted
               // by MathEx.ZERO. For example, 100 passes, while 82 and 120 fail.
               bool Result = (lambda_s <= 115 + MathEx.ZERO)
                         && (lambda_s > 82 + MathEx.ZERO);
               if (IsLogginActive())
                    WriteToLog(lambda_s, Result);
               return (Result);
          }
     }
}
