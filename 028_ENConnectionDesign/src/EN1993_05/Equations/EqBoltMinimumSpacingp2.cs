/*
 * Computes a minimum spacing as 2.4 times d_0, optionally scaled by TimesFactor, and logs the
 * working under min_p2. Both overloads compute first and call WriteToLog only when IsLogginActive
 * is true; the one-argument overload passes a factor of 1.0. The result is in the same length unit
 * as d_0.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltMinimumSpacingp2 : EqEquation
    {

        #region Equation Log Functions

        /// <summary>
        /// Chooses the factor or plain template. The factor form takes placeholder 7 for
        /// TimesFactor, so each later index is one higher.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double Result)
        {
            string equation;
            string[] values;
            if (MustApplyTimesFactor(TimesFactor))
            {
                equation = "{6} = {7} * (2.4*{8}) = {7} * (2.4*{9}) = {5}{10}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.min_p2),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.d_0),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };
                // Logs at low priority with the reference string.
                AddEquationToLog(equation, values, "pt. 1-8 Table 3.3", EQuationPriority.Low);
            }
            else
            {
                equation = "{6} = 2.4*{7} = 2.4*{8} = {5}{9}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.min_p2),
                    Nomenclature.DisplayName(Symbol.d_0),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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

        public static double Calc(double TimesFactor, double d_0)
        {
            // TimesFactor multiplies the product. Example: d_0 = 18 mm gives 43.2 mm, and
            // TimesFactor 0.5 gives 21.6 mm.
            double Result = TimesFactor * (2.4 * d_0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, Result);
            }

            return Result;
        }

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double Calc(double d_0)
        {
            // Gives the unscaled form; a zero d_0 yields 0.
            double Result = 2.4 * d_0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_0, Result);
            }

            return Result;
        }

#pragma warning restore 1591 // hide incomplete method documentation
    }
}
