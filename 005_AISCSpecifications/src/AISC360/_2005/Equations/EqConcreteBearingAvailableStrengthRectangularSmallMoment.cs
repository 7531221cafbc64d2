/*
 * Computes a bearing force as f_max times a length Y, with an optional scaling factor, and records
 * the equation in the calculation log when logging is active. The arithmetic and log layout mirror
 * the q_max product form and differ only in the symbol and value supplied for the first factor.
 * Logging happens after the result is fixed and does not alter it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing: Available total bearing force
    /// </summary>
    public class EqConcreteBearingAvailableStrengthRectangularSmallMoment : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// f_max is formatted as a line load, not a pressure, so the caller must pass a value per
        /// unit length for the logged units to agree with the force result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_max, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(225),
                              EquationNomenclatureAISC360.DisplayName(799),
                              f_max.ToSmartString(DataType.LineLoad), Y.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              EquationNomenclatureAISC360.DisplayName(225),
                              EquationNomenclatureAISC360.DisplayName(799),
                              f_max.ToSmartString(DataType.LineLoad), Y.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Eq DG1 4.11-1
        /// </summary>
        public static double Calc(double TimesFactor, double f_max, double Y)
        {
            // Example: f_max = 30 and Y = 10 give 300, and TimesFactor 0.5 halves that to 150.
            double Result = TimesFactor * (f_max * Y);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, f_max, Y, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// Eq DG1 4.11-1
        /// </summary>
        public static double Calc(double f_max, double Y)
        {
            double Result = f_max * Y;

            #region Calc details.
            // A factor of 1 keeps the logged result equal to the unscaled product.
            if (IsLogginActive()) { WriteToLog(1, f_max, Y, Result); }
            #endregion

            return Result;
        }
    }
}
