/*
 * Computes e_6 as half the bolt diameter plus 1.6 mm. The constant is taken through
 * GlobalUnitSystem.Length.mm, so it is in the same length unit as d_b. An optional TimesFactor
 * scales the whole sum, and the result is logged at low priority citing DG3 Sec. 15 when logging
 * is on.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG3 Sec. 15
    /// </summary>
    public class EqWSPExtendedMaximumPlateThickness: EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the template. Both templates write the 1.6 mm constant as
        /// fixed text, so changing the constant in Calc also means editing these strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_b, double Result)
        {
            // AddEquationToLog
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*{8} + 1.6 {2}[mm]{2}) = {7} * (0.5*{9} + 1.6 {2}[mm]{2}) = {5}{10}{5}",
                    new string[]
                    {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(EqNomenclatures.e_6),
                      TimesFactor.ToSmartString(),
                      Nomenclature.DisplayName(EqNomenclatures.d_b),
                      d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 15",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*{7} + 1.6 {2}[mm]{2} = 0.5*{8} + 1.6 {2}[mm]{2} = {5}{9}{5}",
                    new string[]
                    {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(EqNomenclatures.e_6),
                      Nomenclature.DisplayName(EqNomenclatures.d_b),
                      d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 15",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor applies to the 1.6 mm term as well: d_b = 20 mm and TimesFactor = 2 give 2 ×
        /// (10 + 1.6) = 23.2 mm.
        /// </summary>
        public static double Calc(double TimesFactor, double d_b)
        {
            // Summary
            // calculate the extended maximum plate thickness.

            var Result = TimesFactor * (0.5 * d_b + 1.6 * GlobalUnitSystem.Length.mm);

            // Log
            if (IsLogginActive()) WriteToLog(TimesFactor, d_b, Result);

            //return
            return Result;
        }

        /// <summary>
        /// With d_b = 20 mm the result is 10 mm + 1.6 mm = 11.6 mm, expressed in the global length
        /// unit. A d_b of zero still leaves 1.6 mm.
        /// </summary>
        public static double Calc(double d_b)
        {
            // Summary
            // calculate the extended maximum plate thickness.

            var Result = 0.5 * d_b + 1.6 * GlobalUnitSystem.Length.mm;

            // Log
            if (IsLogginActive()) WriteToLog(1, d_b, Result);

            // return
            return Result;
        }
    }
}
