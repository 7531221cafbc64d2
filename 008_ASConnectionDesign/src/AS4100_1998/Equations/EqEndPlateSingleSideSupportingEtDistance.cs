/*
 * Computes the transverse bolt distance for a one-sided supporting end plate as MathEx.Min of e_t1
 * and five bolt diameters d_f, optionally scaled by TimesFactor. Both Calc overloads compute the
 * value unconditionally. They write it to the equation log through WriteToLog only when
 * IsLogginActive() returns true, tagging it with DG4 Sec. 10.10.1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations

{
    /// <summary>
    /// Calculates et-distance ( Transversal Spacing of Bolt [mm] ) for one sided Supporting Column End Plates as per:
    /// § 10.10.1 DG4
    /// </summary>
    public class EqEndPlateSingleSideSupportingEtDistance : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses between two templates: one shows the factor ahead of the
        /// min(...) term and the other leaves it out. In both, array positions 0 to 5 are fixed
        /// tokens, and the nomenclature names and values follow from {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_t1, double d_f, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 5*{9})) = {7} * (min({10}, 5*{11})) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(176), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(177), Nomenclature.DisplayName(137), e_t1.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), d_f.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), Result.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}") }, "DG4 Sec. 10.10.1");
            else
                AddEquationToLog("{6} = min({7}, 5*{8}) = min({9}, 5*{10}) = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(176), Nomenclature.DisplayName(177), Nomenclature.DisplayName(137), e_t1.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), d_f.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), Result.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}") }, "DG4 Sec. 10.10.1");
        }

        /// <summary>
        /// Calculates et-distance ( Transversal Spacing of Bolt [mm] ) for one sided Supporting Column End Plates as per:
        /// § 10.10.1 DG4
        /// </summary>
        public static double Calc(double TimesFactor, double e_t1, double d_f)
        {
            // Unlike the edge distance equation, e_t1 is not halved. For example, e_t1 = 80 mm and
            // d_f = 20 mm compare 80 with 100, which gives 80 mm before the factor is applied.
            var result = TimesFactor * (MathEx.Min(e_t1, 5.0 * d_f));

            if (IsLogginActive())
                WriteToLog(TimesFactor, e_t1, d_f, result);

            return result;
        }
        /// <summary>
        /// Passes 1 as the factor to WriteToLog so that the log call matches the scaled overload.
        /// </summary>
        public static double Calc(double e_t1, double d_f)
        {
            var result = (MathEx.Min(e_t1, 5.0 * d_f));

            if (IsLogginActive())
                WriteToLog(1, e_t1, d_f, result);

            return result;
        }
    }
}
