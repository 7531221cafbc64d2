/*
 * Computes k_e as d_1*(d_1 - L_h)/(2*L_v*25.4), optionally scaled by TimesFactor, and writes the
 * expression to the equation log while logging is active. The two Calc overloads compute the same
 * expression. The shorter overload has no multiplier and passes 1 as the factor to WriteToLog,
 * whose MustApplyTimesFactor check picks which of its two log templates is written.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSCOneSideTeeWebLocalShearKe : EqEquation
    {
        /// <summary>
        /// Slots 0 to 5 of each format string take the six marker tokens at the head of the object
        /// array, so display names start at slot 6. In the factor template, slot 7 is the factor
        /// and appears twice, so every later slot sits one higher than in the plain template. Both
        /// templates record the same "DG6, Design check 7" reference at low priority.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_1, double L_h, double L_v, double Result)
        {
            //DG 6 Design Equations - p. 22
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({8} - {9})/(2*{10}*25.4)) = {7} * ({11}*({11} - {12})/(2*{13}*25.4)) = {5}{14}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.k_e),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        Nomenclature.DisplayName(Nomenclature.d1),
                        Nomenclature.DisplayName(Nomenclature.L_h),
                        Nomenclature.DisplayName(Nomenclature.L_v),
                        d_1.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        L_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        L_v.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToString()
                    },
                    "DG6,  Design check 7",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*({7} - {8})/(2*{9}*25.4) = {10}*({10} - {11})/(2*{12}*25.4) = {5}{13}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.k_e),
                        Nomenclature.DisplayName(Nomenclature.d1),
                        Nomenclature.DisplayName(Nomenclature.L_h),
                        Nomenclature.DisplayName(Nomenclature.L_v),
                        d_1.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        L_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        L_v.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToString()
                    },
                    "DG6,  Design check 7",
                    EQuationPriority.Low);
            }
        }

        //kσe
        //"Local  Action  and  Local  Yield  in  the Connection  Element"
        public static double Calc(double TimesFactor, double d_1, double L_h, double L_v)
        {
            // Example: d_1 = 300, L_h = 100, L_v = 50 gives 300*200/(2*50*25.4) = 60000/2540 ≈
            // 23.62. With L_v of zero the double division yields infinity or NaN, and d_1 below
            // L_h yields a negative value. Neither case is checked here.
            var result = TimesFactor * ((d_1 * (d_1 - L_h)) / (2 * L_v * 25.4));

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_1, L_h, L_v, result);
            return result;
        }

        /// <summary>
        /// Same expression without the multiplier. Passing 1 to WriteToLog lets
        /// MustApplyTimesFactor choose the plain template.
        /// </summary>
        public static double Calc(double d_1, double L_h, double L_v)
        {
            var result = (d_1 * (d_1 - L_h)) / (2 * L_v * 25.4);

            if (IsLogginActive())
                WriteToLog(1, d_1, L_h, L_v, result);
            return result;
        }
    }
}
