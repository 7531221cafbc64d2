/*
 * Chooses between two fixed stress values, 300 or 350 N/mm², each optionally scaled by a
 * TimesFactor and converted into the GlobalUnitSystem's internal units. Condition returns its
 * boolean input unchanged and logs it. The caller uses that outcome to pick either CalcTrue (300)
 * or CalcFalse (350). Each of these methods logs only when logging is active, and cites Cl.
 * 27.1.7.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static CSAConnectionDesign.CSAS16_2014.Equations.StrUnits;
using System;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014
{
    namespace Equations
    {
        public class EqWidthToThicknessLimitsOfEnergyDissipatingElements : EqEquation
        {
            /// <summary>
            /// The logged line shows a name, the symbol-styled arrow marker, and the result in
            /// bold. IsAngleMember fills {7}, but the template never references {7}, so only the
            /// result {8} appears.
            /// </summary>
            private static void WriteConditionToLog(bool IsAngleMember, bool Result)
            {
                AddEquationToLog(
                          "{6}{3} ® {3}{5}{8}{5}",
                          new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC, EquationStyles.BOLD,
                                          NomenclatureStiffeners.DisplayName(24),
                                          IsAngleMember.ToString(),
                                          Convert.ToString(Result)},
                          "", EQuationPriority.Low);
            }

            /// <summary>
            /// The plain form prints the constant "300 [MPa]" and does not include Result. Only the
            /// factored form shows the factor and the computed, unit-formatted result.
            /// </summary>
            private static void WriteCalcTrueToLog(double TimesFactor, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                {
                    AddEquationToLog(
                              "{6} = {7} * (300 {2}[MPa]{2}) = {7} * (300 {2}[MPa]{2}) = {5}{8}{5}",
                              new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC, EquationStyles.BOLD,
                                          NomenclatureStiffeners.DisplayName(17),
                                          TimesFactor.ToSmartString(),
                                          Result.ToSmartString(StrUnit4)},
                              "Cl. 27.1.7", EQuationPriority.Low);
                }
                else
                {
                    AddEquationToLog(
                              "{6} = 300 {2}[MPa]{2}",
                              new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC, EquationStyles.BOLD,
                                          NomenclatureStiffeners.DisplayName(17)},
                              "Cl. 27.1.7", EQuationPriority.Low);
                }
            }

            /// <summary>
            /// This mirrors WriteCalcTrueToLog with 350 in place of 300, so any change to the
            /// template layout has to be made in both methods.
            /// </summary>
            private static void WriteCalcFalseToLog(double TimesFactor, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                {
                    AddEquationToLog(
                              "{6} = {7} * (350 {2}[MPa]{2}) = {7} * (350 {2}[MPa]{2}) = {5}{8}{5}",
                              new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC, EquationStyles.BOLD,
                                          NomenclatureStiffeners.DisplayName(17),
                                          TimesFactor.ToSmartString(),
                                          Result.ToSmartString(StrUnit4)},
                              "Cl. 27.1.7", EQuationPriority.Low);
                }
                else
                {
                    AddEquationToLog(
                              "{6} = 350 {2}[MPa]{2}",
                              new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC, EquationStyles.BOLD,
                                          NomenclatureStiffeners.DisplayName(17)},
                              "Cl. 27.1.7", EQuationPriority.Low);
                }
            }

            /// <summary>
            /// The decision is the input itself. The method exists so the check is recorded in the
            /// equation log before the caller branches.
            /// </summary>
            public static bool Condition(bool IsAngleMember)
            {
                bool result = (IsAngleMember);

                if (IsLogginActive())
                    WriteConditionToLog(IsAngleMember, result);

                return (result);
            }

            /// <summary>
            /// The value is built as 300 · N / mm / mm, so it is a stress expressed in whatever
            /// force and length units GlobalUnitSystem currently uses, not a bare 300.
            /// </summary>
            public static double CalcTrue()
            {
                double result = 300.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;

                if (IsLogginActive())
                    WriteCalcTrueToLog(1.0, result);

                return (result);
            }

            /// <summary>
            /// Worked example: TimesFactor=0.9 gives 270 N/mm² in internal units. Because the
            /// factor is applied before the unit conversion, the order of multiplication does not
            /// change the result.
            /// </summary>
            public static double CalcTrue(double TimesFactor)
            {
                double result = TimesFactor * 300.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;

                if (IsLogginActive())
                    WriteCalcTrueToLog(TimesFactor, result);

                return (result);
            }

            /// <summary>
            /// This mirrors CalcTrue but uses 350 N/mm², converted through GlobalUnitSystem in the
            /// same way.
            /// </summary>
            public static double CalcFalse()
            {
                double result = 350.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;

                if (IsLogginActive())
                    WriteCalcFalseToLog(1.0, result);

                return (result);
            }

            /// <summary>
            /// Worked example: TimesFactor=1.1 gives 385 N/mm² in internal units. The factor scales
            /// the stress linearly.
            /// </summary>
            public static double CalcFalse(double TimesFactor)
            {
                double result = TimesFactor * 350.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;

                if (IsLogginActive())
                    WriteCalcFalseToLog(TimesFactor, result);

                return (result);
            }

        }
    }
}
