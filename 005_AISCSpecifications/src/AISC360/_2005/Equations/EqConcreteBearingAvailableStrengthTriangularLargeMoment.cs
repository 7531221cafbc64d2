/*
 * Computes the resultant of a triangular bearing distribution, half of q_max times the length Y,
 * optionally scaled, and writes the equation to the calculation log when logging is active. The
 * result is fixed before logging. The two-argument Calc reuses the same log writer with a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing: Available total bearing force for case of large stress variation characterized by triangular bearing stress distribution
    /// </summary>
    public class EqConcreteBearingAvailableStrengthTriangularLargeMoment : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// The log text shows 1/2 while the code multiplies by 0.5, so the text and the code must
        /// be kept in step if the constant changes.
        /// </summary>
        static void WriteToLog(double TimesFactor, double q_max, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/2*{8}*{9}) = {7} * (1/2*{10}*{11}) = {5}{12}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(625),
                              EquationNomenclatureAISC360.DisplayName(799),
                              q_max.ToSmartString(DataType.LineLoad), Y.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1/2*{7}*{8} = 1/2*{9}*{10} = {5}{11}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              EquationNomenclatureAISC360.DisplayName(625),
                              EquationNomenclatureAISC360.DisplayName(799),
                              q_max.ToSmartString(DataType.LineLoad), Y.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Eq DG1 4.12-1
        /// </summary>
        public static double Calc(double TimesFactor, double q_max, double Y)
        {
            // Example: q_max = 40 and Y = 6 give 0.5·40·6 = 120, half of the 240 that the plain
            // product gives for the same inputs. TimesFactor 2 returns 240.
            double Result = TimesFactor * (0.5 * q_max * Y);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, q_max, Y, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// Eq DG1 4.12-1
        /// </summary>
        public static double Calc(double q_max, double Y)
        {
            // Without a factor, the result is the area of a triangle with peak q_max across Y.
            double Result = 0.5 * q_max * Y;

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(1, q_max, Y, Result); }
            #endregion

            return Result;
        }
    }
}
