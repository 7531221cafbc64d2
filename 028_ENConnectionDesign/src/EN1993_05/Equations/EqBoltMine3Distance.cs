/*
 * Computes a minimum length as 1.5 times d_0, optionally scaled by TimesFactor, and writes the
 * working to the calculation log under min_e3. Each Calc overload computes first and logs only
 * when IsLogginActive is true; the one-argument overload logs with a factor of 1.0. The result
 * carries the length unit of d_0.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltMine3Distance : EqEquation
    {

        #region Equation Log Functions

        /// <summary>
        /// Logs the symbolic and numeric forms. With TimesFactor shown, placeholder 7 holds the
        /// factor and the d_0 and Result slots move up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double Result)
        {
            string equation;
            string[] values;
            if (MustApplyTimesFactor(TimesFactor))
            {
                equation = "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.min_e3),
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
                equation = "{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.min_e3),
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
            // The factor scales the product. Example: d_0 = 18 mm gives 27 mm, and TimesFactor 1.2
            // gives 32.4 mm.
            double Result = TimesFactor * (1.5 * d_0);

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
            // Gives the unscaled form; d_0 = 0 gives 0.
            double Result = 1.5 * d_0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_0, Result);
            }

            return Result;
        }

#pragma warning restore 1591 // hide incomplete method documentation
    }
}
