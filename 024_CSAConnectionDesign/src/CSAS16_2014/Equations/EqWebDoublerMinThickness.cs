/*
 * Computes a minimum thickness h/(439·√(k_v/F_y)), optionally scaled by a multiplier, and logs the
 * expression when logging is active. The constant 439 is carried into the unit system's N/mm²
 * through the statically imported Force and Length units. Calc works out the value, then
 * WriteToLog records it with or without the multiplier, as MustApplyTimesFactor decides. The
 * result is logged as a length.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWebDoublerMinThickness : EqEquation
    {
        /// <summary>
        /// Names of h, k_v and F_y are at indices 8 to 10 with the multiplier and 7 to 9 without,
        /// their values follow, and the result comes last. {1}(1/2){1} marks the square root, and
        /// the constant is written literally with its unit.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h, double k_v, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/((439 {2}[MPa]{2})*({9}/{10}){1}(1/2){1})) = {7} * ({11}/((439 {2}[MPa]{2})*({12}/{13}){1}(1/2){1})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.WebDoublerMinThk_A),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.h),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.k_v),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_y),
                        h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_v.ToSmartString(DataType.Unitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    @"Cl. 13.4.1.1 (b)(i)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/((439 {2}[MPa]{2})*({8}/{9}){1}(1/2){1}) = {10}/((439 {2}[MPa]{2})*({11}/{12}){1}(1/2){1}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.WebDoublerMinThk_A),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.h),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.k_v),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_y),
                        h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_v.ToSmartString(DataType.Unitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    @"Cl. 13.4.1.1 (b)(i)", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The multiplier applies to the whole quotient, so a TimesFactor of 2 doubles the
        /// thickness, to about 18.4 mm in the example below.
        /// </summary>
        public static double Calc(double TimesFactor, double h, double k_v, double F_y)
        {
            // 439 is multiplied by the square root of the unit system's N/mm² so that it matches
            // √F_y. The "439 MPa" in the log is text only and must change with it. In mm and
            // MPa, h = 500, k_v = 5.34 and F_y = 350 give 439 × √0.01526 ≈ 54.2, so t ≈ 9.2 mm.
            // k_v = 0 divides by zero, and F_y = 0 returns 0.
            double Result = TimesFactor * (h/(439.0 * Math.Sqrt(Force.N / Length.mm / Length.mm) * Math.Pow(k_v / F_y, 0.5)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, h, k_v, F_y, Result);

            return Result;
        }

        public static double Calc(double h, double k_v, double F_y)
        {
            // Repeats the same expression without the multiplier, including the unit-scaled 439;
            // any change to the constant or to the unit conversion must be made here too.
            double Result = h / (439.0 * Math.Sqrt(Force.N / Length.mm / Length.mm) * Math.Pow(k_v / F_y, 0.5));
            if (IsLogginActive())
                WriteToLog(1, h, k_v, F_y, Result);

            return Result;
        }
    }
}
