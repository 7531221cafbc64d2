/*
 * Computes a bearing force as the product of a line load q_max and a length Y, optionally scaled
 * by TimesFactor, and logs the equation when logging is active. Each Calc overload fixes the
 * result before logging. The two-argument overload goes through the same WriteToLog with a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing: Available total bearing force
    /// </summary>
    public class EqConcreteBearingAvailableStrength : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// Formats q_max as a line load, Y as a length and the result as a force, so the logged
        /// units follow the product line load times length.
        /// </summary>
        static void WriteToLog(double TimesFactor, double q_max, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(625),
                              EquationNomenclatureAISC360.DisplayName(799),
                              q_max.ToSmartString(DataType.LineLoad), Y.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
            else
            {
                // Here the slots shift down by one because no factor is shown, so {11} rather than
                // {12} holds the result.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              EquationNomenclatureAISC360.DisplayName(625),
                              EquationNomenclatureAISC360.DisplayName(799),
                              q_max.ToSmartString(DataType.LineLoad), Y.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Eq DG1 6.1-1
        /// </summary>
        public static double Calc(double TimesFactor, double q_max, double Y)
        {
            // Example: q_max = 50 and Y = 8 give 400, and TimesFactor 1.5 makes it 600. Zero or
            // negative inputs pass straight through into the product.
            double Result = TimesFactor * (q_max * Y);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, q_max, Y, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// Eq DG1 6.1-1
        /// </summary>
        public static double Calc(double q_max, double Y)
        {
            double Result = q_max * Y;

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(1, q_max, Y, Result); }
            #endregion

            return Result;
        }
    }
}
