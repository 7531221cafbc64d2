using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Minimum effective weld throat. It is a fixed 3 mm and does not depend on the joined parts.
    /// </summary>
    public class EqMinimumEffectiveWeldThroatThickness : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (3.0 {2}[mm]{2}) = {7} * (3.0 {2}[mm]{2}) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0), TimesFactor.ToSmartString(DataType.Multiplier), Result.ToSmartString(DataType.Length) },
                    "Sec. 4.5.2", EQuationPriority.Low);
            }
            else
            {
                // The unfactored line states only the constant, and the result value is not
                // written.
                EqEquation.AddEquationToLog("{6} = 3.0 {2}[mm]{2}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(0) }, "Sec. 4.5.2", EQuationPriority.Low);
            }

        }
        #endregion
        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A method for calculating the minimum throat thickness of the weld.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <returns>Calculated minimum weld throat thickness.</returns>
        public static double Calc(double TimesFactor)
        {
            // GlobalUnitSystem.Length.mm converts 3 mm into the internal length unit. A factor of
            // 2.0 gives 6 mm in that unit.
            double l_r_Result = TimesFactor * (3.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) { WriteToLog(TimesFactor, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A method for calculating the minimum throat thickness of the weld.
        /// </summary>
        /// <returns>Calculated minimum weld throat thickness.</returns>
        public static double Calc()
        {
            double l_r_Result = 3.0 * GlobalUnitSystem.Length.mm; ;
            if (IsLogginActive()) { WriteToLog(1.0, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
