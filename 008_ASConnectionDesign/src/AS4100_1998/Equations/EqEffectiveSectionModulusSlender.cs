/*
 * Computes an effective section modulus by scaling Z by the square of 115 over lambda_s, with an
 * optional multiplying factor, and returns it as a double in the units Z carries. Each Calc
 * overload evaluates the expression first. Only when IsLogginActive reports true does it pass the
 * inputs and result to WriteToLog, which writes the equation with symbol names and formatted
 * values into the shared equation log. The two-argument overload matches the factored one with a
 * factor of 1.
 */
using Bentley.Structural.Units;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// Z_e = F * Z*(115/lambda_s)^2
    /// </summary>
    public class EqEffectiveSectionModulusSlender : Design.EqEquation
    {
        /// <summary>
        /// Picks one of two templates by MustApplyTimesFactor. The first shows the factor and the
        /// second drops it, so every placeholder from {7} on moves down by one. Entries 0 to 5 are
        /// fixed markup tokens: {1} brackets the exponent and {2} brackets unit text, which is why
        /// values pass "{2}[" and "]{2}" to ToSmartString.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Z, double lambda_s, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*(115/{9}){1}2{1}) = {7} * ({10}*(115/{11}){1}2{1}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.Ze ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    Nomenclature.DisplayName( (int)NomenclatureCommon.Z ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.lambda_s ), // 9
                    DoubleExtension.ToSmartString( Z, DataType.SectionModulus, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( lambda_s, DataType.DefaultLarge), // 11
                    DoubleExtension.ToSmartString( Result, DataType.SectionModulus, "{2}[", "]{2}") // 12
                    }, "Cl. 5.2.5", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = {7}*(115/{8}){1}2{1} = {9}*(115/{10}){1}2{1} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.Ze ), // 6
                    Nomenclature.DisplayName( (int)NomenclatureCommon.Z ), // 7
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.lambda_s ), // 8
                    DoubleExtension.ToSmartString( Z, DataType.SectionModulus, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( lambda_s, DataType.DefaultLarge), // 10
                    DoubleExtension.ToSmartString( Result, DataType.SectionModulus, "{2}[", "]{2}") // 11
                    }, "Cl. 5.2.5", Design.EQuationPriority.Low);

        }

        public static double Calc(double TimesFactor, double Z, double lambda_s)
        {
            // 115 and lambda_s carry no units, so the result keeps Z's units. Example: Z = 1000
            // and lambda_s = 230 give a squared ratio of 0.25 and a result of 250. lambda_s = 0
            // makes the ratio infinite.
            var result = TimesFactor * ( Z * Math.Pow(115 / lambda_s, 2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, Z, lambda_s, result);
            return result;
        }

        public static double Calc(double Z, double lambda_s)
        {
            // The result is the same as the factored overload with a factor of 1, and WriteToLog
            // receives 1 as the factor.
            var result = Z * Math.Pow(115 / lambda_s, 2);
            if (IsLogginActive())
                WriteToLog(1, Z, lambda_s, result);
            return result;
        }
    }
}
