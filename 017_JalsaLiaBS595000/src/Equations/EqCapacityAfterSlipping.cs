using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations {
    // Name: EqCapacityAfterSlipping
    // NameSpace: JalsaLia.BS5950_00.Equations
    // Apollo Number: D.06
    /// <summary>
    /// Capacity of bolted joint after slipping - bearing
    /// </summary>
    public class EqCapacityAfterSlipping : EqEquation {
        /// <summary>
        /// d, t_p and e are logged as lengths and p_bs as a stress, so the result is a force. The
        /// min(...) text in both formats must match the two terms in Calc.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double d, double t_p, double p_bs, double e, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(1.5*{8}*{9}*{10}, 0.5*{11}*{9}*{10})) = {7} * (min(1.5*{12}*{13}*{14}, 0.5*{15}*{13}*{14})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(266),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(64), Nomenclature.DisplayName(368), Nomenclature.DisplayName(270), Nomenclature.DisplayName(81),
                        d.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), t_p.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "Cl. 6.4.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = min(1.5*{7}*{8}*{9}, 0.5*{10}*{8}*{9}) = min(1.5*{11}*{12}*{13}, 0.5*{14}*{12}*{13}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(266),
                        Nomenclature.DisplayName(64), Nomenclature.DisplayName(368), Nomenclature.DisplayName(270), Nomenclature.DisplayName(81),
                        d.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), t_p.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "Cl. 6.4.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// Calculates capacity of bolts considering slipping
        /// </summary>
        /// <param name="d">Bolt diameter</param>
        /// <param name="t_p">Thickness of part</param>
        /// <param name="p_bs">Bearing strength</param>
        /// <param name="e">Distance end to centre of last bolt</param>
        /// <returns>Result of equation</returns>
        static public double Calc(double TimesFactor, double d, double t_p, double p_bs, double e) {
            // Result of equation
            double result = TimesFactor * MathEx.Min(1.5 * d * t_p * p_bs, 0.5 * e * t_p * p_bs);

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, t_p, p_bs, e, result);

            // return result
            return result;
        }
        /// <summary>
        /// The first term scales with bolt diameter and the second with end distance. The
        /// end-distance term is the smaller one whenever e &lt; 3*d. Example: d = 20, t_p = 10, e =
        /// 40 mm and p_bs = 460 N/mm² give 138000 N and 92000 N, so 92000 N is returned.
        /// </summary>
        static public double Calc(double d, double t_p, double p_bs, double e) {
            // Result of equation
            double result = MathEx.Min(1.5 * d * t_p * p_bs, 0.5 * e * t_p * p_bs);

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(1, d, t_p, p_bs, e, result);

            // return result
            return result;
        }
    }
}
