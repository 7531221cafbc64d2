/*
 * Computes a flange plate gross tension area as thickness t_p times the smaller of two lengths:
 * (n_c - 1) gauges g, and the plate width B_p less one gauge. MathEx.Min supplies the minimum,
 * which is why this file imports MathExtensions. Both Calc overloads compute first, then log
 * through WriteToLog with the "Sec. J4-3" tag when logging is active; the unscaled overload passes
 * a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Gross tension area of a flange plate (Section J4).
    /// </summary>
    public class EqFlangePlateTensionGrossArea : EqEquation
    {
        /// <summary>
        /// The templates print min(...) with the gauge symbol written twice, once for each length,
        /// matching the two uses of g in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_c, double g, double B_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(({8} - 1)*{9}, {10} - {9})*{11}) = {7} * (min(({12} - 1)*{13}, {14} - {13})*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(18),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(82), EquationNomenclatureAISC360.DisplayName(726),
                    n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = min(({7} - 1)*{8}, {9} - {8})*{10} = min(({11} - 1)*{12}, {13} - {12})*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(18),
                    EquationNomenclatureAISC360.DisplayName(496),
                    EquationNomenclatureAISC360.DisplayName(270),
                    EquationNomenclatureAISC360.DisplayName(82),
                    EquationNomenclatureAISC360.DisplayName(726),
                    n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the gross tension area, scaled by the times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double n_c, double g, double B_p, double t_p)
        {
            // Example: n_c = 3, g = 3, B_p = 8, t_p = 0.5 gives min(6, 5)*0.5 = 2.5, so the width
            // bound governs. With B_p = 10, min(6, 7) picks the gauge length and the area is 3.
            // With n_c = 1 the first length is 0, so the area is 0.
            double Result =
                TimesFactor *
                (
                    MathEx.Min((n_c - 1) * g, B_p - g) * t_p
                    );

            if (IsLogginActive()) WriteToLog(TimesFactor, n_c, g, B_p, t_p, Result);

            return Result;
        }
        
        /// <summary>
        /// Calculates the gross tension area.
        /// </summary>
        public static double Calc(double n_c, double g, double B_p, double t_p)
        {
            // Same minimum without scaling; the result is returned unchanged after optional
            // logging.
            double Result =
                MathEx.Min((n_c - 1) * g, B_p - g) * t_p
                ;

            if (IsLogginActive()) WriteToLog(1, n_c, g, B_p, t_p, Result);

            return Result;
        }
    }
}
