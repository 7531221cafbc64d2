/*
 * Computes a length bound as 4 times the thickness t plus 40 mm, optionally scaled by TimesFactor,
 * and records the working under the e2 symbol. Both Calc overloads compute first and call
 * WriteToLog only when IsLogginActive is true; the one-argument form logs with a factor of 1.0.
 * The 40 mm term goes through GlobalUnitSystem.Length.mm, so t must be given in the internal
 * length unit.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltMaxe2Distance : EqEquation
    {

        #region Equation Log Functions

        /// <summary>
        /// Builds the symbolic and numeric forms of the sum. When MustApplyTimesFactor selects the
        /// factor form, TimesFactor occupies placeholder 7 and every later index moves up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            string equation;
            string[] values;
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 40 mm constant appears as literal text in both templates, not as a formatted
                // value.
                equation = "{6} = {7} * (4.0*{8} + 40.0 {2}[mm]{2}) = {7} * (4.0*{9} + 40.0 {2}[mm]{2}) = {5}{10}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.e2),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.t),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };
                AddEquationToLog(equation, values, "pt. 1-8 Table 3.3", EQuationPriority.Low);
            }
            else
            {
                equation = "{6} = 4.0*{7} + 40.0 {2}[mm]{2} = 4.0*{8} + 40.0 {2}[mm]{2} = {5}{9}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.e2),
                    Nomenclature.DisplayName(Symbol.t),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };
                AddEquationToLog(equation, values, "pt. 1-8 Table 3.3", EQuationPriority.Low);
            }
        }
        #endregion Equation Log Functions

#pragma warning disable 1591 // hide incomplete method documentation

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double Calc(double TimesFactor, double t)
        {
            // TimesFactor scales the full sum. Example: t = 12 mm gives 48 + 40 = 88 mm, and
            // TimesFactor 0.5 gives 44 mm.
            double Result = TimesFactor * (4.0 * t + 40.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, Result);
            }

            return Result;
        }

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double Calc(double t)
        {
            // Gives the unscaled sum; t = 0 returns just the converted 40 mm.
            double Result = 4.0 * t + 40.0 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                WriteToLog(1.0, t, Result);
            }

            return Result;
        }

#pragma warning restore 1591 // hide incomplete method documentation
    }
}
