/*
 * Computes the axial resistance of a longitudinal plate on a circular hollow section member as
 * 5·k_p·f_y0·t_0²·(1 + 0.25·eta)/gamma_M5, optionally scaled by a times factor. Each Calc overload
 * evaluates the expression first. It then passes every input and the result to the private
 * WriteToLog, but only while IsLogginActive() is true. The factors k_p and eta are taken as plain
 * numbers here, so a caller must compute them beforehand. The returned value does not depend on
 * logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqCHSMemberLongitudinalPlateAxialResistance : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// Placeholders {6} to {12} carry the symbol names, and the following slots carry the
        /// formatted values in the same order as the formula. f_y0 is formatted as MPa, t_0 with
        /// automatic length units, and the result as kN. Each of these is wrapped in "[", "]" and
        /// token {2}. Token {1} brackets the exponent 2, and MustApplyTimesFactor decides whether
        /// the factor multiplier is printed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_p, double f_y0, double t_0, double eta, double gamma_M5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (5*{8}*{9}*{10}{1}2{1}*(1 + 0.25*{11})/{12}) = {7} * (5*{13}*{14}*{15}{1}2{1}*(1 + 0.25*{16})/{17}) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnLongitudinalPlateResistanceOfCHSAxially),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    Nomenclature.DisplayName(Symbol.EQkCHSMemberFinPlateLongitudinalPlateKpFactor),
                    Nomenclature.DisplayName(Symbol.ECnLongitudinalPlateYield),
                    Nomenclature.DisplayName(Symbol.EQtCHSDiameterOrFlangeWidthOrDepth),
                    Nomenclature.DisplayName(Symbol.EQEta),
                    Nomenclature.DisplayName(Symbol.EQgammaM5PartialFactorResCHS),
                    DoubleExtension.ToSmartString(k_p, DataType.Decimal0),
                    DoubleExtension.ToSmartString(f_y0, DataType.DecimalMPa, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t_0, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(eta, DataType.Decimal0),
                    DoubleExtension.ToSmartString(gamma_M5, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.DecimalKN, "{2}[", "]{2}")
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 5*{7}*{8}*{9}{1}2{1}*(1 + 0.25*{10})/{11} = 5*{12}*{13}*{14}{1}2{1}*(1 + 0.25*{15})/{16} = {5}{17}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnLongitudinalPlateResistanceOfCHSAxially),
                    Nomenclature.DisplayName(Symbol.EQkCHSMemberFinPlateLongitudinalPlateKpFactor),
                    Nomenclature.DisplayName(Symbol.ECnLongitudinalPlateYield),
                    Nomenclature.DisplayName(Symbol.EQtCHSDiameterOrFlangeWidthOrDepth),
                    Nomenclature.DisplayName(Symbol.EQEta),
                    Nomenclature.DisplayName(Symbol.EQgammaM5PartialFactorResCHS),
                    DoubleExtension.ToSmartString(k_p, DataType.Decimal0),
                    DoubleExtension.ToSmartString(f_y0, DataType.DecimalMPa, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t_0, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(eta, DataType.Decimal0),
                    DoubleExtension.ToSmartString(gamma_M5, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.DecimalKN, "{2}[", "]{2}")
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor, double k_p, double f_y0, double t_0, double eta, double gamma_M5)
        {
            // Example: k_p 1.0, f_y0 355, t_0 10, eta 0.5 and gamma_M5 1.0 give 5 * 355 * 100 *
            // 1.125 = 199687.5, before any unit conversion by the caller. The thickness is
            // squared, so its sign does not matter. A gamma_M5 of zero makes the double division
            // yield infinity or NaN instead of throwing.
            double Result = TimesFactor * (5 * k_p * f_y0 * Math.Pow(t_0, 2.0) * (1 + 0.25 * eta) / gamma_M5);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_p, f_y0, t_0, eta, gamma_M5, Result);
            return Result;
        }

        public static double Calc(double k_p, double f_y0, double t_0, double eta, double gamma_M5)
        {
            // This is the same expression without the factor. WriteToLog still receives 1.0 so
            // that both overloads share the logging call.
            double Result = (5 * k_p * f_y0 * Math.Pow(t_0, 2.0) * (1 + 0.25 * eta) / gamma_M5);
            if (IsLogginActive()) WriteToLog(1.0, k_p, f_y0, t_0, eta, gamma_M5, Result);
            return Result;
        }

        #endregion

    }
}
