/*
 * Computes a length bound as 4 times the thickness t plus 40 mm, optionally scaled by TimesFactor,
 * and writes the working to the calculation log. Each Calc overload computes first and logs only
 * when IsLogginActive is true, passing its factor to WriteToLog (1.0 for the one-argument form).
 * The 40 mm term is converted through GlobalUnitSystem.Length.mm, so t must already be in the
 * internal length unit.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltMaxe1Distance : EqEquation
    {

        #region Equation Log Functions

        /// <summary>
        /// Logs the symbol form and then the numeric form of the expression. MustApplyTimesFactor
        /// decides whether TimesFactor is shown, which shifts the later placeholder indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            string equation;
            string[] values;
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 40 mm term is literal template text, not a formatted value.
                equation = "{6} = {7} * (4.0*{8} + 40.0 {2}[mm]{2}) = {7} * (4.0*{9} + 40.0 {2}[mm]{2}) = {5}{10}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.e1),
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
                    Nomenclature.DisplayName(Symbol.e1),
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
            // The factor multiplies the whole sum, including the 40 mm. Example: t = 10 mm gives
            // 4·10 + 40 = 80 mm, and TimesFactor 1.5 turns that into 120 mm.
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
            // Gives the unscaled form; t = 0 still yields the constant 40 mm.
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
