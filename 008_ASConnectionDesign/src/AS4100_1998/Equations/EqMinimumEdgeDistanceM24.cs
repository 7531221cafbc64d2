using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>This method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>L<sub>s</sub> = Minimum Edge Distance M24 (Constant) [Length] </para>

    public class EqMinimumEdgeDistanceM24 : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored template shows the scaled result. The plain one records only the fixed
            // 36 mm, because no input affects the value.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (36 {2}[mm]{2}) = {7} * (36 {2}[mm]{2}) = {5}{8}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(22), General.Core.DoubleExtension.ToSmartString(TimesFactor),
                                                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
            else AddEquationToLog("{6} = 36 {2}[mm]{2}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(22)
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinimumEdgeDistanceM24" /&gt;.</param>
        /// <returns>Minimum Edge Distance M24</returns>
        public static double Calc(double TimesFactor)
        {
            // 36 mm is converted into the global length unit first, so callers receive that unit
            // rather than millimetres. A factor of 1.5 gives 54 mm.
            double result = TimesFactor * (36.0 * GlobalUnitSystem.Length.mm);
            // The log works on copies, so the returned edge distance is the same with logging on
            // or off.
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <returns>Minimum Edge Distance M24</returns>
        public static double Calc()
        {
            // Must equal the factored overload with a factor of 1; the log is passed 1 to agree.
            double result = 36.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }

        #endregion Public Methods
    }
}
