/*
 * Computes a web classification limit as the larger of 80*epsilon/(1 + r_1) and 40*epsilon, with
 * an optional multiplier. When logging is active, it logs the substituted formula tagged Cl. 3.5
 * T11.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqWebClassificationClass1Limit : EqEquation
    {
        /// <summary>
        /// Chooses the template with or without the multiplier via MustApplyTimesFactor. Epsilon
        /// and r_1 are formatted without a data type, as plain numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double r_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max(80*{8}/(1 + {9}), 40*{8})) = {7} * (Max(80*{10}/(1 + {11}), 40*{10})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class1Limit), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_1),
                                  epsilon.ToSmartString(), r_1.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Max(80*{7}/(1 + {8}), 40*{7}) = Max(80*{9}/(1 + {10}), 40*{9}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class1Limit), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_1),
                                  epsilon.ToSmartString(), r_1.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double epsilon, double r_1)
        {
            // The 40*epsilon term acts as a floor. With epsilon 1: r_1 0 gives max(80, 40) = 80,
            // r_1 1 gives 40 either way, and r_1 2 gives max(26.7, 40) = 40. So for positive
            // epsilon the floor decides once r_1 reaches 1, and the multiplier scales whichever
            // term wins.
            var Result = TimesFactor * MathEx.Max(80 * epsilon / (1 + r_1), 40 * epsilon);

            if (IsLogginActive())
                WriteToLog(TimesFactor, epsilon, r_1, Result);
            return Result;
        }

        public static double Calc(double epsilon, double r_1)
        {
            // Unscaled form; logs with a factor of 1.
            var Result = MathEx.Max(80 * epsilon / (1 + r_1), 40 * epsilon);

            if (IsLogginActive())
                WriteToLog(1, epsilon, r_1, Result);
            return Result;
        }
    }
}
