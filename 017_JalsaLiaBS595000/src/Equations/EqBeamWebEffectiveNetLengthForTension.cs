/*
 * Computes an effective net length of the beam web as 2*e_e + (n - 1)*p_e - n*D_h, optionally
 * scaled by a factor. While logging is active it records the formula with names and values at
 * EQuationPriority.Medium. Both Calc overloads compute the value before calling the single private
 * writer, which picks a template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamWebEffectiveNetLengthForTension : EqEquation
    {
        #region Logging Methods
        /// <summary>
        /// In the factor template, {8}-{11} name e_e, n, p_e and D_h, and {12}-{16} carry their
        /// values and the result; the plain template is one lower. n appears twice in each half but
        /// is a single array entry reused.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_e, int n, double p_e, double D_h, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (2*{8} + ({9} - 1)*{10} - {9}*{11}) = {7} * (2*{12} + ({13} - 1)*{14} - {13}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Effective net length = ...
                        Nomenclature.DisplayName(180),
                        TimesFactor.ToSmartString(DataType.None),
                        // 2*e_e + (n - 1)*p_e - n*D_h = ...
                        Nomenclature.DisplayName(89),
                        Nomenclature.DisplayName(250),
                        Nomenclature.DisplayName(281),
                        Nomenclature.DisplayName(73),
                        e_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Convert.ToString(n),
                        p_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
            else 
            {
                EqEquation.AddEquationToLog(
                    "{6} = 2*{7} + ({8} - 1)*{9} - {8}*{10} = 2*{11} + ({12} - 1)*{13} - {12}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Effective net length = ...
                        Nomenclature.DisplayName(180),
                        // 2*e_e + (n - 1)*p_e - n*D_h = ...
                        Nomenclature.DisplayName(89),
                        Nomenclature.DisplayName(250),
                        Nomenclature.DisplayName(281),
                        Nomenclature.DisplayName(73),
                        e_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Convert.ToString(n),
                        p_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")

                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Calc Methods
        public static double Calc(double TimesFactor, double e_e, int n, double p_e, double D_h)
        {
            // (n - 1) is evaluated as an int and then multiplied by the double p_e. Example: e_e =
            // 40, n = 3, p_e = 70, D_h = 22 gives 80 + 140 - 66 = 154. Nothing clamps the result,
            // so n = 0 gives 2*e_e - p_e, and large D_h can give a negative length.
            double retValue = TimesFactor * (2.0 * e_e + (n - 1) * p_e - n * D_h);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, e_e, n, p_e, D_h, retValue);
            }

            return retValue;
        }

        public static double Calc(double e_e, int n, double p_e, double D_h)
        {
            double retValue = (2.0 * e_e + (n - 1) * p_e - n * D_h);

            if (EqEquation.IsLogginActive())
            {
                // Factor 1.0 is handed to the writer, so MustApplyTimesFactor decides whether a
                // factor appears in the log.
                WriteToLog(1.0, e_e, n, p_e, D_h, retValue);
            }

            return retValue;
        }

        #endregion
    }
}
