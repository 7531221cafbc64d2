/*
 * Computes a web classification limit in one of two forms. CalcTrue gives 100*epsilon/(1 + r_1)
 * with no lower bound; CalcFalse gives the larger of 100*epsilon/(1 + 1.5*r_1) and 40*epsilon.
 * Condition only returns and logs the flag it receives, so which form applies is decided by its
 * caller. Each form has an overload that scales the result by a factor, and every public method
 * logs only while IsLogginActive is true, after its result is already computed.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqWebClassificationClass2Limit : EqEquation
    {
        /// <summary>
        /// Logs the flag's symbol with the flag and the result, which are always the same value
        /// here.
        /// </summary>
        private static void WriteConditionToLog(bool IsRatioNegative, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.IsRatioNegative), IsRatioNegative.ToString(),
                                    Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Template for the unbounded form; it shows the multiplier only when MustApplyTimesFactor
        /// accepts it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double epsilon, double r_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (100*{8}/(1 + {9})) = {7} * (100*{10}/(1 + {11})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class2Limit), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_1),
                                  epsilon.ToSmartString(), r_1.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 100*{7}/(1 + {8}) = 100*{9}/(1 + {10}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class2Limit), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_1),
                                  epsilon.ToSmartString(), r_1.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
        }

        /// <summary>
        /// Template for the bounded form, including the Max with 40*epsilon, so the logged text
        /// matches CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double epsilon, double r_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max(100*{8}/(1 + 1.5*{9}), 40*{8})) = {7} * (Max(100*{10}/(1 + 1.5*{11}), 40*{10})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class2Limit), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_1),
                                  epsilon.ToSmartString(), r_1.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Max(100*{7}/(1 + 1.5*{8}), 40*{7}) = Max(100*{9}/(1 + 1.5*{10}), 40*{9}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.webClassification_Class2Limit), Nomenclature.DisplayName(NomenclatureId.epsilon), Nomenclature.DisplayName(NomenclatureId.r_1),
                                  epsilon.ToSmartString(), r_1.ToSmartString(), Result.ToSmartString() }, "Cl. 3.5 T11", EQuationPriority.Low);
        }

        public static bool Condition(bool IsRatioNegative)
        {
            var Result = IsRatioNegative;

            if (IsLogginActive())
                WriteConditionToLog(IsRatioNegative, Result);
            return Result;
        }

        public static double CalcTrue(double epsilon, double r_1)
        {
            // No floor applies here. Example: epsilon 1 with r_1 -0.5 gives 100/0.5 = 200. As r_1
            // approaches -1, the denominator approaches 0 and the limit grows without bound.
            var Result = 100 * epsilon / (1 + r_1);

            if (IsLogginActive())
                WriteCalcTrueToLog(1, epsilon, r_1, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double epsilon, double r_1)
        {
            // Evaluated left to right as ((TimesFactor*100)*epsilon)/(1 + r_1), in double
            // arithmetic.
            var Result = TimesFactor * 100 * epsilon / (1 + r_1);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, epsilon, r_1, Result);
            return Result;
        }

        public static double CalcFalse(double epsilon, double r_1)
        {
            // With epsilon 1: r_1 0.4 gives max(100/1.6 = 62.5, 40) = 62.5, and r_1 2 gives
            // max(25, 40) = 40. For positive epsilon the 40*epsilon floor takes over once 1 +
            // 1.5*r_1 reaches 2.5, that is, once r_1 is at least 1.
            var Result = MathEx.Max(100 * epsilon / (1 + 1.5 * r_1), 40 * epsilon);

            if (IsLogginActive())
                WriteCalcFalseToLog(1, epsilon, r_1, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double epsilon, double r_1)
        {

            // Same bounded limit, multiplied by TimesFactor after the Max, so the floor is scaled
            // too.
            double Result = TimesFactor * MathEx.Max(100 * epsilon / (1 + 1.5 * r_1), 40 * epsilon);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, epsilon, r_1, Result);
            return Result;
        }
    }
}
