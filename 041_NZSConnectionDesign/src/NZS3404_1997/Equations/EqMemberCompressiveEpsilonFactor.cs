/*
 * Computes a member's epsilon factor from lambda and eta as ((lambda/90)^2 + 1 + eta) /
 * (2*(lambda/90)^2), optionally multiplied by a factor. Each public Calc overload works out the
 * formula first. Only when logging is active does it pass its inputs and result to WriteToLog,
 * which writes the symbolic form and the substituted form under the clause label "Cl. 6.3.3". The
 * two-argument overload gives the same result as the three-argument one with a multiplier of 1.
 */
using System;
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// </summary>
    public class EqMemberCompressiveEpsilonFactor : EqEquation
    {
        #region Helper

        /// <summary>
        /// The first six array entries fill placeholders {0} to {5} with style markers, so the
        /// symbols and values start at {6}; the {1} markers around the 2 make it display as a
        /// square.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda, double eta, double Result)
        {
            // This test only changes the log wording, since Calc has already applied any
            // multiplier to Result; the multiplier is printed only when MustApplyTimesFactor
            // accepts it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8}/90){1}2{1} + 1 + {9})/(2*({8}/90){1}2{1})) = {7} * ((({10}/90){1}2{1} + 1 + {11})/(2*({10}/90){1}2{1})) = {5}{12}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("EpsilonFactor"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("SlendernessRatioOfElement"),
                        NomenclatureMembers.DisplayName("InelasticRange"),
                        lambda.ToSmartString(DataType.None),
                        eta.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.None)
                        },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (({7}/90){1}2{1} + 1 + {8})/(2*({7}/90){1}2{1}) = (({9}/90){1}2{1} + 1 + {10})/(2*({9}/90){1}2{1}) = {5}{11}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("EpsilonFactor"),
                        NomenclatureMembers.DisplayName("SlendernessRatioOfElement"),
                        NomenclatureMembers.DisplayName("InelasticRange"),
                        lambda.ToSmartString(DataType.None),
                        eta.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.None)
                        },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
        }

        #endregion

        /// <summary>
        /// Calculates the member's epsilon factor for a structural element.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="lambda">The lambda.</param>
        /// <param name="eta">The eta.</param>
        public static double Calc(double TimesFactor, double lambda, double eta)
        {
            // Example: lambda = 90 and eta = 0.5 give (1 + 1 + 0.5)/(2*1) = 1.25, times
            // TimesFactor. A lambda of 0 makes the denominator zero, so the double result becomes
            // infinity or NaN instead of throwing.
            double result = TimesFactor * ((Math.Pow((lambda / 90), 2) + 1 + eta) / (2 * Math.Pow((lambda / 90), 2)));
            // The value is computed whether or not logging is on; only the log write depends on
            // this check.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, lambda, eta, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the member's epsilon factor for a structural element.
        /// </summary>
        /// <param name="lambda">The lambda.</param>
        /// <param name="eta">The eta.</param>
        public static double Calc(double lambda, double eta)
        {
            double result = ((Math.Pow((lambda / 90), 2) + 1 + eta) / (2 * Math.Pow((lambda / 90), 2)));
            if (IsLogginActive())
            {
                // Passes 1 as the multiplier, which matches the unscaled result computed above.
                WriteToLog(1, lambda, eta, result);
            }
            return result;
        }
    }
}
