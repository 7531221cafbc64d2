/*
 * Computes an upper bound on a length as the smaller of 14 times the thickness t and 200 mm,
 * optionally scaled by TimesFactor, and logs the working. Both Calc overloads compute first and
 * call WriteToLog only when IsLogginActive is true; the one-argument overload passes 1.0 as the
 * factor. The 200 mm constant is converted through GlobalUnitSystem.Length.mm, so t must be in
 * that same internal length unit.
 */
using System.Linq;

using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltMaxSpacingDistance : EqEquation
    {

        #region Equation Log Functions

        /// <summary>
        /// MustApplyTimesFactor chooses between the template that shows TimesFactor at placeholder
        /// 7 and the plain template, whose indices are one lower from that point on.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            string equation;
            string[] values;
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 200 mm cap is literal template text, not a formatted value, so the log
                // always shows it in mm.
                equation = "{6} = {7} * (Min(14.0*{8}, 200.0 {2}[mm]{2})) = {7} * (Min(14.0*{9}, 200.0 {2}[mm]{2})) = {5}{10}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.max_s),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.t),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };
                AddEquationToLog(equation, values, "pt. 1-8 Table 3.3", EQuationPriority.Low);
            }
            else
            {
                equation = "{6} = Min(14.0*{7}, 200.0 {2}[mm]{2}) = Min(14.0*{8}, 200.0 {2}[mm]{2}) = {5}{9}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.max_s),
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
            // TimesFactor scales the bound after the Min. Example: t = 10 mm gives Min(140, 200) =
            // 140 mm, and t = 20 mm gives Min(280, 200) = 200 mm; the cap takes over above t ≈
            // 14.3 mm. With TimesFactor 0.5, the 20 mm case yields 100 mm.
            double Result = TimesFactor * MathEx.Min(14.0 * t, 200.0 * GlobalUnitSystem.Length.mm);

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
            // Gives the unscaled form, equal to the two-argument overload with TimesFactor 1.0.
            double Result = MathEx.Min(14.0 * t, 200.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(1.0, t, Result);
            }

            return Result;
        }

#pragma warning restore 1591 // hide incomplete method documentation
    }
}
