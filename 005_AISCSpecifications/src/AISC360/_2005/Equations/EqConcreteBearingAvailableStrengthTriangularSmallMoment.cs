/*
 * Computes a bearing force from a trapezoidal stress diagram: the mean of f_min and f_max times
 * the length N_bp, with an optional scaling factor. It logs the equation when logging is active.
 * Both Calc overloads fix the result before logging and share one log writer. With f_min equal to
 * zero the value matches the triangular half-product form, and with f_min equal to f_max it
 * matches the rectangular product.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing: Available total bearing force for case of small vriation in bearing stress 
    /// characterized by triangular stress diagram
    /// </summary>
    public class EqConcreteBearingAvailableStrengthTriangularSmallMoment : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// The argument order is f_min then f_max, and the format strings place the f_min symbol
        /// and value before f_max. Swapping the arguments therefore changes only the logged text,
        /// not the sum.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_min, double f_max, double N_bp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/2*({8} + {9})*{10}) = {7} * (1/2*({11} + {12})*{13}) = {5}{14}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(226),
                              EquationNomenclatureAISC360.DisplayName(225),
                              EquationNomenclatureAISC360.DisplayName(494),
                              f_min.ToSmartString(DataType.LineLoad), f_max.ToSmartString(DataType.LineLoad),
                              N_bp.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1/2*({7} + {8})*{9} = 1/2*({10} + {11})*{12} = {5}{13}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(581),
                              EquationNomenclatureAISC360.DisplayName(226),
                              EquationNomenclatureAISC360.DisplayName(225),
                              EquationNomenclatureAISC360.DisplayName(494),
                              f_min.ToSmartString(DataType.LineLoad), f_max.ToSmartString(DataType.LineLoad),
                              N_bp.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Force) }, "", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Eq DG1 4.15-4
        /// </summary>
        public static double Calc(double TimesFactor, double f_min, double f_max, double N_bp)
        {
            // Example: f_min = 10, f_max = 30 and N_bp = 12 give 0.5·40·12 = 240, and TimesFactor
            // 1.5 gives 360. The sum is symmetric, so an f_min above f_max yields the same value.
            double Result = TimesFactor * (0.5 * (f_min + f_max) * N_bp);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, f_min, f_max, N_bp, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// Eq DG1 4.15-4
        /// </summary>
        public static double Calc(double f_min, double f_max, double N_bp)
        {
            double Result = 0.5 * (f_min + f_max) * N_bp;

            #region Calc details.
            // Passes 1 so the logged result equals the unscaled trapezoid area.
            if (IsLogginActive()) { WriteToLog(1, f_min, f_max, N_bp, Result); }
            #endregion

            return Result;
        }
    }
}
