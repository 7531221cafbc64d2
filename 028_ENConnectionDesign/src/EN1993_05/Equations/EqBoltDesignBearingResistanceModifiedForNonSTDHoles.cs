using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EN 1993-1-8:2005 Table 3.4
    /// </summary>
    public class EqBoltDesignBearingResistanceModifiedForNonSTDHoles : EqEquation
    {
        /// <summary>
        /// Calculates F_b,Rd and modifies for bolt's bigger hole diameters, but smaller allowed pitches
        /// EN 1993-1-8:2005  Table 3.4
        /// </summary>
        /// <param name="TimesFactor">If calculating for several boltss</param>
        /// <param name="F_bRd">Bolt's desing bearing resistances</param>
        /// <param name="BoltHoleRedFactor">Modification factor for bolt's bigger hole diameters, but smaller allowed pitches</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double F_bRd, double BoltHoleRedFactor)
        {
            // The multiplier is applied to the already reduced per-bolt value. Example: F_bRd =
            // 100, a factor of 0.8 and TimesFactor 4 give 4*(100*0.8) = 320. A factor of 1 leaves
            // F_bRd unchanged. Neither factor is range-checked, so a zero or negative value passes
            // straight through.
            double result = TimesFactor * (F_bRd * BoltHoleRedFactor);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, F_bRd, BoltHoleRedFactor, result);

            return result;
        }

        /// <summary>
        /// Calculates F_b,Rd and modifies for bolt's bigger hole diameters, but smaller allowed pitches
        /// EN 1993-1-8:2005  Table 3.4
        /// </summary>
        /// <param name="F_bRd">Bolt's desing bearing resistances</param>
        /// <param name="BoltHoleRedFactor">Modification factor for bolt's bigger hole diameters, but smaller allowed pitches</param>
        /// <returns></returns>
        public static double Calc(double F_bRd, double BoltHoleRedFactor)
        {
            // This matches the multiplied overload with TimesFactor 1.
            double result = F_bRd * BoltHoleRedFactor;

            if (EqEquation.IsLogginActive()) WriteToLog(1, F_bRd, BoltHoleRedFactor, result);

            return result;
        }

        #region Logging Methods
        // EN 1993-1-8:2005 Table 3.4
        private static void WriteToLog(double TimesFactor, double F_bRd, double BoltHoleRedFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The input force is shown under its own symbol and the result under the F_b,Rd
                // symbol, so the two can be told apart in the log. The entry is IMPORTANT
                // priority.
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new string[13] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_b_Rd),
                    TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Nomenclature.DisplayName(Symbol.F_b_Rd_WITHOUT_NONSTD_HOLE),
                    Nomenclature.DisplayName(79), F_bRd.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}"),
                    BoltHoleRedFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Result.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}")}, 
                    "pt. 1-8 Table 3.4", EQuationPriority.High);
                return;
            }

            AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[12] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_b_Rd),
                    Nomenclature.DisplayName(Symbol.F_b_Rd_WITHOUT_NONSTD_HOLE), Nomenclature.DisplayName(79),
                    F_bRd.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}"), BoltHoleRedFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT),
                    Result.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}") }, "pt. 1-8 Table 3.4", EQuationPriority.High);
        }
        #endregion
    }
}
