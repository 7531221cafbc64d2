/*
 * Supplies the edge reinforcement factor in two steps: Condition tests the two concrete flags, and
 * the choice between CalcTrue and CalcFalse is left to the caller. Each step logs itself
 * separately when logging is on, so a full trace shows the condition line followed by the chosen
 * value. No method here branches on the condition itself, so calling the other Calc method gives
 * the other factor without any error.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_re,V: 1.4 in cracked concrete with edge reinforcement and stirrups (true form), 1.0
    /// otherwise.
    /// </summary>
    public class EqFastenerShearEdgeReinforcementFactor : EqEquation
    {
        /// <summary>
        /// The log shows both flags by name and by their Convert.ToString text, then the result, so
        /// all three appear as True or False.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool HasSupplementaryReinforcement, bool Result)
        {
            AddEquationToLog("{6} ∧ {7}{3} ® {3}{8} ∧ {9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("CrackedConcrete"), Nomenclature.DisplayName("HasSupplementaryReinforcement"), Convert.ToString(CrackedConcrete), Convert.ToString(HasSupplementaryReinforcement), Convert.ToString(Result) }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.4) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_reV"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.4 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_reV"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_reV"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_reV"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }

        /// <summary>
        /// Both flags must be true; cracked concrete without reinforcement, or reinforcement in
        /// uncracked concrete, returns false.
        /// </summary>
        public static bool Condition(bool CrackedConcrete, bool HasSupplementaryReinforcement)
        {
            bool Result = CrackedConcrete && HasSupplementaryReinforcement;
            if (IsLogginActive())
                WriteConditionToLog(CrackedConcrete, HasSupplementaryReinforcement, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor)
        {
            // TimesFactor scales the 1.4: a factor of 0.5 gives 0.7.
            double Result = TimesFactor * (1.4);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 1.4;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // With a TimesFactor the result is the factor itself, since the factor multiplies 1.0.
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            // Used as psi_reV, 1.0 leaves the characteristic resistance product unchanged, while
            // the 1.4 from CalcTrue raises it by 40 percent.
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
    }
}
