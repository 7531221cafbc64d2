/*
 * Reduces a bolt shear resistance F_vRd by BoltDiamRedFactor and, in one overload, multiplies the
 * product by TimesFactor for a group of bolts. The result is a plain product of the inputs with no
 * range check, and the working is logged at High priority when logging is active.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EN 1993-1-8:2005 Table 3.4
    /// </summary>
    public class EqBoltDesignShearResistanceModifiedForM12 : EqEquation
    {
        /// <summary>
        /// Calculates   F_v,Rd modification of M12 bolt diameter
        /// EN 1993-1-8:2005 Table 3.4
        /// </summary>
        /// <param name="TimesFactor">If calculation for several bolts</param>
        /// <param name="F_vRd">F_v,Rd for M16 bolt's diameter</param>
        /// <param name="BoltDiamRedFactor">Red factor for M12 bolt diameter</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double F_vRd, double BoltDiamRedFactor)
        {
            // Example: F_vRd = 60 kN and BoltDiamRedFactor = 0.9 give 54 kN per bolt; TimesFactor
            // 4 gives 216 kN. A factor above 1 would raise the resistance, since nothing limits
            // it.
            double result = TimesFactor * (F_vRd * BoltDiamRedFactor);

            if (EqEquation.IsLogginActive()) EqBoltDesignShearResistanceModifiedForM12.WriteToLog(TimesFactor, F_vRd, BoltDiamRedFactor, result);

            return result;
        }

        /// <summary>
        /// Calculates   F_v,Rd modification of M12 bolt diameter
        /// EN 1993-1-8:2005 Table 3.4
        /// </summary>
        /// <param name="F_vRd">F_v,Rd for M16 bolt's diameter</param>
        /// <param name="BoltDiamRedFactor">Red factor for M12 bolt diameter</param>
        /// <returns></returns>
        public static double Calc(double F_vRd, double BoltDiamRedFactor)
        {
            double result = F_vRd * BoltDiamRedFactor;

            // The factor 1 is passed so the shared logger still has a value to test with
            // MustApplyTimesFactor.
            if (EqEquation.IsLogginActive()) EqBoltDesignShearResistanceModifiedForM12.WriteToLog(1, F_vRd, BoltDiamRedFactor, result);

            return result;
        }

        #region Logging Methods
        // EN 1993-1-8:2005 Table 3.4
        private static void WriteToLog(double TimesFactor, double F_vRd, double BoltDiamRedFactor, double Result)
        {
            // Either the scaled or the plain expression is written, never both.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new string[13] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_v_Rd),
                    TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Nomenclature.DisplayName(Symbol.F_v_Rd_WITHOUTt_12MM_BOLT_CALC), 
                    Nomenclature.DisplayName(78), F_vRd.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}"),
                    BoltDiamRedFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Result.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}")}, 
                    "pt. 1-8 3.6.1(5)", EQuationPriority.High);
                return;
            }

            // The plain form lists the unreduced resistance symbol and the factor symbol, then
            // their formatted values, then the bold result; the format indices must follow that
            // order.
            AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[12] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_v_Rd),
                    Nomenclature.DisplayName(Symbol.F_v_Rd_WITHOUTt_12MM_BOLT_CALC), Nomenclature.DisplayName(78),
                    F_vRd.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}"), BoltDiamRedFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT),
                    Result.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}") }, "pt. 1-8 3.6.1(5)", EQuationPriority.High);
        }
        #endregion


    }
}
