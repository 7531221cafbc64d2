/*
 * Computes a cantilever bending moment per unit width as f_paver·n_cantilever²/2, the moment of a
 * uniform pressure over a cantilever of that length, optionally multiplied by a factor. It logs
 * the equation when logging is active and formats the result with DataType.LoadIntensity.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlexuralYieldingBearingMomentAtStiffener : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_paver, double n_cantilever, double Result)
        {
            // Overloads without a factor pass 1.0, and MustApplyTimesFactor picks the template.
            // The exponent 2 sits between two copies of marker {1}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/2) = {7} * ({10}*{11}{1}2{1}/2) = {5}{12}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBasePlate.DisplayName(123),
                TimesFactor.ToSmartString(DataType.Number),
                NomenclatureBasePlate.DisplayName(120),
                NomenclatureBasePlate.DisplayName(93),
                f_paver.ToSmartString(DataType.Stress),
                n_cantilever.ToSmartString(DataType.Length),
                Result.ToSmartString(DataType.LoadIntensity)
                }, "", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}*{8}{1}2{1}/2 = {9}*{10}{1}2{1}/2 = {5}{11}{5}", new string[]
            {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            NomenclatureBasePlate.DisplayName(123),
            NomenclatureBasePlate.DisplayName(120),
            NomenclatureBasePlate.DisplayName(93),
            f_paver.ToSmartString(DataType.Stress),
            n_cantilever.ToSmartString(DataType.Length),
            Result.ToSmartString(DataType.LoadIntensity)
            }, "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double f_paver, double n_cantilever)
        {
            // Example: f_paver = 10 and n_cantilever = 50 give 10 × 2500 / 2 = 12500. Doubling the
            // cantilever length quadruples the moment, and a negative length gives the same value
            // as a positive one because it is squared.
            double result =   TimesFactor * (f_paver * Math.Pow(n_cantilever, 2.0) / 2.0);
            
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_paver, n_cantilever, result);
            return result;
        }
        public static double Calc(double f_paver, double n_cantilever)
        {
            double result = f_paver * Math.Pow(n_cantilever, 2.0) / 2.0;
            
            if (IsLogginActive())
                WriteToLog(1.0, f_paver, n_cantilever, result);
            return result;
        }
    }
}
