/*
 * Computes the required lateral-torsional-buckling moment of Leg 2 as the product of P_EW and e_1,
 * optionally scaled by a times factor. Each Calc overload computes the result first and then, only
 * when logging is active, passes the inputs and the result to WriteToLog. Because the value is
 * computed before logging, logging never changes what is returned. The overload without a factor
 * logs as if the factor were 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 Equation, [No Section]
    /// </summary>
	public class EqGussetLTBRequiredMomentLeg2 : EqEquation
    {
        #region Logging

        /// <summary>
        /// Builds one log entry in one of two layouts. When MustApplyTimesFactor accepts the
        /// factor, the entry shows the factor multiplying both the symbolic and the numeric
        /// expression; otherwise the factor is left out. The first six array entries fill
        /// placeholders {0} to {5}, and later entries fill the symbol and value slots in order, so
        /// inserting an entry shifts every higher index.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double P_EW,
            double e_1,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice because the factor is printed in both the symbolic and the
                // numeric half. P_EW is formatted as a force, e_1 as a length and the result as a
                // moment.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(474),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(534),
                    EquationNomenclatureAISC360.DisplayName(190),
                    P_EW.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    14, EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(474),
                    EquationNomenclatureAISC360.DisplayName(534),
                    EquationNomenclatureAISC360.DisplayName(190),
                    P_EW.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    14, EQuationPriority.Medium
                );
            }
        }

        #endregion
        #region Equation

        /// <summary>
        /// Required moment for the lateral torsional buckling of Leg 2.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="P_EW"><para>
        /// required strength for single-plane gusset plate
        /// </para></param>
        /// <param name="e_1"><para>
        /// distance from the weld terminus to the member centroid per AISC Manual Tables 3-1
        /// </para></param>
        /// <returns><para>
        /// required moment for the lateral torsional buckling of Leg 2
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double P_EW,
            double e_1
            )
        {
            // Example: P_EW = 100 and e_1 = 2 give 200, and a TimesFactor of 1.5 makes it 300.
            // Zero in either input gives zero, and no sign or range check is made.
            double Result = TimesFactor * (P_EW * e_1);
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    P_EW,
                    e_1,
                    Result
                    );
            }
            return Result;
        }

        /// <summary>
        /// Same product without scaling. It passes 1 as the factor to WriteToLog because the result
        /// was not multiplied by anything.
        /// </summary>
        public static double Calc(
            double P_EW,
            double e_1
            )
        {
            double Result = P_EW * e_1;
            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    P_EW,
                    e_1,
                    Result
                    );
            }
            return Result;
        }

        #endregion
    }
}
