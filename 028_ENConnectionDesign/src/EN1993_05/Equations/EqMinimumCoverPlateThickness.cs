using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Minimum cover plate thickness. It is a fixed 10 mm and does not depend on the connection
    /// geometry.
    /// </summary>
    public class EqMinimumCoverPlateThickness:EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog (double TimesFactor, double Result)
        { 
            if(MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (10 {2}[mm]{2}) = {7} * (10 {2}[mm]{2}) = {5}{8}{5}",
                    new string[] { "~*s~","~*S~","~Unit1~", "~symbol~","~*I~", "~*B~", Nomenclature.DisplayName(460), TimesFactor.ToSmartString(DataType.Multiplier), Result.ToSmartString(DataType.Length) },
                    "SCI P358 p.186", EQuationPriority.High);
            }
            else
            {
                // The unfactored line states only the constant, because the result equals it.
                EqEquation.AddEquationToLog("{6} = 10 {2}[mm]{2}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(460) }, "SCI P358 p.186", EQuationPriority.High);
            }
        }
        #endregion
        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A method for calculating the minimum allowable thickness of cover plates.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <returns>Calculated minimum thickness of cover plates.</returns>
        public static double Calc(double TimesFactor)
        {
            // Multiplying by GlobalUnitSystem.Length.mm expresses the 10 mm in the internal length
            // unit. Callers can then compare it with other lengths without converting. A factor of
            // 1.5 gives 15 mm.
            double l_r_Result = TimesFactor * (10.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) { WriteToLog(TimesFactor, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A method for calculating the minimum allowable thickness of cover plates.
        /// </summary>
        /// <returns>Calculated minimum thickness of cover plates.</returns>
        public static double Calc()
        {
            double l_r_Result = 10.0 * GlobalUnitSystem.Length.mm; ;
            if (IsLogginActive()) { WriteToLog(1.0, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
