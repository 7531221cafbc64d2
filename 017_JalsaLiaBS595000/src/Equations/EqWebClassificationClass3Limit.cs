/*
 * Computes a web classification limit as the larger of 120*epsilon/(1 + 2*r_2) and 40*epsilon,
 * with an optional multiplier. When logging is active, it logs the substituted formula tagged Cl.
 * 3.5 T11.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqWebClassificationClass3Limit : EqEquation
    {
        /// <summary>
        /// Uses the template with the multiplier only when MustApplyTimesFactor accepts
        /// TimesFactor; the unscaled Calc passes 1.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double r_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max(120*{8}/(1 + 2*{9}), 40*{8})) = {7} * (Max(120*{10}/(1 + 2*{11}), 40*{10})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class3Limit), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_2),
                                  epsilon.ToSmartString(), r_2.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Max(120*{7}/(1 + 2*{8}), 40*{7}) = Max(120*{9}/(1 + 2*{10}), 40*{9}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class3Limit), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_2),
                                  epsilon.ToSmartString(), r_2.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double epsilon, double r_2)
        {
            // With epsilon 1: r_2 0 gives 120, r_2 0.5 gives 60, r_2 1 gives max(40, 40) = 40, and
            // r_2 2 gives max(24, 40) = 40. So for positive epsilon the floor decides from r_2 = 1
            // upward. The factor multiplies the chosen maximum.
            var Result = TimesFactor * MathEx.Max(120 * epsilon / (1 + 2 * r_2), 40 * epsilon);

            if (IsLogginActive())
                WriteToLog(TimesFactor, epsilon, r_2, Result);
            return Result;
        }

        public static double Calc(double epsilon, double r_2)
        {
            // Unscaled form; logs with a factor of 1.
            var Result = MathEx.Max(120 * epsilon / (1 + 2 * r_2), 40 * epsilon);

            if (IsLogginActive())
                WriteToLog(1, epsilon, r_2, Result);
            return Result;
        }
    }
}
