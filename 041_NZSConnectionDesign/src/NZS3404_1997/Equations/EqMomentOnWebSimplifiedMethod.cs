/*
 * Computes a moment on a web as V_xx * e_d, optionally multiplied by a factor, and writes the
 * working to the equation log when logging is active. The log formats V_xx as a force, e_d as a
 * length and the result as a moment, so the inputs must be in the internal force and length units
 * for the display to be consistent. The two-argument Calc gives the same result as the
 * three-argument one with a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ###Calc = TimesFactor * (V_xx * e_d)###where###Calc = TimesFactor * (V_xx * e_d) = TimesFactor * (V_xx * e_d) = [[ {value}]][[{unit}]]### unit=|[[*m*]]*[[ {symbol}]]*[[*L*]]*[[ {symbol}]]*[[*B*]]
    /// </summary>
    public class EqMomentOnWebSimplifiedMethod : EqEquation
    {
        #region writing to log

        /// <summary>
        /// Entries {0} to {5} are style markers. {6} is the moment symbol, followed by the symbols
        /// for V_xx and e_d and then their formatted values. The entry has medium priority and an
        /// empty clause label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_xx, double e_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(353),
                        TimesFactor.ToSmartString(DataType.Unitless), NomenclatureMembers.DisplayName(637), NomenclatureMembers.DisplayName(172),
                        V_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(353),
                        NomenclatureMembers.DisplayName(637), NomenclatureMembers.DisplayName(172),
                        V_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
        }

        #endregion

        #region static methods

        public static double Calc(double TimesFactor, double V_xx, double e_d)
        {
            // Example: V_xx = 50 kN and e_d = 0.1 m give 5 kN·m. A negative e_d gives a negative
            // moment, since the sign is kept.
            var Result = TimesFactor * (V_xx * e_d);
            if (IsLogginActive()) WriteToLog(TimesFactor, V_xx, e_d, Result);
            return Result;
        }

        public static double Calc(double V_xx, double e_d)
        {
            var Result = V_xx * e_d;
            if (IsLogginActive()) WriteToLog(1, V_xx, e_d, Result);
            return Result;
        }

        #endregion
    }
}
