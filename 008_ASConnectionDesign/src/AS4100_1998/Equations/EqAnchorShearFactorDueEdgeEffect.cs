/*
 * Computes the edge-effect factor for anchor shear in two steps. Condition tests whether c_a2 is
 * under 1.5 times c_a1, and then CalcTrue gives the reduced factor or CalcFalse gives 1.0. Each
 * calculation has an overload that scales by TimesFactor and one that does not. Every public
 * method writes its own line to the design log only while IsLogginActive reports true. The private
 * log writers receive the result after it is computed, so logging never changes what is returned.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Edge-effect factor psi_ed,V for shear: 0.7 + 0.3*c_a2/(1.5c_a1) when c_a2 < 1.5c_a1, else 1.0.
    /// </summary>
    public class EqAnchorShearFactorDueEdgeEffect : EqEquation
    {
        /// <summary>
        /// Slots 0 to 5 hold the style markers, so the symbol names start at {6}. The "{2}[" and
        /// "]{2}" affixes wrap lengths in the units style, and the boolean outcome is set in bold.
        /// </summary>
        private static void WriteConditionToLog(double c_a2, double c_a1, bool Result)
        {
            AddEquationToLog("{6} < 1.5*{7}{3} ® {3}{8} < 1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "c_a2", "c_a1", c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "", EQuationPriority.High);
        }

        public static bool Condition(double c_a2, double c_a1)
        {
            // The test is a strict less-than, so c_a2 = 150 mm with c_a1 = 100 mm gives false. At
            // that point the CalcTrue formula would also give exactly 1.0, so the two branches
            // meet without a jump.
            bool Result = c_a2 < 1.5 * c_a1;
            if (IsLogginActive())
                WriteConditionToLog(c_a2, c_a1, Result);
            return Result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c_a2, double c_a1, double Result)
        {
            // MustApplyTimesFactor picks between a template that shows the factor and one that
            // leaves it out; the plain overloads pass 1 here.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.7 + 0.3*{8}/(1.5*{9})) = {7} * (0.7 + 0.3*{10}/(1.5*{11})) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "PSI_edV", TimesFactor.ToSmartString(), "c_a2", "c_a1", c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.7 + 0.3*{7}/(1.5*{8}) = 0.7 + 0.3*{9}/(1.5*{10}) = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "PSI_edV", "c_a2", "c_a1", c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double c_a2, double c_a1)
        {
            // With c_a2 = 120 mm and c_a1 = 100 mm the factor is 0.7 + 0.3*120/150 = 0.94. A c_a1
            // of zero makes Condition false for any non-negative c_a2, which routes to CalcFalse
            // instead of this division.
            double Result = TimesFactor * (0.7 + 0.3 * c_a2 / (1.5 * c_a1));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_a2, c_a1, Result);
            return Result;
        }

        public static double CalcTrue(double c_a2, double c_a1)
        {
            double Result = 0.7 + 0.3 * c_a2 / (1.5 * c_a1);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_a2, c_a1, Result);
            return Result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "PSI_edV", TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.0 = 1.0 = {5}{7}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "PSI_edV", Result.ToSmartString() },
                    "", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor)
        {
            // The factor is a constant 1.0 whatever the distances, so this branch takes no
            // geometry and TimesFactor only scales it.
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);
            return Result;
        }
    }
}
