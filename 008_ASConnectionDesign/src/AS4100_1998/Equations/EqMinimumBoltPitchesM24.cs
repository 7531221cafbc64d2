using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>This method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>p = Bolt Minimum Pitches M24 (Constant) [Length] </para>

    public class EqMinimumBoltPitchesM24 : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Only the factored template logs the result. The plain one records the fixed 80 mm,
            // because the pitch takes no input.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (80 {2}[mm]{2}) = {7} * (80 {2}[mm]{2}) = {5}{8}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(554), General.Core.DoubleExtension.ToSmartString(TimesFactor),
                                                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
            else AddEquationToLog("{6} = 80 {2}[mm]{2}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(554)
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinimumBoltPitchesM24" /&gt;.</param>
        /// <returns>Bolt Minimum Pitches M24</returns>
        public static double Calc(double TimesFactor)
        {
            // 80 mm is converted into the global length unit before scaling, so callers get that
            // unit, not millimetres. A factor of 1.5 gives 120 mm.
            double result = TimesFactor * (80.0 * GlobalUnitSystem.Length.mm);
            // Logging works on copies, so the returned pitch is unaffected by whether it runs.
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <returns>Bolt Minimum Pitches M24</returns>
        public static double Calc()
        {
            // Must match the factored overload with a factor of 1, and the log is passed 1 to
            // agree.
            double result = 80.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }

        #endregion Public Methods
    }
}
