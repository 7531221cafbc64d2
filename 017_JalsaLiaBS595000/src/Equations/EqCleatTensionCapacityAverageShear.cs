using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
    // Name: EqCleatTensionCapacityAverageShear
    // NameSpace: JalsaLia.BS5950_00.Equations
    // Apollo Number: D.11
    /// <summary>
    /// p_vA: Average shear in the cleat.
    /// V is the shear load resisted by a single cleat.
    /// L_e is the effective length of the cleat.
    /// t is the thickness of the cleat.
    /// </summary>
    public class EqCleatTensionCapacityAverageShear : EqEquation {
        /// <summary>
        /// V is logged as a force, L_e and t as lengths and the result as a stress, so L_e*t is the
        /// area the shear is averaged over.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double V, double L_e, double t, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(386),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(385), Nomenclature.DisplayName(180), Nomenclature.DisplayName(362),
                        V.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_e.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), t.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                     "BCSA-Appendix B", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(386),
                        Nomenclature.DisplayName(385), Nomenclature.DisplayName(180), Nomenclature.DisplayName(362),
                        V.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_e.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), t.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                     "BCSA-Appendix B", EQuationPriority.Medium);
        }
        static public double Calc(double TimesFactor, double V, double L_e, double t) {
            // Result of equation
            double result = TimesFactor * (V / (L_e * t));

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, V, L_e, t, result);

            // return result
            return result;
        }
        /// <summary>
        /// Example: V = 150000 N, L_e = 200 mm and t = 10 mm give 150000/2000 = 75 N/mm². A zero
        /// L_e or t gives infinity or NaN rather than an exception, and negative inputs pass
        /// through unchecked.
        /// </summary>
        static public double Calc(double V, double L_e, double t) {
            // Result of equation
            double result = (V / (L_e * t));

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(1, V, L_e, t, result);

            // return result
            return result;
        }
    }
}
