/*
 * Computes a minimum effective weld length as the larger of a fixed 38 mm and four times the weld
 * size D, optionally scaled by a factor. It logs the comparison when logging is on. The fixed
 * length is converted through the global unit system so that it can be compared with D.
 */
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumWeldEffectiveLength : EqEquation
    {
        /// <summary>
        /// The 38 mm bound is literal text in the format, wrapped in the unit token {2}, and does
        /// not go through ToSmartString like the other values. It therefore has to match the
        /// constant used in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(38 {2}[mm]{2}, 4*{8})) = {7} * (Max(38 {2}[mm]{2}, 4*{9})) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureWelds.DisplayName(0),
                                    TimesFactor.ToSmartString(), NomenclatureWelds.DisplayName(2),
                                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "HSC p. 6-186");
            }
            else
            {
                AddEquationToLog("{6} = Max(38 {2}[mm]{2}, 4*{7}) = Max(38 {2}[mm]{2}, 4*{8}) = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureWelds.DisplayName(0),
                                    NomenclatureWelds.DisplayName(2),
                                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "HSC p. 6-186");
            }
        }

        public static double Calc(double TimesFactor, double D)
        {
            // Multiplying 38 by GlobalUnitSystem.Length.mm expresses it in the unit system's
            // length units, so D must be in those same units. Example: D 5 mm gives 4 * 5 = 20 <
            // 38, so the result is 38 mm; D 12 mm gives 48 mm. The switch happens at D = 9.5 mm,
            // and the factor is applied after the maximum.
            double retVal = TimesFactor * MathEx.Max(38 * GlobalUnitSystem.Length.mm, 4 * D);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Same maximum without scaling, and 1 is passed to the log.
        /// </summary>
        public static double Calc(double D)
        {
            double retVal = MathEx.Max(38 * GlobalUnitSystem.Length.mm, 4 * D);
            if (IsLogginActive())
            {
                WriteToLog(1, D, retVal);
            }
            return retVal;
        }
    }
}
