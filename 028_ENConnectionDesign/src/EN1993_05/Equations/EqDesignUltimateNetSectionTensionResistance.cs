/*
 * Computes a net-section tension resistance as 0.9·A_net·f_u2/gamma_M2, optionally scaled by a
 * factor, and logs the formula with its symbols and values when logging is active. The result is
 * computed before logging because the log line ends with it, and it is formatted as a force.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignUltimateNetSectionTensionResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_net,double f_u2, double gamma_M2, double Result)
        {
            // The constant 0.9 is hard-coded in both template texts and both Calc bodies, so
            // changing it means editing all four places together or the log will disagree with the
            // value. Entries 0 to 5 of the array are fixed tokens, and names and values follow
            // from index 6.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}/{10}) = {7} * (0.9*{11}*{12}/{13}) = {5}{14}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATENETSECTIONTENSIONRESISTANCE),TimesFactor.ToSmartString(),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_A_NET),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU_2),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            A_net.ToSmartString(DataType.REAL_AREA),f_u2.ToSmartString(DataType.REAL_STRESS),gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "pt. 1-1 Eq. 6.7");
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}/{9} = 0.9*{10}*{11}/{12} = {5}{13}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATENETSECTIONTENSIONRESISTANCE),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_A_NET),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU_2),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            A_net.ToSmartString(DataType.REAL_AREA),f_u2.ToSmartString(DataType.REAL_STRESS),gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "pt. 1-1 Eq. 6.7");
        }


        public static double Calc(double TimesFactor, double A_net, double f_u2, double gamma_M2)
        {
            // Example: A_net = 2000, f_u2 = 430, gamma_M2 = 1.25 gives 0.9·2000 = 1800, then ·430
            // = 774000, and /1.25 = 619200. The factor multiplies the finished value, so a factor
            // of 0 yields 0.
            double Result = TimesFactor * (0.9 * A_net * f_u2 / gamma_M2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_net, f_u2, gamma_M2, Result);
            return Result;
        }
        public static double Calc(double A_net, double f_u2, double gamma_M2)
        {
            double Result = 0.9 * A_net * f_u2 / gamma_M2;
            if (IsLogginActive())
                WriteToLog(1, A_net, f_u2, gamma_M2, Result);
            return Result;
        } //Calc

    } //EqDesignUltimateNetSectionTensionResistance
} //ENConnectionDesign.EN1993_05.Equations
