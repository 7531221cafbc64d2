/*
 * Computes k_g as (4*L_v + 3.464*d_1)/25.4, optionally multiplied by TimesFactor, and logs the
 * symbolic and numeric forms when logging is active. Each Calc overload evaluates first and then
 * hands its inputs and result to WriteToLog. WriteToLog selects a template with or without the
 * factor term.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSCOneSideTeeWebLocalShearKg : EqEquation
    {
        /// <summary>
        /// Note the parameter order here is L_v before d_1, the reverse of the k_e equation.
        /// Callers must pass lengths in this order or the weights 4 and 3.464 attach to the wrong
        /// input. Both templates format the result with the GENERAL_INTEGER data type.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_v, double d_1, double Result)
        {
            //DG 6 Design Equations - p. 22
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ((4*{8} + 3.464*{9})/25.4) = {7} * ((4*{10} + 3.464*{11})/25.4) = {5}{12}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.k_g),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        Nomenclature.DisplayName(Nomenclature.L_v),
                        Nomenclature.DisplayName(Nomenclature.d1),
                        L_v.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.GENERAL_INTEGER)
                    },
                    "DG6,  Design check 7",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = (4*{7} + 3.464*{8})/25.4 = (4*{9} + 3.464*{10})/25.4 = {5}{11}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.k_g),
                        Nomenclature.DisplayName(Nomenclature.L_v),
                        Nomenclature.DisplayName(Nomenclature.d1),
                        L_v.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.GENERAL_INTEGER)
                    },
                    "DG6,  Design check 7",
                    EQuationPriority.Low);
            }
        }


        //kg
        //"Local  Action  and  Local  Yield  in  the Connection  Element"
        public static double Calc(double TimesFactor, double L_v, double d_1)
        {
            // Example: L_v = 100, d_1 = 50 gives (400 + 173.2)/25.4 ≈ 22.57. A TimesFactor of 2
            // doubles this to about 45.13. The sum is linear in both lengths, so zero or negative
            // inputs pass straight through without error.
            var result = TimesFactor * ((4 * L_v + 3.464 * d_1) / 25.4);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_v, d_1, result);
            return result;
        }

        public static double Calc(double L_v, double d_1)
        {
            // Unscaled form. It calls WriteToLog with a factor of 1, so MustApplyTimesFactor
            // decides whether the plain template is used.
            var result = (4 * L_v + 3.464 * d_1) / 25.4;

            if (IsLogginActive())
                WriteToLog(1, L_v, d_1, result);
            return result;
        }
    }
}
