using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Minimum angle length, taken as a fixed share of the beam depth.
    /// </summary>
    public class EqMinimumAngleLength : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor,double h_b, double Result)
        { 
            // Overloads without a factor pass 1.0 and get the shorter 0.6*h_b form in the report.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(223), TimesFactor.ToSmartString(DataType.Multiplier),
                    Nomenclature.DisplayName(224), h_b.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.6*{7} = 0.6*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                    "~*B~", Nomenclature.DisplayName(223), Nomenclature.DisplayName(224), h_b.ToSmartString(DataType.Length), 
                    Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
        }
        #endregion

        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A helper method to calculate the minimum permissible angle length.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="h_b">The beam depth.</param>
        /// <returns>The calculated minimum length of the angle.</returns>
        public static double Calc(double TimesFactor, double h_b)
        {
            // The factor multiplies the whole 0.6*h_b product. With h_b = 400, a factor of 1.1
            // gives 264.
            double l_r_Result = TimesFactor * (0.6 * h_b);
            if (IsLogginActive()) { WriteToLog(TimesFactor, h_b, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A helper method to calculate the minimum permissible angle length.
        /// </summary>
        /// <param name="h_b">The beam depth.</param>
        /// <returns>The calculated minimum length of the angle.</returns>
        public static double Calc(double h_b)
        {
            // Example: h_b = 400 gives 240, in the same length unit as h_b.
            double l_r_Result = 0.6 * h_b;
            if (IsLogginActive()) { WriteToLog(1.0, h_b, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion

    }
}
