/*
 * Computes the partial penetration weld angle as Math.Atan2(s, l_preparation). This returns
 * radians between -π and π, and for positive s and l_preparation the angle lies between 0 and π/2.
 * Each Calc overload computes first and, only while logging is active, passes the inputs and
 * result to WriteToLog. WriteToLog records the formula against "BCSA-JSCMC p102" at low priority.
 * The unscaled overload passes 1.0 as its factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equations for BS web cover plate fusion partial penetration weld angle
    /// </summary>
    public class EqWeldPartialPenetrationAngle : EqEquation
    {
        /// <summary>
        /// The result is formatted with plain ToSmartString and no unit, unlike the two length
        /// inputs, because Atan2 yields a bare radian value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s, double l_preparation, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (ArcTan2({8}, {9})) = {7} * (ArcTan2({10}, {11})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexPartialPenetrationAngle),
                                 TimesFactor.ToSmartString(),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexS),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexlPreparation),
                                 s.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 l_preparation.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 Result.ToSmartString() },
                                 "BCSA-JSCMC p102",
                                 EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ArcTan2({7}, {8}) = ArcTan2({9}, {10}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexPartialPenetrationAngle),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexS),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexlPreparation),
                                 s.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 l_preparation.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 Result.ToSmartString() },
                                 "BCSA-JSCMC p102",
                                 EQuationPriority.Low);
        }

        /// <summary>
        /// Example: s = l_preparation = 10 gives atan2(10, 10) = π/4 ≈ 0.785 rad. A factor of 2
        /// gives about 1.571 rad, because the factor multiplies the angle itself.
        /// </summary>
        public static double Calc(double TimesFactor, double s, double l_preparation)
        {
            /// Math.Atan2 = tan-1(s / l_preparation)
            double Result = TimesFactor * Math.Atan2(s, l_preparation);

            if (IsLogginActive())
                WriteToLog(TimesFactor, s, l_preparation, Result);

            return Result;
        }

        /// <summary>
        /// Atan2 needs no division, so l_preparation = 0 is handled. With that, s &gt; 0 gives π/2,
        /// and s = l_preparation = 0 gives 0.
        /// </summary>
        public static double Calc(double s, double l_preparation)
        {
            /// Math.Atan2 = tan-1(s / l_preparation)
            double Result = Math.Atan2(s, l_preparation);

            if (IsLogginActive())
                WriteToLog(1.0, s, l_preparation, Result);

            return Result;
        }
    }
}
