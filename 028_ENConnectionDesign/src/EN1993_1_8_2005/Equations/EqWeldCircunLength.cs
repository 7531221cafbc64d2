/*
 * Computes an ellipse circumference from its two semi-axes r_max and r_min and a caller-supplied
 * ratio R. It scales π(r_max + r_min) by a correction that grows with R². Each Calc overload
 * evaluates the expression, optionally multiplies by TimesFactor, and logs it only while logging
 * is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations/*13-09-2022*/
{
    /// <summary>
    /// Circumference of a rough sweep bend extradoss (i.e. 1,5*d), ellipse of semiaxes R_max and R_min
    ///
    /// Reference:
    ///		ASI DG25 Sec. 3.11.5
    /// </summary>
    public class EqWeldCircunLength : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// Uses the hollow-section mitred-knee nomenclature for symbols. R is formatted as a plain
        /// double, and the radii and result as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double R, /*out*/ double Result)
        {
            // Chooses between a template that prefixes the formula with TimesFactor and one that
            // shows it bare. Both spell out R² and the square root using the log's marker tokens.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (π*({8} + {9})*(1 + 3*{10}{1}2{1}/(10 + (4 - 3*{10}{1}2{1}){1}1/2{1}))) = {7} * (π*({11} + {12})*(1 + 3*{13}{1}2{1}/(10 + (4 - 3*{13}{1}2{1}){1}1/2{1}))) = {5}{14}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureHSSMitredKnee.DisplayName(23),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            NomenclatureHSSMitredKnee.DisplayName(26),
                                            NomenclatureHSSMitredKnee.DisplayName(27),
                                            NomenclatureHSSMitredKnee.DisplayName(28),
                                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            R.ToSmartString(DataType.Double),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "ASI DG25 Sec. 3.11.5",
                                            EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = π*({7} + {8})*(1 + 3*{9}{1}2{1}/(10 + (4 - 3*{9}{1}2{1}){1}1/2{1})) = π*({10} + {11})*(1 + 3*{12}{1}2{1}/(10 + (4 - 3*{12}{1}2{1}){1}1/2{1})) = {5}{13}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureHSSMitredKnee.DisplayName(23),
                                            NomenclatureHSSMitredKnee.DisplayName(26),
                                            NomenclatureHSSMitredKnee.DisplayName(27),
                                            NomenclatureHSSMitredKnee.DisplayName(28),
                                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            R.ToSmartString(DataType.Double),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "ASI DG25 Sec. 3.11.5",
                                            EQuationPriority.High);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Calculate circumference of a rough sweep bend extradoss (i.e. 1,5*d), ellipse of semiaxes R_max and R_min
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double r_max, /*in*/ double r_min, /*in*/ double R)
        {
            // The expression has the form of the known ellipse-perimeter approximation, with R
            // standing in the place of (r_max − r_min)/(r_max + r_min); R is not derived here.
            // Example: r_max=r_min=50 with R=0 gives π × 100 ≈ 314.16, the circle perimeter. R=1
            // raises the correction to 1 + 3/11 ≈ 1.273. If R² exceeds 4/3 the square root is of a
            // negative number and the result is NaN.
            double internalResult = TimesFactor * (Math.PI * (r_max + r_min) * (1 + ((3 *  Math.Pow(R, 2)) / (10 + Math.Sqrt(4 - (3 * Math.Pow(R, 2)))))));

            // The log is written only when logging is active and after the result is known.
            if (EqEquation.IsLogginActive())
                EqWeldCircunLength.WriteToLog(TimesFactor, r_max, r_min, R, internalResult);

            // The returned value is the one logged.
            return internalResult;
        }

        /// <summary>
        /// Calculate circumference of a rough sweep bend extradoss (i.e. 1,5*d), ellipse of semiaxes R_max and R_min
        /// </summary>
        public static double Calc(/*in*/ double r_max, /*in*/ double r_min, /*in*/ double R)
        {
            // Same correction without TimesFactor. With R=0 it reduces to π(r_max + r_min).
            double internalResult = Math.PI * (r_max + r_min) * (1 + ((3 * Math.Pow(R, 2)) / (10 + Math.Sqrt(4 - (3 * Math.Pow(R, 2))))));

            // Passes 1 as the factor, the value the parameter docs describe as not applicable.
            if (EqEquation.IsLogginActive())
                EqWeldCircunLength.WriteToLog(1, r_max, r_min, R, internalResult);

            // No range check is made on R or the radii, so a NaN or negative result reaches the
            // caller unchanged.
            return internalResult;
        }
        #endregion
    }
}
