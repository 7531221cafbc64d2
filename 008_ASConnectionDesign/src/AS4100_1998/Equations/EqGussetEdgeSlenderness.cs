/*
 * Computes gusset edge slenderness as L_eb / t_p, optionally scaled by a TimesFactor, and logs the
 * working under the DG22 Sec. 4.11 reference. Each Calc overload computes its value before logging
 * and returns that same value whether or not logging is on. The two-argument overload passes 1 as
 * the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Check Unstiffened Edge Supported Gusset Design - Gusset Edge Slenderness
    /// </summary>
    public class EqGussetEdgeSlenderness : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// The result is logged without a unit since it is a ratio of two lengths. Both inputs are
        /// formatted as Length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_eb, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With the factor shown, {7} holds TimesFactor, {8}–{9} the symbol names,
                // {10}–{11} the values and {12} the result.
                AddEquationToLog(
                "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int) NomenclatureMembers.GussetEdgeSlenderness),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName((int)NomenclatureMembers.LengthOfEdgee),
                        Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness),
                        L_eb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString() }, 
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }
            else
            {
                // Without the factor, the symbol names occupy {7}–{8}, the values {9}–{10} and the
                // result {11}.
                AddEquationToLog(
                "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int)NomenclatureMembers.GussetEdgeSlenderness),
                       Nomenclature.DisplayName((int)NomenclatureMembers.LengthOfEdgee),
                       Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness),
                        L_eb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString() }, 
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///             Le/tp
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="L_eb">Edge length</param>
        /// <param name="t_p">Plate thickness</param>
        /// <returns>Edge Slenderness</returns>
        public static double Calc(double TimesFactor, double L_eb, double t_p)
        {
            // Example: L_eb 200 and t_p 10 give 20, and TimesFactor 1.5 gives 30. A t_p of 0
            // yields infinity (or NaN when L_eb is also 0) rather than an exception, and a
            // negative thickness gives a negative slenderness.
            double _result =TimesFactor* (L_eb / t_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_eb, t_p, _result);
            }
            return _result;
        }
        /// <summary>
        /// Le/tp
        /// </summary>
        /// <param name="L_eb">Edge length</param>
        /// <param name="t_p">Plate thickness</param>
        /// <returns>Edge Slenderness</returns>
        public static double Calc(double L_eb, double t_p)
        {
            // This unscaled form of the same division has the same zero-thickness behaviour
            // described for the scaled overload.
            double _result = L_eb / t_p;

            if (IsLogginActive())
            {
                WriteToLog(1, L_eb, t_p, _result);
            }
            return _result;
        } 
        #endregion
    }
}
