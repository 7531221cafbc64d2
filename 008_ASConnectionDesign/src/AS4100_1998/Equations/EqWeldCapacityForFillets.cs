/*
 * Computes a weld design capacity as a capacity per unit length, phi_v_w, times a weld length,
 * l_w, optionally scaled, and logs the working when logging is active. The per-length input is
 * formatted with the PhiFactor data type, which matches the result type of
 * EqWeldCapacityPerUnitLength. Each Calc overload computes first and then passes the value to
 * WriteToLog.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using Bentley.Structural.Units;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// Design Capacity of Weld for Fillets
    /// </summary>
    public class EqWeldCapacityForFillets : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi_v_w, double l_w, double Result)
        {
            // The factored template wraps phi_v_w*l_w in the multiplier; the other shows the bare
            // product. Both cite the same clause label.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.F_v),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    Nomenclature.DisplayName((int)ENomenclature.phi_v),
                    Nomenclature.DisplayName((int)ENomenclature.l),
                    phi_v_w.ToSmartString(DataType.PhiFactor, "{2}[", "]{2}"),
                    l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl 9.7.3.10");
            }
            else {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.F_v),
                    Nomenclature.DisplayName((int)ENomenclature.phi_v),
                    Nomenclature.DisplayName((int)ENomenclature.l),
                    phi_v_w.ToSmartString(DataType.PhiFactor, "{2}[", "]{2}"),
                    l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl 9.7.3.10");
            }
        }

        #region calc
        /// <summary>
        /// Calculate
        /// </summary>
        public static double Calc(double TimesFactor,
            double phi_v_w, double l_w)
        {
            // Example: phi_v_w = 977.5 and l_w = 150 give about 146624, and a factor of 0.5 halves
            // that. A zero length gives zero capacity, and a negative length gives a negative
            // capacity, returned unchecked.
            double calc = TimesFactor * (phi_v_w * l_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    phi_v_w, l_w, calc);
            }
            return calc;
        }

        /// <summary>
        /// Calculate: No factor
        /// </summary>
        public static double Calc(double phi_v_w, double l_w)
        {
            double calc = phi_v_w * l_w;

            if (IsLogginActive())
            {
                // The unfactored overload logs with a factor of 1, so the entry matches the
                // returned product.
                WriteToLog(1,
                    phi_v_w, l_w, calc);
            }

            return calc;
        }

        #endregion
    }
}
