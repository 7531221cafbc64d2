/*
 * Returns π·D, optionally scaled by a times factor, and logs the formula with the D symbol, its
 * inch value and the inch result when logging is active. Unlike the resistance equations, its log
 * entry has an empty reference label and low priority. Both overloads compute before logging, and
 * the unfactored one passes 1.0 to the shared WriteToLog.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSWeldLength : EqEquation
    {
        /// <summary>
        /// The two templates differ only in whether the factor occupies slot 7, which moves the
        /// later slots up by one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (π*{8}) = {7} * (π*{9}) = {5}{10}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(412),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(139),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = π*{7} = π*{8} = {5}{9}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(412),

                EquationNomenclatureAISC360.DisplayName(139),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double D)
        {
            // Example: D = 10 gives about 31.42, and a TimesFactor of 0.5 halves it to about
            // 15.71. Nothing checks the sign, so a negative D comes back as a negative length.
            double Result = TimesFactor * (Math.PI * D);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, Result);
            }

            return Result;
        }

        public static double Calc(double D)
        {
            double Result = Math.PI * D;

            if (IsLogginActive())
            {
                WriteToLog(1.0, D, Result);
            }

            return Result;
        }
    }
}
