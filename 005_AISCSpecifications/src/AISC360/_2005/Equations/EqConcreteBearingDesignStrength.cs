/*
 * Computes a design bearing force by multiplying a nominal force P_p by the factor given as
 * PhiOmega, with an optional extra scaling factor, and logs the equation when logging is active.
 * Unlike most equations in this group, the log entry carries the reference "Sec. J8" and
 * EQuationPriority.High. The result is fixed before logging and is returned unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing: Total bearing force
    /// </summary>
    public class EqConcreteBearingDesignStrength : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// PhiOmega is formatted without a data type because it is a plain multiplier, while P_p
        /// and the result are formatted as forces.
        /// </summary>
        static void WriteToLog(double TimesFactor, double PhiOmega, double P_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(568),
                              EquationNomenclatureAISC360.DisplayName(546),
                              PhiOmega.ToSmartString(), P_p.ToSmartString(DataType.Force), Result.ToSmartString(DataType.Force) }, "Sec. J8", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              EquationNomenclatureAISC360.DisplayName(568),
                              EquationNomenclatureAISC360.DisplayName(546),
                              PhiOmega.ToSmartString(), P_p.ToSmartString(DataType.Force), Result.ToSmartString(DataType.Force) }, "Sec. J8", EQuationPriority.High);
            }
        }

        #endregion

        /// <summary>
        /// AISC 360 - Sec. J8
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double P_p)
        {
            // Example: PhiOmega = 0.65 and P_p = 1000 give 650. The code only multiplies, so
            // whatever form of the factor the caller passes is applied as given.
            double Result = TimesFactor * (PhiOmega * P_p);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, P_p, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// AISC 360 - Sec. J8
        /// </summary>
        public static double Calc(double PhiOmega, double P_p)
        {
            double Result = PhiOmega * P_p;

            #region Calc details.
            // A factor of 1 leaves the product unscaled.
            if (IsLogginActive()) { WriteToLog(1, PhiOmega, P_p, Result); }
            #endregion

            return Result;
        }
    }
}
