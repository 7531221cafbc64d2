using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Minimum edge distance, taken as twice the bolt diameter.
    /// </summary>
    public class EqMinimumFinPlateEdgeDistance : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor, double d, double Result)
        { 
            // Overloads without a factor pass 1.0 and get the shorter 2*d form in the report.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(97), TimesFactor.ToSmartString(DataType.Multiplier), 
                    Nomenclature.DisplayName(92), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                    "~*B~", Nomenclature.DisplayName(97), Nomenclature.DisplayName(92), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.High);
            }
        }
        #endregion

        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A method to calculate the minimum edge distance for endplate.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="d">The bolt diameter.</param>
        /// <returns>The calculated minimum edge distance.</returns>
        public static double Calc(double TimesFactor, double d)
        {
            // The factor scales the whole 2*d product. For example, d = 20 with a factor of 1.5
            // gives 60.
            double l_r_Result = TimesFactor * ( 2 * d);
            if (IsLogginActive()) { WriteToLog(TimesFactor, d, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A method to calculate the minimum edge distance for endplate.
        /// </summary>
        /// <param name="d">The bolt diameter.</param>
        /// <returns>The calculated minimum edge distance.</returns>
        public static double Calc(double d)
        {
            // Example: d = 20 gives 40. For the same bolt this is less than the 50 given by
            // EqMinimumFinPlateBoltColumnSpacing.
            double l_r_Result = 2 * d;
            if (IsLogginActive()) { WriteToLog(1.0, d, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
