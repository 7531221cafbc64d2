/*
 * Computes a net-section tension resistance from e_2, d_0 and thickness t as 2·(e_2 −
 * 0.5·d_0)·t·f_u/gamma_M2, optionally scaled by a factor, and logs the formula and values when
 * logging is active. It reports under the same display name as the other net-section tension
 * equations, so their log lines share one left-hand symbol.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignUltimateNetSectionTensionResistanceAngle1 : EqEquation
    {
        /// <summary>
        /// Takes the inputs and the already computed result. e_2, d_0 and t are formatted as plain
        /// reals, f_u as a stress and the result as a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double d_0, double t, double f_u, double gamma_M2,
            double Result)
        {
            // The factor form wraps the expression in "factor * (...)", and MustApplyTimesFactor
            // in the base class picks it. Array entries 0 to 5 are fixed tokens, so values start
            // at index 6.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (2.0*({8} - 0.5*{9})*{10}*{11}/{12}) = {7} * (2.0*({13} - 0.5*{14})*{15}*{16}/{17}) = {5}{18}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATENETSECTIONTENSIONRESISTANCE),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_E_2),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_D_0),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_T),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_FU),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            e_2.ToSmartString(DataType.REAL), d_0.ToSmartString(DataType.REAL),t.ToSmartString(DataType.REAL),
                            f_u.ToSmartString(DataType.REAL_STRESS), gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "pt. 1-8 Eq. 3.11");
            else
                AddEquationToLog(
                    "{6} = 2.0*({7} - 0.5*{8})*{9}*{10}/{11} = 2.0*({12} - 0.5*{13})*{14}*{15}/{16} = {5}{17}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATENETSECTIONTENSIONRESISTANCE),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_E_2),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_D_0),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_T),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_FU),
                            Nomenclature.DisplayName((int) EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            e_2.ToSmartString(DataType.REAL), d_0.ToSmartString(DataType.REAL),t.ToSmartString(DataType.REAL),
                            f_u.ToSmartString(DataType.REAL_STRESS), gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "pt. 1-8 Eq. 3.11");
        }


        public static double Calc(double TimesFactor, double e_2, double d_0, double t, double f_u, double gamma_M2)
        {
            // The bracket subtracts half of d_0 from e_2, and nothing clamps it, so an e_2 smaller
            // than d_0/2 gives a negative result. Example: e_2 = 40, d_0 = 22, t = 10, f_u = 430,
            // gamma_M2 = 1.25 gives 40 − 11 = 29, then ·2 = 58, ·10 = 580, ·430 = 249400, and
            // /1.25 = 199520.
            double Result = TimesFactor * (2 * (e_2 - 0.5 * d_0) * t * f_u / gamma_M2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_2, d_0, t, f_u, gamma_M2, Result);
            return Result;
        }
        public static double Calc(double e_2, double d_0, double t, double f_u, double gamma_M2)
        {
            double Result = 2 * (e_2 - 0.5 * d_0) * t * f_u / gamma_M2;
            // Passes 1 as the factor so the logged result equals the unscaled value above.
            if (IsLogginActive())
                WriteToLog(1, e_2, d_0, t, f_u, gamma_M2, Result);
            return Result;
        } //Calc

    } //EqDesignUltimateNetSectionTensionResistanceAngle1
} //ENConnectionDesign.EN1993_05.Equations
