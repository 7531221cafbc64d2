/*
 * Computes f_pl divided by √3, optionally scaled by a multiplier, and records the equation with
 * its symbols and substituted values only while logging is active. Both Calc overloads compute
 * first and then hand the same Result to WriteToLog, so the logged value always matches the
 * returned one. The overload without a multiplier passes 1 as the factor.
 */
using System;

using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceMFtp : EqEquation
    {
        #region Methods
        /// <summary>
        /// Picks one of two templates. When MustApplyTimesFactor accepts the multiplier, the factor
        /// is printed in front of both the symbolic and the numeric form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_pl, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/(3.0){1}1/2{1}) = {7} * ({9}/(3.0){1}1/2{1}) = {5}{10}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(59), TimesFactor.ToSmartString(0),
                    NomenclatureEPSpliceAISC360.DisplayName(26),
                    f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(3.0){1}1/2{1} = {8}/(3.0){1}1/2{1} = {5}{9}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(59), NomenclatureEPSpliceAISC360.DisplayName(26),
                    f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double f_pl)
        {
            // Example: f_pl = 300 gives 300 / 1.732 = 173.2, and with TimesFactor = 0.9 the result
            // is 155.9.
            double Result = TimesFactor * (f_pl / Math.Sqrt(3));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_pl, Result);
            }

            return Result;
        }

        public static double Calc(double f_pl)
        {
            double Result = (f_pl / Math.Sqrt(3));

            if (IsLogginActive())
            {
                WriteToLog(1, f_pl, Result);
            }

            return Result;
        }
        #endregion
    }
}
