/*
 * Gives the effective net area of a connecting element in two forms: for the bolted case the
 * smaller of 85% of the gross area and the net area, otherwise the gross area itself. Condition
 * passes the bolted flag through unchanged and logs it, and its true or false value lines up with
 * the CalcTrue and CalcFalse pairs. Each pair has an unscaled overload and one whose first
 * argument multiplies the result; all four calculations compute first and then log the finished
 * value through their own writer.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// All members are static and hold no state, so the order of calls among Condition, CalcTrue
    /// and CalcFalse does not affect the results.
    /// </summary>
    public class EqElementEffectiveNetArea : EqEquation
    {
        /// <summary>
        /// Determines the effective net area condition
        /// </summary>
        public static bool Condition(bool IsBoltedConnection)
        {
            // No computation is done here; the returned value equals the argument, and the method
            // serves to place the decision in the log.
            bool result = IsBoltedConnection;

            if (IsLogginActive())
            {
                // The condition log is written with high priority and an empty reference text,
                // unlike the two calculation writers, which cite the section.
                WriteConditionToLog(IsBoltedConnection, result);
            }

            return result;
        }

        /// <summary>
        /// Effective net area, bolted connections Eq. (J4-1) p. 16.1-131
        /// </summary>
        /// <param name="A_g">Gross area</param>
        /// <param name="A_n">Net area</param>
        public static double CalcTrue(double A_g, double A_n)
        {
            // The 0.85 cap on the gross area only matters when the net area is larger: A_g 10 and
            // A_n 9 give min(8.5, 9) = 8.5, while A_n 8 gives 8.
            double result = MathEx.Min(new double[] { 0.85 * A_g, A_n });

            if (IsLogginActive())
            {
                // Passing 1.0 keeps one writer for both overloads; MustApplyTimesFactor chooses
                // the template with or without the multiplier shown.
                WriteCalcTrueToLog(1.0, A_g, A_n, result);
            }

            return result;
        }

        /// <summary>
        /// Effective net area, bolted connections Eq. (J4-1) p. 16.1-131
        /// </summary>
        /// <param name="TimesFactor">Times factor equation applied</param>
        /// <param name="A_g">Gross area</param>
        /// <param name="A_n">Net area</param>
        public static double CalcTrue(double TimesFactor, double A_g, double A_n)
        {
            // The factor comes first here, unlike the two-argument overload, so CalcTrue(x, y) and
            // CalcTrue(f, x, y) read x differently; mixing them up silently turns the gross area
            // into a multiplier. With factor 1.2, A_g 10 and A_n 9 the result is 1.2 × 8.5 = 10.2.
            double result = TimesFactor * MathEx.Min(new double[] { 0.85 * A_g, A_n });

            if (IsLogginActive())
            {
                // Like the other writers, this receives the already-scaled result and cannot
                // change what is returned.
                WriteCalcTrueToLog(TimesFactor, A_g, A_n, result);
            }

            return result;
        }

        /// <summary>
        /// Effective net area, welding connections Eq. (J4-1) p. 16.1-131
        /// </summary>
        /// <param name="A_g">Gross area</param>
        public static double CalcFalse(double A_g)
        {
            // The non-bolted case applies no reduction: the gross area is returned as given,
            // including zero or negative values, which are not checked.
            double result = A_g;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, A_g, result);
            }

            return result;
        }

        /// <summary>
        /// Effective net area, welding connections Eq. (J4-1) p. 16.1-131
        /// </summary>
        /// <param name="A_g">Gross area</param>
        public static double CalcFalse(double TimesFactor, double A_g)
        {
            // Here too the factor leads the parameter list, so CalcFalse(a, b) multiplies b by a;
            // factor 0.9 on A_g 10 gives 9.
            double result = TimesFactor * A_g;

            if (IsLogginActive())
            {
                // The value handed to the log is the same variable that is returned, so the scaled
                // result is what gets recorded.
                WriteCalcFalseToLog(TimesFactor, A_g, result);
            }

            return result;
        }

        #region Logging

        /// <summary>
        /// Determines the effective net area condition
        /// </summary>
        private static void WriteConditionToLog(bool IsBoltedConnection, bool Result)
        {
            // Write to log
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CouponsCondition), IsBoltedConnection.ToString(), Convert.ToString(Result)
                }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Effective net area, bolted connections Eq. (J4-1) p. 16.1-131
        /// </summary>
        /// <param name="A_g">Gross area</param>
        /// <param name="A_n">Net area</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_g, double A_n, double Result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write to log
                AddEquationToLog("{6} = {7} * (min(0.85*{8}, {9})) = {7} * (min(0.85*{10}, {11})) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveNetArea), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.GrossArea), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.NetArea), DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(A_n, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4-1", EQuationPriority.High);
            }
            else
            {
                // Write to log
                AddEquationToLog("{6} = min(0.85*{7}, {8}) = min(0.85*{9}, {10}) = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveNetArea), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.GrossArea), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.NetArea),
                        DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(A_n, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4-1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Effective net area, welding connections Eq. (J4-1) p. 16.1-131
        /// </summary>
        /// <param name="A_g">Gross area</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double A_g, double Result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write to log
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveNetArea), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.GrossArea),
                        DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4-1", EQuationPriority.High);
            }
            else
            {
                // Write to log
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveNetArea), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.GrossArea),
                        DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4-1", EQuationPriority.High);
            }
        }

        #endregion Logging
    }
}
