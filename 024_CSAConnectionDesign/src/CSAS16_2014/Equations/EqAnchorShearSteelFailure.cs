/*
 * Computes anchor shear as the product 0.6·A_seV·phi_s·f_uta·R in two forms: CalcTrue adds an
 * extra 0.8 multiplier and CalcFalse leaves it out. Condition returns its boolean flag unchanged.
 * Each public method computes its value first. Then, only when IsLogginActive reports logging on,
 * it passes the inputs and result to a private writer that formats one equation line through
 * AddEquationToLog. Overloads taking TimesFactor multiply it into the result, and the others pass
 * 1 to the writer.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region Equation
    public class EqAnchorShearSteelFailure : EqEquation
    {
        /// <summary>
        /// Writes one low-priority line with the condition's display name and the returned boolean,
        /// with no clause reference.
        /// </summary>
        private static void WriteConditionToLog(bool HasGroutPad, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(31),
                    HasGroutPad.ToString(), Convert.ToString(Result)
                }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Prints the 0.8 form twice, first with symbol names and then with the numbers, and ends
        /// with the result. Area, stress and force are formatted with their DataType so units
        /// appear; phi_s and R are printed as plain numbers.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_seV, double phi_s, double f_uta, double R,
            double Result)
        {
            // MustApplyTimesFactor decides whether the factor is printed. When it is not, the line
            // omits the factor, yet Result is still logged exactly as computed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.8*{8}*{9}*0.6*{10}*{11}) = {7} * (0.8*{12}*{13}*0.6*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(77), TimesFactor.ToSmartString(),
                        NomenclatureAnchors.DisplayName(6), NomenclatureAnchors.DisplayName(54),
                        NomenclatureAnchors.DisplayName(26), NomenclatureAnchors.DisplayName(66),
                        A_seV.ToSmartString(DataType.dtAREA), phi_s.ToSmartString(),
                        f_uta.ToSmartString(DataType.dtSTRESS), R.ToSmartString(), Result.ToSmartString(DataType.dtFORCE)
                    }, "Eq. D.31, Cl. D.7.1.3", EQuationPriority.Low);
            }
            else
            {
                // The factor string is absent from this array, so every index after {6} is one
                // lower than in the branch above. Both templates must be renumbered together when
                // either changes.
                AddEquationToLog(
                    "{6} = 0.8*{7}*{8}*0.6*{9}*{10} = 0.8*{11}*{12}*0.6*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(77), NomenclatureAnchors.DisplayName(6),
                        NomenclatureAnchors.DisplayName(54), NomenclatureAnchors.DisplayName(26),
                        NomenclatureAnchors.DisplayName(66), A_seV.ToSmartString(DataType.dtAREA), phi_s.ToSmartString(),
                        f_uta.ToSmartString(DataType.dtSTRESS), R.ToSmartString(), Result.ToSmartString(DataType.dtFORCE)
                    }, "Eq. D.31, Cl. D.7.1.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, but without the 0.8 term and citing only Eq. D.31.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double A_seV, double phi_s, double f_uta, double R,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*0.6*{10}*{11}) = {7} * ({12}*{13}*0.6*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(77), TimesFactor.ToSmartString(),
                        NomenclatureAnchors.DisplayName(6), NomenclatureAnchors.DisplayName(54),
                        NomenclatureAnchors.DisplayName(26), NomenclatureAnchors.DisplayName(66),
                        A_seV.ToSmartString(DataType.dtAREA), phi_s.ToSmartString(),
                        f_uta.ToSmartString(DataType.dtSTRESS), R.ToSmartString(), Result.ToSmartString(DataType.dtFORCE)
                    }, "Eq. D.31", EQuationPriority.Low);
            }
            else
            {
                // No factor precedes the product here, so neither half of the line is wrapped in
                // parentheses.
                AddEquationToLog(
                    "{6} = {7}*{8}*0.6*{9}*{10} = {11}*{12}*0.6*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(77), NomenclatureAnchors.DisplayName(6),
                        NomenclatureAnchors.DisplayName(54), NomenclatureAnchors.DisplayName(26),
                        NomenclatureAnchors.DisplayName(66), A_seV.ToSmartString(DataType.dtAREA), phi_s.ToSmartString(),
                        f_uta.ToSmartString(DataType.dtSTRESS), R.ToSmartString(), Result.ToSmartString(DataType.dtFORCE)
                    }, "Eq. D.31", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Returns HasGroutPad unchanged; its only other effect is the log line written when
        /// logging is on.
        /// </summary>
        public static bool Condition(bool HasGroutPad)
        {
		    bool result = HasGroutPad;

		    if (IsLogginActive())
            {
                WriteConditionToLog(HasGroutPad, result);
            }

            return result;
        }

        public static double CalcTrue(double A_seV, double phi_s, double f_uta, double R)
        {
            // Example: A_seV = 100, phi_s = 0.85, f_uta = 400, R = 1 gives 0.8*100*0.85*0.6*400 =
            // 16320. CalcFalse with the same inputs gives 20400.
            double result = 0.8 * A_seV * phi_s * 0.6 * f_uta * R;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, A_seV, phi_s, f_uta, R, result);
            }

            return result;
        }

        /// <summary>
        /// TimesFactor scales the whole product with no range check, so 0 gives 0 and a negative
        /// factor flips the sign.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double A_seV, double phi_s, double f_uta, double R)
        {
            double result = TimesFactor * 0.8 * A_seV * phi_s * 0.6 * f_uta * R;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, A_seV, phi_s, f_uta, R, result);
            }

            return result;
        }

        /// <summary>
        /// Same product as CalcTrue without the 0.8, so for equal inputs it is 1.25 times the
        /// CalcTrue value, up to rounding.
        /// </summary>
        public static double CalcFalse(double A_seV, double phi_s, double f_uta, double R)
        {
            double result = A_seV * phi_s * 0.6 * f_uta * R;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, A_seV, phi_s, f_uta, R, result);
            }

            return result;
        }

        public static double CalcFalse(double TimesFactor, double A_seV, double phi_s, double f_uta, double R)
        {
            double result = TimesFactor * A_seV * phi_s * 0.6 * f_uta * R;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, A_seV, phi_s, f_uta, R, result);
            }

            return result;
        }
    }

    #endregion
}
