/*
 * Takes the governing resistance as the smallest of three candidate values, optionally scaled by a
 * multiplier. Each Calc overload builds a three-element array and reduces it with
 * MathExtensions.MathEx.Min. When IsLogginActive() is true, it passes the three candidates and the
 * result to WriteToLog. There, MustApplyTimesFactor chooses between a template that shows the
 * factor outside the min and one that does not.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EqDesignPlateAndBoltsTyingResistance
    /// </summary>
    public class EqDesignPlateAndBoltsTyingResistance : EqEquation
    {
        #region Internal logging

        /// <summary>
        /// Logs the three candidates next to the chosen minimum so the governing value can be
        /// traced in the output.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double F_Rdu1, double F_Rdu2, double F_Rdu3,
            double Result)
        {
            // F_Rd = min(F_Rdu1, F_Rdu2, F_Rdu3)[kN]

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the result name, {7} the factor, {8}–{10} the candidate names, {11}–{13}
                // their formatted values and {14} the result; the reference argument here is the
                // integer 1, unlike the text references used by similar equations.
                AddEquationToLog("{6} = {7} * (min({8}, {9}, {10})) = {7} * (min({11}, {12}, {13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(153), DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName(161), Nomenclature.DisplayName(162), Nomenclature.DisplayName(163),                    
                    DoubleExtension.ToSmartString(F_Rdu1, DataType.RoundedForce, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(F_Rdu2, DataType.RoundedForce, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(F_Rdu3, DataType.RoundedForce, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    1,
                     EQuationPriority.High);
            }
            else
            {
                // Without the factor, the candidate names are {7}–{9}, their values {10}–{12} and
                // the result {13}.
                AddEquationToLog("{6} = min({7}, {8}, {9}) = min({10}, {11}, {12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(153),
                    Nomenclature.DisplayName(161), Nomenclature.DisplayName(162), Nomenclature.DisplayName(163),                    
                    DoubleExtension.ToSmartString(F_Rdu1, DataType.RoundedForce, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(F_Rdu2, DataType.RoundedForce, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(F_Rdu3, DataType.RoundedForce, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    1,
                     EQuationPriority.High);
            }
        }

        #endregion

        #region Codecheck

        /// <summary>
        /// F_Rd = min(F_Rdu1, F_Rdu2, F_Rdu3)[kN]
        /// </summary>
        public static double Calc(double TimesFactor,
            double F_Rdu1, double F_Rdu2, double F_Rdu3)
        {
            // The factor is applied after the minimum, so for a positive factor the same candidate
            // governs either way; candidates 120, 95, 140 with TimesFactor = 2 give 2 * 95 = 190.
            double result = TimesFactor * MathExtensions.MathEx.Min(new double[] { F_Rdu1, F_Rdu2, F_Rdu3 });
            if (IsLogginActive())
                WriteToLog(TimesFactor, 
                    F_Rdu1, F_Rdu2, F_Rdu3,
                    result);
            return result;
        }

        /// <summary>
        /// F_Rd = min(F_Rdu1, F_Rdu2, F_Rdu3)[kN]
        /// </summary>
        public static double Calc(
            double F_Rdu1, double F_Rdu2, double F_Rdu3)
        {
            // The unscaled form returns the smallest candidate directly; 120, 95, 140 gives 95.
            double result = MathExtensions.MathEx.Min(new double[] { F_Rdu1, F_Rdu2, F_Rdu3 });
            if (IsLogginActive())
                WriteToLog(1, F_Rdu1, F_Rdu2, F_Rdu3, result);
            return result;
        }

        #endregion
    }
}
