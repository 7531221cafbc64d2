/*
 * Converts a maximum bearing pressure f_pmax into a load per unit length by multiplying it by the
 * length B_bp, optionally scaled. It writes the equation to the log when logging is active. The
 * result is logged under symbol index 625, the same index the q_max products use for their first
 * factor. The value is computed before logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing: Maximum pressure
    /// </summary>
    public class EqConcreteBearingMaxPressure : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// Units step down from pressure to line load: f_pmax is formatted as a pressure, B_bp as a
        /// length and the result as a line load.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_pmax, double B_bp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(625),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(232),
                              EquationNomenclatureAISC360.DisplayName(60),
                              f_pmax.ToSmartString(DataType.Pressure), B_bp.ToSmartString(DataType.Length), Result.ToSmartString(DataType.LineLoad) }, "DG1 Eq. 3.3.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(625),
                              EquationNomenclatureAISC360.DisplayName(232),
                              EquationNomenclatureAISC360.DisplayName(60),
                              f_pmax.ToSmartString(DataType.Pressure), B_bp.ToSmartString(DataType.Length), Result.ToSmartString(DataType.LineLoad) }, "DG1 Eq. 3.3.4", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// DG1 - Eq 3.3.4
        /// </summary>
        public static double Calc(double TimesFactor, double f_pmax, double B_bp)
        {
            // Example: f_pmax = 2.0 and B_bp = 14 give 28, and TimesFactor 0.5 gives 14.
            double Result = TimesFactor * (f_pmax * B_bp);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, f_pmax, B_bp, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// DG1 - Eq 3.3.4
        /// </summary>
        public static double Calc(double f_pmax, double B_bp)
        {
            double Result = f_pmax * B_bp;

            #region Calc details.
            // Uses a factor of 1 so the log shows the plain product.
            if (IsLogginActive()) { WriteToLog(1, f_pmax, B_bp, Result); }
            #endregion

            return Result;
        }
    }
}
