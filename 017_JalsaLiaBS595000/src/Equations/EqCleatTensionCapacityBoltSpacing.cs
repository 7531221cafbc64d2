using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Calculates cleat tension capacity (outstanding leg tension capacity), bolt spacing (BCSA-BS5950-1-Annexes-Ed1.pdf, Appendix B, 3.1(C))
    /// </summary>
    public class EqCleatTensionCapacityBoltSpacing : EqEquation
    {
        #region Methods

        #region Static Methods

        /// <summary>
        /// Logging for the Calc method for double as output
        /// </summary>
        /// <param name="TimesFactor">between 0.0 and 1.0, multiplies the result with this factor, has no influence if =1.0 or smaller or equal to 0. The actual way this is used may vary from equation to equation</param>
        /// <param name="p">Column staggering (k_2 in steelwiki.stacommunity.org/index.php/SH3.7.1_Bolt_spacings)</param>
        /// <param name="e_2">Column edge distance (k_2 in steelwiki.stacommunity.org/index.php/SH3.7.1_Bolt_spacings)</param>
        /// <param name="Result">Result of calc</param>
        private static void WriteToLog(double TimesFactor, double p, double e_2, double Result)
        {
            // This only picks which line is written. The factor has already been multiplied into
            // Result by the caller.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} are the fixed tokens at the head of the array, and {5}
                // wraps the result. Symbol and value slots are numbered from {6} in array order,
                // so reordering the entries breaks the text.
                AddEquationToLog(
                "{6} = {7} * (min({8}, 2*{9})) = {7} * (min({10}, 2*{11})) = {5}{12}{5}",
                new string[]
                {
                "~*s~", "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~", "~*B~",
                Nomenclature.DisplayName(NomenclatureType.Q_cleat) /*{6}*/,
                TimesFactor.ToSmartString(DataType.None) /*{7}*/,
                Nomenclature.DisplayName(NomenclatureType.p_column_2) /*{8}*/,
                Nomenclature.DisplayName(NomenclatureType.e_column_2) /*{9}*/,
                p.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{10}*/,
                e_2.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{11}*/,
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{12}*/
                },
                "BCSA-Appendix B",
                EQuationPriority.Medium
                );
            }
            else
            {
                // Without the factor slot, every index after {6} is one lower than in the factored
                // form.
                AddEquationToLog(
                "{6} = min({7}, 2*{8}) = min({9}, 2*{10}) = {5}{11}{5}",
                new string[]
                {
                "~*s~", "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~", "~*B~",
                Nomenclature.DisplayName(NomenclatureType.Q_cleat) /*{6}*/,
                Nomenclature.DisplayName(NomenclatureType.p_column_2) /*{7}*/,
                Nomenclature.DisplayName(NomenclatureType.e_column_2) /*{8}*/,
                p.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{9}*/,
                e_2.ToSmartString(DataType.Length, "{2}[", "]{2}") /*{10}*/,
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
        /// <param name="p">Column staggering (k_2 in steelwiki.stacommunity.org/index.php/SH3.7.1_Bolt_spacings)</param>
        /// <param name="e_2">Column edge distance (k_2 in steelwiki.stacommunity.org/index.php/SH3.7.1_Bolt_spacings)</param>
        public static double Calc(double TimesFactor, double p, double e_2)
        {
            // The edge distance counts twice because it bounds the strip on one side of the bolt,
            // while p spans between bolts. For example, p = 70 and e_2 = 40 give min(70, 80) = 70.
            // With e_2 = 30 the result is 60. The factor multiplies whichever value governs.
            double Result = TimesFactor * MathEx.Min(p, 2.0 * e_2);

            // Logging reads only the computed values and never alters Result.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p, e_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calc for double as output
        /// </summary>
        /// <param name="p">Column staggering (k_2 in steelwiki.stacommunity.org/index.php/SH3.7.1_Bolt_spacings)</param>
        /// <param name="e_2">Column edge distance (k_2 in steelwiki.stacommunity.org/index.php/SH3.7.1_Bolt_spacings)</param>
        public static double Calc(double p, double e_2)
        {
            // Same governing-width rule as the factored overload, without scaling. Both overloads
            // must stay in step.
            double Result = MathEx.Min(p, 2.0 * e_2);

            if (IsLogginActive())
            {
                // 1.0 is passed only so the report prints the form without a factor.
                WriteToLog(1.0, p, e_2, Result);
            }

            return Result;
        }
        #endregion Static Methods

        #endregion Methods
    }
}
