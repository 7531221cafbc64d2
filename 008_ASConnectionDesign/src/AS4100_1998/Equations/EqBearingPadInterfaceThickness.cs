/*
 * Derives the bearing-pad interface thickness t_p as MathEx.Min of t_ibp and t_jbp less 4 mm,
 * optionally scaled by a factor. When logging is active, it records the step as min(...) at
 * EQuationPriority.Medium. Only the t_jbp side is reduced by 4 mm; t_ibp enters the comparison
 * unchanged. Because the calculation happens before logging, the value returned never depends on
 * the logging state.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadInterfaceThickness : EqEquation
    {
        /// <summary>
        /// Logged at EQuationPriority.Medium, as are the other interface equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_ibp, double t_jbp, double Result)
        {
            // Index 6 is the t_p symbol and 7 the factor. Indexes 8 and 9 are the t_ibp and t_jbp
            // names, 10 and 11 their values, and 12 the result. The 4 mm constant is written as
            // literal text rather than a formatted value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9} - 4 {2}[mm]{2})) = {7} * (min({10}, {11} - 4 {2}[mm]{2})) = {5}{12}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_p),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.t_ibp),
                    Nomenclature.DisplayName(Nomenclature.e.t_jbp),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D6", EQuationPriority.Medium);
            }
            else
            {
                // The plain form uses the same layout shifted down by one index, since there is no
                // factor at 7.
                AddEquationToLog("{6} = min({7}, {8} - 4 {2}[mm]{2}) = min({9}, {10} - 4 {2}[mm]{2}) = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_p),
                    Nomenclature.DisplayName(Nomenclature.e.t_ibp),
                    Nomenclature.DisplayName(Nomenclature.e.t_jbp),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_ibp, double t_jbp)
        {
            // The 4 mm is converted through GlobalUnitSystem before subtraction, so both arguments
            // to MathEx.Min share units. With t_ibp = 12 mm and t_jbp = 20 mm, the candidates are
            // 12 and 16 mm; with t_jbp = 14 mm they are 12 and 10 mm. The factor is applied to
            // what MathEx.Min returns.
            var Result = TimesFactor * MathEx.Min(t_ibp, t_jbp - (4 * GlobalUnitSystem.Length.mm));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_ibp, t_jbp, Result);
            return Result;
        }

        public static double Calc(double t_ibp, double t_jbp)
        {
            // This matches the factored overload without scaling. It logs with a factor of 1.
            var Result = MathEx.Min(t_ibp, t_jbp - (4 * GlobalUnitSystem.Length.mm));        
            if (IsLogginActive()) WriteToLog(1, t_ibp, t_jbp, Result);
            return Result;
        }
    }
}
