/*
 * Computes a plastic tension resistance as area times yield strength divided by the partial factor
 * gamma_M0, optionally scaled by a multiplier. Each Calc overload returns that value and, only
 * while logging is active, writes the substituted formula through WriteToLog at medium priority,
 * unlike the high-priority formulas elsewhere in this folder.
 */
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05;
using ENConnectionDesign.EN1993_05.Equations;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Eurocode3: pt. 1-1 Eq. 6.6
    /// </summary>
    public class EqDesignPlasticGrossSectionTensionResistance : EqEquation
    {
        /// <summary>
        /// Formats the area in mm², the yield strength as stress and the result as a force, while
        /// gamma_M0 uses the integer display format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A, double f_y, double gamma_M0, double Result)
        {
            // With the factor at placeholder 7 in both halves, the values take placeholders 11 to
            // 14.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Npl), 
                    TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(Symbol.A), 
                    Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.gamma_M0),
                    A.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress_NmPerMM2, "{2}[", "]{2}"),
                    gamma_M0.ToSmartString(DataType.Integer), Result.ToSmartString(DataType.Force_kN, "{2}[", "]{2}") }, "pt. 1-1 Eq. 6.6", EQuationPriority.Medium); }
            else { AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Npl), 
                    Nomenclature.DisplayName(Symbol.A), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.gamma_M0),
                    A.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress_NmPerMM2, "{2}[", "]{2}"),
                    gamma_M0.ToSmartString(DataType.Integer), Result.ToSmartString(DataType.Force_kN, "{2}[", "]{2}") }, "pt. 1-1 Eq. 6.6", EQuationPriority.Medium); }
        }

        /// <summary>
        /// The factor multiplies the finished quotient, so the result is the unscaled resistance
        /// times the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double A, double f_y, double gamma_M0)
        { double Result = TimesFactor * (A * f_y / gamma_M0); if (IsLogginActive()) { WriteToLog(TimesFactor, A, f_y, gamma_M0, Result); } return Result; }

        /// <summary>
        /// Example: A 2000, f_y 355 and gamma_M0 1.0 give 710000; a gamma_M0 of zero gives infinity
        /// rather than throwing.
        /// </summary>
        public static double Calc(double A, double f_y, double gamma_M0)
        { double Result = A * f_y / gamma_M0; if (IsLogginActive()) { WriteToLog(1, A, f_y, gamma_M0, Result); } return Result; }
    }
}
