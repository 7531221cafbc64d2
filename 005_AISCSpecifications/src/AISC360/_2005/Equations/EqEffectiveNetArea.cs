/*
 * Computes an effective net area as the net area times a reduction factor, optionally scaled by an
 * extra multiplier, and records the substituted equation in the calculation log when logging is
 * on. Both Calc overloads do the arithmetic first and only then hand the finished value to
 * WriteToLog, which picks one of two display templates depending on the multiplier.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Stateless: every member is static and works only on its arguments, so calls may happen in
    /// any order.
    /// </summary>
    public class EqEffectiveNetArea : EqEquation
    {
        /// <summary>
        /// Calculates the effective net area, Eq. (D3-1) p. 16.1-38
        /// </summary>
        /// <param name="A_n">Net area</param>
        /// <param name="U">Reduction factor</param>
        public static double Calc(double TimesFactor, double A_n, double U)
        {
            // The multiplier scales the whole product; for example factor 0.5, A_n 4.0 and U 0.85
            // give 0.5 × 3.4 = 1.7. No input is checked, so a zero or negative area or factor
            // passes straight through.
            double result = TimesFactor * (A_n * U);

            // Logging happens after the result is fixed and does not alter the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_n, U, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the effective net area, Eq. (D3-1) p. 16.1-38
        /// </summary>
        /// <param name="A_n">Net area</param>
        /// <param name="U">Reduction factor</param>
        public static double Calc(double A_n, double U)
        {
            // Same product without scaling: A_n 4.0 and U 0.85 give 3.4.
            double result = A_n * U;

            if (IsLogginActive())
            {
                // The unscaled overload reports a factor of 1.0 so both overloads share one
                // logging path; MustApplyTimesFactor then decides which of the two templates is
                // written.
                WriteToLog(1.0, A_n, U, result);
            }

            return result;
        }

        #region Logging

        /// <summary>
        /// Calculates the effective net area, Eq. (D3-1) p. 16.1-38
        /// </summary>
        /// <param name="A_n">Net area</param>
        /// <param name="U">Reduction factor</param>
        private static void WriteToLog(double TimesFactor, double A_n, double U, double result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write to log
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveNetArea), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.NetArea), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CourtFactor),
                        DoubleExtension.ToSmartString(A_n, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(U, DataType.UnitlessFactor), DoubleExtension.ToSmartString(result, DataType.Area, "{2}[", "]{2}")
                    }, "Eq. D3-1", EQuationPriority.Low);
            }
            else
            {
                // Write to log
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveNetArea), 
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.NetArea), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CourtFactor), DoubleExtension.ToSmartString(A_n, DataType.Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(U, DataType.UnitlessFactor), DoubleExtension.ToSmartString(result, DataType.Area, "{2}[", "]{2}")
                    }, "Eq. D3-1", EQuationPriority.Low);
            }
        }

        #endregion Logging
    }
}
