/*
 * Computes a cantilever-style moment, f_paver times a_proj squared over 2, optionally multiplied
 * by a leading factor. Both Calc overloads compute first and then pass the inputs and result to
 * one private writer, which formats them into the equation log only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ISConnectionDesign.IS800_07;
using ISConnectionDesign.IS800_07.Equations;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlexuralYieldingBearingMomentAtStiffener :EqEquation
    {
        /// <summary>
        /// Formats f_paver as a unit force, a_proj as a distance and the result as a unit moment.
        /// The exponent 2 in each template sits between two copies of array entry 1 rather than
        /// being written inline. The factored form wraps the whole expression after the multiplier.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_paver, double a_proj, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}/2) = {7} * ({10}*{11}{1}2{1}/2) = {5}{12}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.M_platex),
                            TimesFactor.ToSmartString(DataType.NUM),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.f_paver),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_proj),
                            f_paver.ToSmartString(DataType.UNIT_FORCE, "{2}[", "]{2}"),
                            a_proj.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.UNIT_MOMENT, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}/2 = {9}*{10}{1}2{1}/2 = {5}{11}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.M_platex),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.f_paver),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_proj),
                            f_paver.ToSmartString(DataType.UNIT_FORCE, "{2}[", "]{2}"),
                            a_proj.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.UNIT_MOMENT, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
        }
        public static double Calc(double TimesFactor, double f_paver, double a_proj)
        {
            // Example: f_paver = 10 and a_proj = 50 give 10 * 2500 / 2 = 12500, and factor 1.2
            // gives 15000. The result grows with the square of a_proj, so doubling a_proj
            // quadruples it.
            double res = TimesFactor * (f_paver * Math.Pow(a_proj, 2) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_paver, a_proj, res);
            }
            return res;
        }
        public static double Calc(double f_paver, double a_proj)
        {
            double res = f_paver * Math.Pow(a_proj, 2) / 2;
            if (IsLogginActive())
            {
                // Passes 1 as the factor so both overloads share the same writer.
                WriteToLog(1, f_paver, a_proj, res);
            }
            return res;
        }
    }
}
