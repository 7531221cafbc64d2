using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>This method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>p = Bolt Minimum Spacing (Constant) [Length]</para>
    /// <para>d<sub>f</sub> = Bolt Size (Variable) [Length]</para>

    public class EqMinimumBoltSpacing : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="d_f">The d_f.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double d_f, double Result)
        {
            // Both templates log d_f and the result as lengths; the factored form also shows the
            // factor. Placeholders from {6} index the array after the six markup tokens.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(546), General.Core.DoubleExtension.ToSmartString(TimesFactor),
                                                    DisplayName(137), General.Core.DoubleExtension.ToSmartString(d_f, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "Cl. 9.6.1",
                                                 EQuationPriority.Medium);
            else AddEquationToLog("{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(546), DisplayName(137),
                                                    General.Core.DoubleExtension.ToSmartString(d_f, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "Cl. 9.6.1",
                                                 EQuationPriority.Medium);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinimumBoltSpacing" /&gt;.</param>
        /// <param name="d_f">The bolt size.</param>
        /// <returns>Bolt Minimum Spacing</returns>
        public static double Calc(double TimesFactor, double d_f)
        {
            // d_f must already be in the global length unit, since no conversion is applied here.
            // Example: d_f 20 mm gives 50 mm, and a factor of 1.2 gives 60 mm. A zero or negative
            // d_f passes through unchecked.
            double result = TimesFactor * (2.5 * d_f);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_f, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="d_f">The bolt size.</param>
        /// <returns>Bolt Minimum Spacing</returns>
        public static double Calc(double d_f)
        {
            // Same 2.5·d_f as the factored overload; change both together.
            double result = 2.5 * d_f;
            // The log is given a factor of 1 to match the unscaled result.
            if (IsLogginActive()) WriteToLog(1, d_f, result);
            return result;
        }

        #endregion Public Methods
    }
}
