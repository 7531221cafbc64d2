/*
 * Computes a weld capacity to an HSS member as weld length L_w times capacity per unit length
 * phi_v_w, optionally scaled, and logs the formula when logging is active. It multiplies the same
 * two quantities as EqWeldCapacityForFillets but takes the length first. Swapping the arguments
 * leaves the product unchanged but puts the length and the capacity under the wrong labels in the
 * log.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using Bentley.Structural.Units;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// Weld Capacity to a HSS Member
    /// </summary>
    public class EqWeldCapacityToHSSMember : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_w, double phi_v_w, double Result)
        {
            // The factored template wraps L_w*(phi_v_w) in the multiplier; the other shows the
            // plain product. Symbols come from NomenclatureTubular.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}*({9})) = {7} * ({10}*({11})) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.F_we),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.L_w),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.phi_v_w),
                    L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    phi_v_w.ToSmartString(DataType.PhiFactor, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "DG25 Sec. 4.11.7");
            }
            else {
                AddEquationToLog("{6} = {7}*({8}) = {9}*({10}) = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.F_we),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.L_w),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.phi_v_w),
                    L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    phi_v_w.ToSmartString(DataType.PhiFactor, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "DG25 Sec. 4.11.7");
            }
        }

        #region Calc
        /// <summary>
        /// Calculate
        /// </summary>
        public static double Calc(double TimesFactor,
            double L_w, double phi_v_w)
        {
            // Example: L_w = 400 and phi_v_w = 977.5 give 391000, and a factor of 0.9 gives
            // 351900. Negative or zero inputs pass straight through.
            double calc = TimesFactor * (L_w * phi_v_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    L_w, phi_v_w, calc);
            }

            return calc;
        }

        /// <summary>
        /// No Factor
        /// </summary>
        public static double Calc(double L_w, double phi_v_w)
        {
            double calc = L_w * phi_v_w;

            if (IsLogginActive())
            {
                // Passing 1 keeps one writer for both overloads, so the logged result equals the
                // plain product.
                WriteToLog(1,
                    L_w, phi_v_w, calc);
            }

            return calc;
        }
        #endregion
    }
}
