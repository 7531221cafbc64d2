using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Calculates cleat tension capacity (outstanding leg tension capacity), beta (BCSA-BS5950-1-Annexes-Ed1.pdf, Appendix B, 3.1(b))
    /// </summary>
    public class EqCleatTensionCapacityBeta : EqEquation
    {
        #region Methods

        #region Static Methods

        /// <summary>
        /// Logging for the Calc method for double as output
        /// </summary>
        /// <param name="TimesFactor">between 0.0 and 1.0, multiplies the result with this factor, has no influence if =1.0 or smaller or equal to 0. The actual way this is used may vary from equation to equation</param>
        /// <param name="L_1">Outstanding length of cleat</param>
        /// <param name="teta_1">Angle that the cleat has rotated due to bending.</param>
        /// <param name="Result">Result of calc</param>
        private static void WriteToLog(double TimesFactor, double L_1, double teta_1, double Result)
        {
            // Only the report's wording depends on this check. Calc has already applied any factor
            // to Result before it is logged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each {n} indexes the array below. The first six entries are fixed markup tokens,
                // so symbol and value slots start at {6}. Inserting an entry shifts every later
                // index.
                AddEquationToLog(
                "{6} = {7} * ({8}*(1 - cos({9}))) = {7} * ({10}*(1 - cos({11}))) = {5}{12}{5}",
                new string[]
                {
                "~*s~", "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~", "~*B~",
                Nomenclature.DisplayName(NomenclatureType.Beta) /*{6}*/,
                TimesFactor.ToSmartString(DataType.None) /*{7}*/,
                Nomenclature.DisplayName(NomenclatureType.L1) /*{8}*/,
                Nomenclature.DisplayName(NomenclatureType.Teta_1) /*{9}*/,
                L_1.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{10}*/,
                teta_1.ToSmartString(DataType.None) /*{11}*/,
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{12}*/
                },
                "BCSA-Appendix B",
                EQuationPriority.Medium
                );
            }
            else
            {
                // This form omits the factor slot, so its indices run one lower than in the branch
                // above. Keep the two arrays aligned with their own format strings.
                AddEquationToLog(
                "{6} = {7}*(1 - cos({8})) = {9}*(1 - cos({10})) = {5}{11}{5}",
                new string[]
                {
                "~*s~", "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~", "~*B~",
                Nomenclature.DisplayName(NomenclatureType.Beta) /*{6}*/,
                Nomenclature.DisplayName(NomenclatureType.L1) /*{7}*/,
                Nomenclature.DisplayName(NomenclatureType.Teta_1) /*{8}*/,
                L_1.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{9}*/,
                teta_1.ToSmartString(DataType.None) /*{10}*/,
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{11}*/
                },
                "BCSA-Appendix B",
                EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// Calc for double as output
        /// </summary>
        /// <param name="TimesFactor">between 0.0 and 1.0, multiplies the result with this factor, has no influence if =1.0 or smaller or equal to 0. The actual way this is used may vary from equation to equation</param>
        /// <param name="L_1">Outstanding length of cleat</param>
        /// <param name="teta_1">Angle that the cleat has rotated due to bending.</param>
        public static double Calc(double TimesFactor, double L_1, double teta_1)
        {
            // Math.Cos takes radians, so teta_1 must be in radians. For example, L_1 = 100 and
            // teta_1 = 0.1 give 100 * (1 - 0.995004) ≈ 0.50. At teta_1 = 0 the result is 0.
            double Result = TimesFactor * (L_1 * (1.0 - Math.Cos(teta_1)));

            // Logging is checked after the value is computed, so the result is the same whether or
            // not a report is being written.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_1, teta_1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calc for double as output
        /// </summary>
        /// <param name="L_1">Outstanding length of cleat</param>
        /// <param name="teta_1">Angle that the cleat has rotated due to bending.</param>
        public static double Calc(double L_1, double teta_1)
        {
            // This matches the factored overload with a factor of 1.0, so the two must stay the
            // same formula.
            double Result = L_1 * (1.0 - Math.Cos(teta_1));

            if (IsLogginActive())
            {
                // Passing 1.0 is meant to make the report use the unfactored form. The result
                // itself was never scaled.
                WriteToLog(1.0, L_1, teta_1, Result);
            }

            return Result;
        }
        #endregion Static Methods

        #endregion Methods
    }
}
