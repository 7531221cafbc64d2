using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Each equation class has a scaled Calc and an unscaled Calc. The scaled one differs only by
    /// its extra leading TimesFactor argument, so one argument too many or too few shifts every
    /// input by one position without any compile error.
    /// </summary>
    public class EqEEPPryingForceHSSSupport : EqEquation
    {
        /// <summary>
        /// EEP prying force on hollow structural support (HSS), DG4 Eq. (3.12-1), p. 5-25
        /// </summary>
        /// <param name="PhiOmega">PhiOmega Factor, 1.00</param>
        /// <param name="pPrying">Tributary width of the prying element, in or mm</param>
        /// <param name="F_y">Yield strength of the prying element, ksi or MPa</param>
        /// <param name="DeltaPrying">delta_prying, unitless</param>
        /// <param name="Alpha1Prying">alpha prying, unitless</param>
        /// <param name="t_p">Thickness of end plate, in or mm</param>
        /// <param name="b1Prying">b'_prying</param>
        public static double Calc(double TimesFactor, double PhiOmega, double pPrying, double F_y, double DeltaPrying, double Alpha1Prying, double t_p, double b1Prying)
        {
            // Computes PhiOmega*p*F_y*(1 + delta*alpha)*t_p^2/(3.33*b') and then scales it.
            // Example: 1.0, 3, 50, 1, 0.5, 0.5, 1.5 gives 225*0.25/4.995 ≈ 11.26. A zero b1Prying
            // does not throw: the double division returns infinity, or NaN when the numerator is
            // also zero.
            double result = TimesFactor * (PhiOmega * pPrying * F_y * (1.0 + DeltaPrying * Alpha1Prying) * Math.Pow(t_p, 2) / (3.33 * b1Prying));

            // Logging runs after the calculation, so the logged result is the scaled value that is
            // returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, pPrying, F_y, DeltaPrying, Alpha1Prying, t_p, b1Prying, result);
            }

            return result;
        }

        /// <summary>
        /// EEP prying force on hollow structural support (HSS), DG4 Eq. (3.12-1), p. 5-25
        /// </summary>
        /// <param name="PhiOmega">PhiOmega Factor, 1.00</param>
        /// <param name="pPrying">Tributary width of the prying element, in or mm</param>
        /// <param name="F_y">Yield strength of the prying element, ksi or MPa</param>
        /// <param name="DeltaPrying">delta_prying, unitless</param>
        /// <param name="Alpha1Prying">alpha prying, unitless</param>
        /// <param name="t_p">Thickness of end plate, in or mm</param>
        /// <param name="b1Prying">b'_prying</param>
        public static double Calc(double PhiOmega, double pPrying, double F_y, double DeltaPrying, double Alpha1Prying, double t_p, double b1Prying)
        {
            double result = PhiOmega * pPrying * F_y * (1.0 + DeltaPrying * Alpha1Prying) * Math.Pow(t_p, 2) / (3.33 * b1Prying);

            if (IsLogginActive())
            {
                // Passes 1.0 as the factor so this form shares the same logging path.
                // MustApplyTimesFactor then chooses which template is written.
                WriteToLog(1.0, PhiOmega, pPrying, F_y, DeltaPrying, Alpha1Prying, t_p, b1Prying, result);
            }

            return result;
        }

        #region Logging

        /// <summary>
        /// EEP prying force on hollow structural support (HSS), DG4 Eq. (3.12-1), p. 5-25
        /// </summary>
        /// <param name="PhiOmega">PhiOmega Factor, 1.00</param>
        /// <param name="pPrying">Tributary width of the prying element, in or mm</param>
        /// <param name="F_y">Yield strength of the prying element, ksi or MPa</param>
        /// <param name="DeltaPrying">delta_prying, unitless</param>
        /// <param name="Alpha1Prying">alpha prying, unitless</param>
        /// <param name="t_p">Thickness of end plate, in or mm</param>
        /// <param name="b1Prying">b'_prying</param>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double pPrying, double F_y, double DeltaPrying, double Alpha1Prying, double t_p, double b1Prying, double Result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Equation with los symbols
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10}*(1 + {11}*{12})*{13}{1}2{1})/(3.33*{14})) = {7} * (({15}*{16}*{17}*(1 + {18}*{19})*{20}{1}2{1})/(3.33*{21})) = {5}{22}{5}",
                new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PryingForce), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.TributaryWidthPrying), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrength),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DeltaPrying), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.AlphaPrying), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ThicknessEndPlate),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BPrimePrying), DoubleExtension.ToSmartString(PhiOmega, DataType.UnitlessFactor), DoubleExtension.ToSmartString(pPrying, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(F_y, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(DeltaPrying, DataType.UnitlessFactor), DoubleExtension.ToSmartString(Alpha1Prying, DataType.UnitlessFactor),
                    DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.LineForce, "{2}[", "]{2}")
                }, "HSS Manual p. 5-25");
            }
            else
            {
                // Placeholders {0} to {5} take the six markup tokens at the head of the array, so
                // named symbols start at {6}. This template has no factor entry, so every index
                // from {7} on is one lower than in the scaled template. Adding or removing an
                // array entry means renumbering the format string to match.
                AddEquationToLog("{6} = ({7}*{8}*{9}*(1 + {10}*{11})*{12}{1}2{1})/(3.33*{13}) = ({14}*{15}*{16}*(1 + {17}*{18})*{19}{1}2{1})/(3.33*{20}) = {5}{21}{5}",
                new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PryingForce), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.TributaryWidthPrying),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrength), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DeltaPrying), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.AlphaPrying),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ThicknessEndPlate), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BPrimePrying),
                    DoubleExtension.ToSmartString(PhiOmega, DataType.UnitlessFactor), DoubleExtension.ToSmartString(pPrying, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(F_y, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(DeltaPrying, DataType.UnitlessFactor), DoubleExtension.ToSmartString(Alpha1Prying, DataType.UnitlessFactor),
                    DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.LineForce, "{2}[", "]{2}")
                }, "HSS Manual p. 5-25");
            }
        }

        #endregion Logging
    }
}
