/*
 * Limits the anchor steel tensile strength to the least of f_uta, 1.9*f_ya and 125 ksi. Both
 * overloads build the 125 ksi cap from the global unit system, so the result is in the same
 * internal stress units as the inputs. When logging is active they write the Min expression with
 * the substituted values, cited to Sec. D.5.1.2.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Specified tensile strength of anchor steel used in design, not more than 1.9f_ya nor 125 ksi (ACI 318-08 D.5.1.2).
    /// </summary>
    public class EqAnchorSteelSpecifiedStrength : EqEquation
    {
        /// <summary>
        /// The log shows the 125 ksi cap as a literal with a unit tag, while the computation builds
        /// it from unit constants.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double f_uta, double f_ya, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, 1.9*{9}, 125 {2}[ksi]{2})) = {7} * (Min({10}, 1.9*{11}, 125 {2}[ksi]{2})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_uta), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_uta), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_ya), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_ya.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Sec. D.5.1.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}, 1.9*{8}, 125 {2}[ksi]{2}) = Min({9}, 1.9*{10}, 125 {2}[ksi]{2}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_uta), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_uta), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_ya), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_ya.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Sec. D.5.1.2", EQuationPriority.High);
        }

        /// <summary>
        /// Example: f_uta = 58 ksi and f_ya = 36 ksi give Min(58, 68.4, 125) = 58 ksi. f_uta = 150
        /// ksi and f_ya = 105 ksi give Min(150, 199.5, 125) = 125 ksi.
        /// </summary>
        public static double Calc(double TimesFactor, double f_uta, double f_ya)
        {
            // 1000 lb per square inch is 1 ksi in internal units, so 125 times it is the 125 ksi
            // cap whatever the active unit system is. Nested Math.Min takes the least of the three
            // values.
            double Result = TimesFactor * (Math.Min(f_uta, Math.Min(1.9 * f_ya, 125d * (1000d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In))));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, f_uta, f_ya, Result);
            return Result;
        }

        /// <summary>
        /// Same minimum without scaling; factor 1 goes to the log writer.
        /// </summary>
        public static double Calc(double f_uta, double f_ya)
        {
            double Result = Math.Min(f_uta, Math.Min(1.9 * f_ya, 125d * (1000d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)));
            if (IsLogginActive())
                WriteCalcToLog(1, f_uta, f_ya, Result);
            return Result;
        }
    }
}
