/*
 * Takes the larger of two compression flange forces, optionally scaled by a factor, and records
 * the choice in the equation log with an empty clause reference. Each Calc works out the value
 * first and calls WriteToLog only while logging is active. WriteToLog shows the max expression
 * with symbol names and then with formatted forces.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqMaxCompressionFlangeForce : EqEquation
    {
        /// <summary>
        /// In the factored layout the factor multiplies the max, which matches the order of
        /// operations in Calc. The result is formatted as a force, like both inputs.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_1c, double F_2c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}", 
                new[] 
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.F_max),
                TimesFactor.ToSmartString(DataType.Number),
                Nomenclature.DisplayName(Nomenclatures.F_1c),
                Nomenclature.DisplayName(Nomenclatures.F_3c),
                F_1c.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                F_2c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                }, "", EQuationPriority.High);
                // The return keeps one log entry per calculation.
                return;
            }
            AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}", 
            new[] 
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.F_max),
                Nomenclature.DisplayName(Nomenclatures.F_1c),
                Nomenclature.DisplayName(Nomenclatures.F_3c),
                F_1c.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                F_2c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Example: F_1c = 120 kN, F_2c = 150 kN and TimesFactor = 0.9 give 0.9 × 150 = 135 kN.
        /// Because the factor is applied after the max, a negative factor makes the larger force
        /// the more negative result.
        /// </summary>
        public static double Calc(double TimesFactor, double F_1c, double F_2c)
        {
            var result = TimesFactor * MathEx.Max(  F_1c,  F_2c);
            if (IsLogginActive()) {WriteToLog(TimesFactor, F_1c, F_2c, result); }
            return result;
        }
        /// <summary>
        /// When the two forces are equal the result is that same value, whichever argument
        /// MathEx.Max picks.
        /// </summary>
        public static double Calc(double F_1c, double F_2c)
        {
            var result = MathEx.Max(  F_1c,  F_2c);
            if (IsLogginActive()) { WriteToLog( 1,  F_1c, F_2c, result); }
            return result;
        }
    }
}
