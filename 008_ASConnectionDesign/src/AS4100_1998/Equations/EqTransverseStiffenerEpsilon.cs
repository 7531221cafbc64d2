/*
 * Computes a dimensionless factor from lambda and eta as ((lambda/90)² + 1 + eta) /
 * (2·(lambda/90)²), optionally scaled by a multiplier. When logging is active, it records the
 * substituted equation in the calculation log. Both Calc overloads evaluate the same expression.
 * The two-argument overload acts as a multiplier of 1.0 and passes 1.0 to WriteToLog. WriteToLog
 * then picks a template with or without the multiplier according to MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqTransverseStiffenerEpsilon : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double lambda, double eta, double Result)
        {
            // Placeholders {0}–{5} refer to the six fixed marker tokens at the head of the array,
            // so symbol names start at {6}, and {1} brackets each exponent; adding a term means
            // renumbering every later index.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8}/90){1}2{1} + 1 + {9})/(2.0*({8}/90){1}2{1})) = {7} * ((({10}/90){1}2{1} + 1 + {11})/(2.0*({10}/90){1}2{1})) = {5}{12}{5}",
                    new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",   Nomenclature.DisplayName(eNomenclature.epsilon), TimesFactor.ToSmartString(), Nomenclature.DisplayName(eNomenclature.lambda), Nomenclature.DisplayName(eNomenclature.eta), lambda.ToSmartString(), eta.ToSmartString(), Result.ToSmartString()}
                    , "DG. 12 p. 49", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (({7}/90){1}2{1} + 1 + {8})/(2.0*({7}/90){1}2{1}) = (({9}/90){1}2{1} + 1 + {10})/(2.0*({9}/90){1}2{1}) = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.epsilon), Nomenclature.DisplayName(eNomenclature.lambda), Nomenclature.DisplayName(eNomenclature.eta), lambda.ToSmartString(), eta.ToSmartString(), Result.ToSmartString()}
                    , "DG. 12 p. 49", EQuationPriority.High);
        }        
        public static double Calc(double TimesFactor, double lambda, double eta)
        {
            // Example: lambda = 45, eta = 0 gives (0.25 + 1) / (2·0.25) = 2.5. lambda = 0 divides
            // by zero, which yields Infinity or NaN instead of throwing.
            var result = TimesFactor * ((Math.Pow(lambda / 90.0, 2) + 1.0 + eta) / (2 * Math.Pow(lambda / 90.0, 2)));
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, lambda, eta, result);
            return result;
        }
        public static double Calc(double lambda, double eta)
        {
            var result = ((Math.Pow(lambda / 90.0, 2) + 1.0 + eta) / (2 * Math.Pow(lambda / 90.0, 2)));
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, lambda, eta, result);
            return result;
        }
    }
}
