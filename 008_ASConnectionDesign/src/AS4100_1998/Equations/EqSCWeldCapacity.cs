/*
 * Computes the weld capacity V_w as 2*L_v*phi_v_w/sqrt(1 + (6*e_w/L_v)^2), optionally scaled by
 * TimesFactor. The result is logged through WriteToLog when logging is active. The eccentricity
 * e_w reduces the capacity through the square-root divisor, and an e_w of zero leaves
 * 2*L_v*phi_v_w.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSCWeldCapacity : EqEquation
    {

        static void WriteToLog(double TimesFactor, double L_v, double phi_v_w, double e_w, double Result)
        {
            //DG 6 Design Equations - p. 24
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The slot-1 marker tokens wrap the exponents 2 and 1/2 in both templates. L_v
                // appears twice, in the numerator and in the ratio, so its name and value slots
                // are each referenced twice.
                AddEquationToLog(
                    "{6} = {7} * ((2*{8}*{9})/(1 + (6*{10}/{8}){1}2{1}){1}1/2{1}) = {7} * ((2*{11}*{12})/(1 + (6*{13}/{11}){1}2{1}){1}1/2{1}) = {5}{14}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.V_w),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        Nomenclature.DisplayName(Nomenclature.L_v),
                        Nomenclature.DisplayName(Nomenclature.phi_v_w),
                        Nomenclature.DisplayName(Nomenclature.e_w),
                        L_v.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        phi_v_w.ToSmartString(DataType.GENERAL_REAL_NUMBER, "{2}[", "]{2}"),
                        e_w.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "DG6,  Design check 6",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = (2*{7}*{8})/(1 + (6*{9}/{7}){1}2{1}){1}1/2{1} = (2*{10}*{11})/(1 + (6*{12}/{10}){1}2{1}){1}1/2{1} = {5}{13}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.V_w),
                        Nomenclature.DisplayName(Nomenclature.L_v),
                        Nomenclature.DisplayName(Nomenclature.phi_v_w),
                        Nomenclature.DisplayName(Nomenclature.e_w),
                        L_v.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        phi_v_w.ToSmartString(DataType.GENERAL_REAL_NUMBER, "{2}[", "]{2}"),
                        e_w.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "DG6,  Design check 6",
                    EQuationPriority.High);
            }
        }

        //Vw
        public static double Calc(double TimesFactor, double L_v, double phi_v_w, double e_w)
        {

            // Example: L_v = 100, phi_v_w = 1, e_w = 12.5 gives 6*12.5/100 = 0.75 and sqrt(1 +
            // 0.5625) = 1.25, so the result is 200/1.25 = 160. An L_v of zero with a nonzero e_w
            // makes the ratio infinite and the result 0. If e_w is also zero the result is NaN.
            var result = TimesFactor * (2 * L_v * phi_v_w / Math.Sqrt(1 + Math.Pow(6 * e_w / L_v, 2)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_v, phi_v_w, e_w, result);
            return result;
        }

        public static double Calc(double L_v, double phi_v_w, double e_w)
        {
            // Same capacity without the multiplier. It passes 1 as the factor to WriteToLog.
            var result = 2 * L_v * phi_v_w / Math.Sqrt(1 + Math.Pow(6 * e_w / L_v, 2));

            if (IsLogginActive())
                WriteToLog(1, L_v, phi_v_w, e_w, result);
            return result;
        }
    }
}
