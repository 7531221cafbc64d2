/*
 * Computes a net-area shear resistance, A_vnet·f_u/√3/gamma_M2, optionally scaled by a factor.
 * When the base class reports logging active, it also writes the formula with its symbols and
 * substituted values. Each Calc computes the result before logging because the logged line ends
 * with it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignShearResistanceAtNetSection : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_vnet, double f_u, double gamma_M2, double Result)
        {
            // There are two templates: the first wraps the formula in "factor * (...)" and the
            // second omits the factor, and the base class's MustApplyTimesFactor picks between
            // them. In both arrays the first six entries are fixed tokens that the template reuses
            // by index, so display names and values begin at index 6.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/(3){1}0.5{1}/{10}) = {7} * ({11}*{12}/(3){1}0.5{1}/{13}) = {5}{14}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNSHEARRESISTANCEATNETSECTION),TimesFactor.ToSmartString(),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_A_VNET),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            A_vnet.ToSmartString(DataType.REAL_AREA), f_u.ToSmartString(DataType.REAL_STRESS),gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "SCI P358 p.121");
            else
                AddEquationToLog("{6} = {7}*{8}/(3){1}0.5{1}/{9} = {10}*{11}/(3){1}0.5{1}/{12} = {5}{13}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNSHEARRESISTANCEATNETSECTION),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_A_VNET),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            A_vnet.ToSmartString(DataType.REAL_AREA), f_u.ToSmartString(DataType.REAL_STRESS),gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "SCI P358 p.121");
        }


        public static double Calc(double TimesFactor, double A_vnet, double f_u, double gamma_M2)
        {
            // Example: A_vnet = 1000, f_u = 430, gamma_M2 = 1.25 and factor 1 give
            // 430000/1.7320508 ≈ 248260.6, then /1.25 ≈ 198608.5. A gamma_M2 of zero gives an
            // infinite or NaN double rather than an exception.
            double Result = TimesFactor * (A_vnet * f_u / Math.Pow(3, 0.5) / gamma_M2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_vnet, f_u, gamma_M2, Result);
            return Result;
        }
        public static double Calc(double A_vnet, double f_u, double gamma_M2)
        {
            double Result = A_vnet * f_u / Math.Pow(3, 0.5) / gamma_M2;
            // Passes 1 as the factor so the logged result matches the unscaled value computed
            // above.
            if (IsLogginActive())
                WriteToLog(1, A_vnet, f_u, gamma_M2, Result);
            return Result;
        } //Calc

    } //EqDesignShearResistanceAtNetSection
} //ENConnectionDesign.EN1993_05.Equations
