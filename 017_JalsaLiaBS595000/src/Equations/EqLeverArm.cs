/*
 * Computes a length as l_1 times the arctangent of 30 mm over the distance between plastic hinges,
 * optionally factored, and logs it under an appendix reference. Calc does the arithmetic and calls
 * WriteToLog only while logging is active. WriteToLog prints the 30 mm constant literally in both
 * templates, next to the symbol names and then the values.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
namespace JalsaLia.BS5950_00.Equations
{
    public class EqLeverArm : EqEquation
    {
         /// <summary>
         /// Both templates print a fixed 30.0 [mm] rather than a parameter, so changing the
         /// constant in Calc needs the same change here. The first template shows the factor
         /// multiplying the whole product.
         /// </summary>
         private static void WriteToLog(double TimesFactor, double l_1, double DistanceBetweenPlasticHinges, double Result)
         {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*Tan{1}-1{1}(30.0 {2}[mm]{2}/({9}))) = {7} * ({10}*Tan{1}-1{1}(30.0 {2}[mm]{2}/({11}))) = {5}{12}{5}", 
                new[] 
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.Bx),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(Nomenclatures.l_1),
                    Nomenclature.DisplayName(Nomenclatures.g),
                    l_1.ToSmartString(DataType.Length, "{2}[" ,"]{2}"),
                    DistanceBetweenPlasticHinges.ToSmartString(DataType.Length, "{2}[" ,"]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[" ,"]{2}"),
                    }, "BCSA-Appendix D", EQuationPriority.High);
                // Returning prevents a second, unfactored entry for the same call.
                return;
            }

            AddEquationToLog("{6} = {7}*Tan{1}-1{1}(30.0 {2}[mm]{2}/({8})) = {9}*Tan{1}-1{1}(30.0 {2}[mm]{2}/({10})) = {5}{11}{5}",            
            new[] 
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.Bx),
                Nomenclature.DisplayName(Nomenclatures.l_1),
                Nomenclature.DisplayName(Nomenclatures.g),
                l_1.ToSmartString(DataType.Length, "{2}[" ,"]{2}"),
                DistanceBetweenPlasticHinges.ToSmartString(DataType.Length, "{2}[" ,"]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[" ,"]{2}"),
            }, "BCSA-Appendix D", EQuationPriority.High);
         }

        /// <summary>
        /// Multiplying 30 by GlobalUnitSystem.Length.mm expresses 30 mm in the program's length
        /// unit, so its ratio to the hinge distance has no unit. Math.Atan returns radians.
        /// Example: l_1 = 100 and a distance of 300 mm give 100 × atan(0.1) ≈ 9.97.
        /// </summary>
        public static double Calc(double TimesFactor, double l_1, double DistanceBetweenPlasticHinges)
       {
           var result = TimesFactor * (l_1 * Math.Atan(30.0 * GlobalUnitSystem.Length.mm / DistanceBetweenPlasticHinges));
           if (IsLogginActive()) {WriteToLog(TimesFactor, l_1, DistanceBetweenPlasticHinges, result); }
           return result;
        }
       /// <summary>
       /// If the unit factor is positive, a zero distance gives +∞ inside Atan and an angle of π/2
       /// rather than an exception. A negative distance gives a negative angle.
       /// </summary>
       public static double Calc(double l_1, double DistanceBetweenPlasticHinges)
        {
            var result = l_1 * Math.Atan(30.0 * GlobalUnitSystem.Length.mm / DistanceBetweenPlasticHinges);
            if (IsLogginActive()) { WriteToLog( 1,  l_1,  DistanceBetweenPlasticHinges, result); }
            return result;
        }
    }
}
