using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Minimum spacing between bolts in a bolt column of the fin plate, proportional to the bolt
    /// diameter.
    /// </summary>
    public class EqMinimumFinPlateBoltColumnSpacing : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor,double d, double Result)
        {
            // Overloads without a factor pass 1.0 and get the shorter 2.5*d form in the report.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(410), TimesFactor.ToSmartString(DataType.Multiplier), 
                    Nomenclature.DisplayName(92), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(410), Nomenclature.DisplayName(92), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.High);
            }
        }
        #endregion

        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A method to calculate the minimum permissible spacing between bolts in the bolt columns.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="d">The bolt diameter.</param>
        /// <returns>The calculated minimum bolt spacing in the bolt columns.</returns>
        public static double Calc(double TimesFactor, double d)
        {
            // Example: d = 20 with a factor of 1.2 gives 1.2*50 = 60.
            double l_r_Result = TimesFactor * (2.5 * d);
            if (IsLogginActive()) { WriteToLog(TimesFactor, d, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A method to calculate the minimum permissible spacing between bolts in the bolt columns.
        /// </summary>
        /// <param name="d">The bolt diameter.</param>
        /// <returns>The calculated minimum bolt spacing in the bolt columns.</returns>
        public static double Calc(double d)
        {
            // Example: d = 20 gives 50. A zero or negative d is not rejected and gives a spacing
            // of the same sign.
            double l_r_Result = 2.5 * d;
            if (IsLogginActive()) { WriteToLog(1.0, d, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
