/*
 * Returns a ratio in one of two forms, each optionally scaled by a times factor. CalcFalse returns
 * the constant 1, and CalcTrue returns the share A_of / (A_of + A_if). Condition returns its
 * boolean argument unchanged and logs it. The two calculations are separate methods rather than
 * branches, so choosing between them is left to the caller. Every public method computes first and
 * writes to the equation log at high priority only while logging is active.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqOuterFlangePlateAxialRatio : EqEquation
    {
        /// <summary>
        /// Without an applied factor the log shows only the fixed value 1, so neither TimesFactor
        /// nor Result is printed.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x11c), TimesFactor.ToSmartString(0), Result.ToSmartString(0) }, "SCI P358 p.186", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x11c) }, "SCI P358 p.186", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Logs the share formula with symbols and then with the two areas substituted. The result
        /// is printed with ToSmartString(0), unlike the area inputs, which take a DataType argument
        /// and brackets.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_of, double A_if, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x11c), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0xf), Nomenclature.DisplayName(11), A_of.ToSmartString((DataType)33, "{2}[", "]{2}"), A_if.ToSmartString((DataType)33, "{2}[", "]{2}"), Result.ToSmartString(0) }, "SCI P358 p.186", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x11c), Nomenclature.DisplayName(0xf), Nomenclature.DisplayName(11), A_of.ToSmartString((DataType)33, "{2}[", "]{2}"), A_if.ToSmartString((DataType)33, "{2}[", "]{2}"), Result.ToSmartString(0) }, "SCI P358 p.186", EQuationPriority.High);
            }
        }

        /// <summary>
        /// The logged line shows the flag's display name, its value and the returned value. It
        /// passes an empty reference string, unlike the calculation logs.
        /// </summary>
        private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x67), EffectiveInteriorPlates.ToString(), Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        public static double CalcFalse()
        {
            // Fixed at 1.0 whatever the inputs; the factored overload scales this same constant.
            double result = 1.0;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, result);
            }
            return result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            double result = TimesFactor * 1.0;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, result);
            }
            return result;
        }

        public static double CalcTrue(double A_of, double A_if)
        {
            // Example: A_of = 3000 and A_if = 1000 give 3000 / 4000 = 0.75. If both are 0, the
            // double division yields NaN rather than throwing.
            double result = A_of / (A_of + A_if);
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, A_of, A_if, result);
            }
            return result;
        }

        public static double CalcTrue(double TimesFactor, double A_of, double A_if)
        {
            double result = TimesFactor * (A_of / (A_of + A_if));
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, A_of, A_if, result);
            }
            return result;
        }

        public static bool Condition(bool EffectiveInteriorPlates)
        {
            // There is no logic beyond the pass-through: the returned value always equals the
            // argument.
            bool result = EffectiveInteriorPlates;
            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(EffectiveInteriorPlates, result);
            }
            return result;
        }
    }
}
