using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>This method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>g = Bolt Minimum Gauge M20 (Constant) [Length] </para>

    public class EqMinimumBoltGaugeM20 : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored template shows the scaled result. The plain one states only the fixed
            // 120 mm, since the value never depends on input.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (120 {2}[mm]{2}) = {7} * (120 {2}[mm]{2}) = {5}{8}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(543), General.Core.DoubleExtension.ToSmartString(TimesFactor),
                                                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
            else AddEquationToLog("{6} = 120 {2}[mm]{2}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(543)
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinimumBoltGaugeM20" /&gt;.</param>
        /// <returns>Bolt Minimum Gauge M20</returns>
        public static double Calc(double TimesFactor)
        {
            // 120 mm is converted into the global length unit before scaling, so the result is in
            // that unit, not in millimetres. A factor of 1.5 gives 180 mm.
            double result = TimesFactor * (120.0 * GlobalUnitSystem.Length.mm);
            // Logging receives copies and cannot alter the returned result.
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <returns>Bolt Minimum Gauge M20</returns>
        public static double Calc()
        {
            // Must equal the factored overload with a factor of 1; the log is given 1 for the same
            // reason.
            double result = 120.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }

        #endregion Public Methods
    }
}
