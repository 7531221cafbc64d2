/*
 * Computes a minimum edge distance as the spacing s_p less half the hole diameter d_h less 1 mm,
 * optionally scaled by a times factor. When logging is on, it records the worked equation. Both
 * Calc overloads do the arithmetic themselves and then hand their inputs and result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// NZS 3404:1997  
    /// Minimum edge distance negative
    /// </summary>  
    public class EqCABolt_ae3 : EqEquation
    {
        // The priority these lines log with: that of the part's other ASI DG5 equations.
        private const EQuationPriority __NotIsoFormat = EQuationPriority.Medium;

        #region Messages
        /// <summary>
        /// Writes the equation twice, once with symbols and once with formatted numbers. The first
        /// six strings fill slots {0} to {5}, which wrap units and the result, so the symbols and
        /// values start at {6}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double s_p, double d_h, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears in the log. The two-argument
            // Calc passes 1.0, so its layout also rests on this check.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} - 0.5*{9} - 1 {2}[mm]{2}) = {7} * ({10} - 0.5*{11} - 1 {2}[mm]{2}) = {5}{12}{5}",
                    new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
                        NomenclatureCleatAngle.DisplayName(4),
                        TimesFactor.ToSmartString(DataType.Proportion),
            NomenclatureCleatAngle.DisplayName(47),
            NomenclatureCleatAngle.DisplayName(21),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "ASI DG5 Sec. 10.2",
                    __NotIsoFormat
                );
            else
                AddEquationToLog(
                    "{6} = {7} - 0.5*{8} - 1 {2}[mm]{2} = {9} - 0.5*{10} - 1 {2}[mm]{2} = {5}{11}{5}",
                    new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            NomenclatureCleatAngle.DisplayName(4),
            NomenclatureCleatAngle.DisplayName(47),
            NomenclatureCleatAngle.DisplayName(21),
            s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "ASI DG5 Sec. 10.2",
                    __NotIsoFormat
                );
        }
        #endregion
        #region Calculations
        /// <summary>
        /// Minimum edge distance negative (-ve allowance)
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="s_p">Spacing in the direction of loading</param>
        /// <param name="d_h">Bolt hole diameter</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double s_p, double d_h)
        {
            // The 1 mm term goes through the global length unit, so s_p and d_h must be in that
            // unit. For example, s_p = 70 mm and d_h = 22 mm give 70 - 11 - 1 = 58 mm, times the
            // factor. Nothing clamps the result, so an s_p below 0.5*d_h + 1 mm returns a negative
            // value.
            double result =
                TimesFactor * (s_p - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm);
            // Logging runs after the result is fixed, so it cannot change the value returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, s_p, d_h, result);
            return result;
        }

        /// <summary>
        /// Minimum edge distance negative (-ve allowance)
        /// </summary>
        /// <param name="s_p">Spacing in the direction of loading</param>
        /// <param name="d_h">Bolt hole diameter</param>
        /// <returns></returns>
        public static double Calc(double s_p, double d_h)
        {
            // This is the same formula without scaling, so 70 mm and 22 mm again give 58 mm.
            double result =
                s_p - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                WriteToLog(1.0, s_p, d_h, result);
            return result;
        }
        #endregion
    }
}
