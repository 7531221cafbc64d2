/*
 * Divides an unfactored critical strip moment per unit width by an effective width, optionally
 * times a multiplier, giving a force-per-length value. Both Calc overloads compute the value
 * first. Only when logging is active do they pass the inputs and result to WriteToLog. WriteToLog
 * records the substituted formula at High priority with an empty reference text in either
 * template, unlike the neighbouring yield-line equations, which log at Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {

    /// <summary>
    /// Base plate yielding in tension plain effective bending
    /// M_strip / b_e
    /// </summary>
    public class EqBasePlateYieldingAtTensionPlainEffectiveBending : EqEquation {
        /// <summary>
        /// M_strip is formatted as moment per length, b_e as length and the result as force per
        /// length. This matches Nmm/mm divided by mm giving N/mm. Markers occupy indices 0 to 5.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_strip, double b_e, double Result) {
            // The factored form puts the multiplier at {7}, the names at {8} and {9}, and the
            // values at {10} to {12}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.CriticalStripMomentPerEffectiveWidth), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.UnfactoredCriticalStripMoment_NmmPerMm),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.b_e), M_strip.ToSmartString(DataType.MomentPerLength, "{2}[", "]{2}"), b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.CriticalStripMomentPerEffectiveWidth),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.UnfactoredCriticalStripMoment_NmmPerMm),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.b_e), M_strip.ToSmartString(DataType.MomentPerLength, "{2}[", "]{2}"), b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        /// <summary>
        /// </summary>
        /// <param name="M_strip">unfactored critical strip Moment [Nmm/mm]</param>
        /// <param name="b_e">effective width [mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double M_strip, double b_e) {
            // Example: TimesFactor 2, M_strip 5000 Nmm/mm and b_e 100 mm give 2 * 50 = 100 N/mm. A
            // b_e of zero gives infinity in double division, or NaN when M_strip is also zero.
            double result = TimesFactor * (M_strip / b_e);
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_strip, b_e, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="M_strip">unfactored critical strip Moment [Nmm/mm]</param>
        /// <param name="b_e">effective width [mm]</param>
        /// <returns></returns>
        public static double Calc(double M_strip, double b_e) {
            // Example: 5000 Nmm/mm over 100 mm gives 50 N/mm. The log call receives 1.0 as the
            // factor.
            double result = M_strip / b_e;
            if (IsLogginActive())
                WriteToLog(1.0, M_strip, b_e, result);
            return result;
        }
    }
}
