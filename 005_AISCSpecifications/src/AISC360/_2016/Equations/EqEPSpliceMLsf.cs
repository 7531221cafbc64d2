/*
 * Evaluates the length d − 5t + (π/2)(2.5t + t_weld − t_p/2), optionally times a multiplier, and
 * logs it only while logging is active. The two Calc overloads share one formula and differ only
 * in the factor; the unfactored one logs with a factor of 1. The result is formatted as a length
 * in the log. No input is range-checked, so a small d or a large t can give zero or negative
 * values.
 */
using System;

using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceMLsf : EqEquation
    {
        #region Methods
        /// <summary>
        /// Placeholders from {6} onward index the argument array after its six leading markers: {6}
        /// is the result symbol, then come the symbol names, then the substituted values wrapped as
        /// lengths with units, and finally the result. The two branches are offset by one index
        /// because the factored form inserts the multiplier at {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t, double t_weld, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 5*{9} + π/2*(2.5*{9} + {10} - {11}/2.0)) = {7} * ({12} - 5*{13} + π/2*(2.5*{13} + {14} - {15}/2.0)) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(62), TimesFactor.ToSmartString(0),
                    NomenclatureEPSpliceAISC360.DisplayName(76), NomenclatureEPSpliceAISC360.DisplayName(77), NomenclatureEPSpliceAISC360.DisplayName(60), NomenclatureEPSpliceAISC360.DisplayName(74),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 5*{8} + π/2*(2.5*{8} + {9} - {10}/2.0) = {11} - 5*{12} + π/2*(2.5*{12} + {13} - {14}/2.0) = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(62), NomenclatureEPSpliceAISC360.DisplayName(76),
                    NomenclatureEPSpliceAISC360.DisplayName(77), NomenclatureEPSpliceAISC360.DisplayName(60), NomenclatureEPSpliceAISC360.DisplayName(74),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d, double t, double t_weld, double t_p)
        {
            // Example: d = 300, t = 10, t_weld = 6, t_p = 20 gives 300 − 50 + 1.571·(25 + 6 − 10)
            // = 250 + 32.99 = 282.99.
            double Result = TimesFactor * (d - 5 * t + Math.PI / 2 * (2.5 * t + t_weld - t_p / 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, t, t_weld, t_p, Result);
            }

            return Result;
        }

        public static double Calc(double d, double t, double t_weld, double t_p)
        {
            double Result = d - 5 * t + Math.PI / 2 * (2.5 * t + t_weld - t_p / 2);

            if (IsLogginActive())
            {
                WriteToLog(1, d, t, t_weld, t_p, Result);
            }

            return Result;
        }
        #endregion
    }
}
