/*
 * Evaluates one closed-form expression in six length inputs and writes the working to the equation
 * log. Both Calc overloads compute the same sum. The overload taking TimesFactor multiplies the
 * whole sum by it, and the other passes 1.0 to the logger so the unscaled log template is chosen.
 * No state is kept between calls. The log entry is built only after the result is known and only
 * when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    //Calculating Yield Line Mechanism Parameter
    public class EqMEPExtendedConfig1YieldLineMechanismColumnUnstiffened : EqEquation
    {
        /// <summary>
        /// Every parameter is a plain double, so a call with arguments in the wrong order still
        /// compiles and silently returns a wrong value.
        /// </summary>
        public static double Calc(double TimesFactor, double b_cf, double h_1mep, double s, double h_0mep, double g, double c_EEP)
        {
            // The factor multiplies the whole bracket, g/2 included. Example: b_cf 8, h_1mep 20, s
            // 4, h_0mep 10, g 5, c_EEP 2 gives 4*(5+2.5)=30, plus 0.4*(110+45+2)=62.8, plus 2.5,
            // for 95.3 before TimesFactor. An s or g of zero gives an infinite or NaN double
            // rather than an exception.
            var Result = TimesFactor * (b_cf / 2.0 * (h_1mep * (1.0 / s) + h_0mep * (1.0 / s)) + 2.0 / g * (h_1mep * (s + 3 * c_EEP / 4) + h_0mep * (s + c_EEP / 4.0) + Math.Pow(c_EEP, 2.0) / 2.0) + g / 2.0);

            // The log text is formatted only when IsLogginActive returns true, so the calculation
            // itself never depends on logging.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_cf, h_1mep, s, h_0mep, g, c_EEP, Result);

            return Result;
        }

        /// <summary>
        /// This duplicates the expression in the scaled overload, so any edit to the formula has to
        /// be made in both places.
        /// </summary>
        public static double Calc(double b_cf, double h_1mep, double s, double h_0mep, double g, double c_EEP)
        {
            var Result = b_cf / 2.0 * (h_1mep * (1.0 / s) + h_0mep * (1.0 / s)) + 2.0 / g * (h_1mep * (s + 3 * c_EEP / 4) + h_0mep * (s + c_EEP / 4.0) + Math.Pow(c_EEP, 2.0) / 2.0) + g / 2.0;

            if (IsLogginActive())
                WriteToLog(1.0, b_cf, h_1mep, s, h_0mep, g, c_EEP, Result);

            return Result;
        }

        #region "Logging"
        /// <summary>
        /// The first six array entries fill placeholders {0} to {5}, so symbol names start at {6},
        /// followed by the formatted values in the same order as the parameters.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_cf, double h_1mep, double s, double h_0mep, double g, double c_EEP, double Result)
        {
            // When MustApplyTimesFactor returns false, the factor is left out of the text and
            // every later placeholder index shifts down by one. Result is logged as computed, so
            // it already includes any factor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 3*{13}/4) + {11}*({10} + {13}/4) + {13}{1}2{1}/2) + {12}/2) = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 3*{19}/4) + {17}*({16} + {19}/4) + {19}{1}2{1}/2) + {18}/2) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(113), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 3*{12}/4) + {10}*({9} + {12}/4) + {12}{1}2{1}/2) + {11}/2 = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 3*{18}/4) + {16}*({15} + {18}/4) + {18}{1}2{1}/2) + {17}/2 = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(113), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
        }
        #endregion "Logging"
    }
}
