/*
 * Computes the bolt edge distance for a one-sided end plate on a supporting column web as
 * MathEx.Min of half the gauge s_g and five bolt diameters d_f, optionally scaled by TimesFactor.
 * Each Calc overload evaluates the expression first. Then, only when IsLogginActive() reports
 * true, it passes its inputs and the result to WriteToLog, which records the equation through
 * AddEquationToLog with the DG4 Sec. 10.10.1 reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations

{
    /// <summary>
    /// Calculates eb-distance ( Edge Distance of Bolt [mm] ) for one sided Supporting Column End Plates as per:
    /// § 10.10.1 DG4
    /// </summary>
    public class EqEndPlateSingleSideSupportingColumnWebEbDistance : EqEquation
    {
        /// <summary>
        /// The first six array entries fill placeholders {0} to {5}, and symbol names and formatted
        /// values start at {6}. Each formatted value carries {2} markers, which point back to the
        /// third array entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_g, double d_f, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}/2, 5*{9})) = {7} * (min({10}/2, 5*{11})) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(171), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(539), Nomenclature.DisplayName(137), s_g.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), d_f.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), Result.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}") }, "DG4 Sec. 10.10.1");
            else
                AddEquationToLog("{6} = min({7}/2, 5*{8}) = min({9}/2, 5*{10}) = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(171), Nomenclature.DisplayName(539), Nomenclature.DisplayName(137), s_g.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), d_f.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), Result.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}") }, "DG4 Sec. 10.10.1");
        }

        /// <summary>
        /// Calculates eb-distance ( Edge Distance of Bolt [mm] ) for one sided Supporting Column End Plates as per:
        /// § 10.10.1 DG4
        /// </summary>
        public static double Calc(double TimesFactor, double s_g, double d_f)
        {
            // Example: s_g = 140 mm and d_f = 20 mm give the candidates 70 and 100, so with
            // TimesFactor = 1.0 the result is 70 mm.
            var result = TimesFactor * (MathEx.Min(s_g / 2.0, 5.0 * d_f));

            if (IsLogginActive())
                WriteToLog(TimesFactor, s_g, d_f, result);

            return result;
        }
        /// <summary>
        /// This overload passes 1 as the factor so that both overloads share WriteToLog. Whether
        /// the factor then appears in the logged text is decided by MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double s_g, double d_f)
        {
            var result =  (MathEx.Min(s_g / 2.0, 5.0 * d_f));

            if (IsLogginActive())
                WriteToLog(1, s_g, d_f, result);

            return result;
        }
    }
}
