using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
    // Name: EqBoltWeldDistanceC1
    // NameSpace: JalsaLia.BS5950_00.Equations
    // Apollo Number: D.05
    /// <summary>
    /// g is the gauge of the bolt on beam section or spacing of the outside bolts in the two vertical rows.
    /// t_w is the thickness of the outspanding leg of the column or the thickness of the outstanding leg of the angle.
    /// s is the distance to the toe of the fillet weld of the outstanding leg.
    /// </summary>
    public class EqBoltWeldDistanceC1 : EqEquation {
        /// <summary>
        /// g, t_w, s and the result are all logged as UnitDimension, so all three inputs must be in
        /// the same length unit as the result.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double g, double t_w, double s, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*({8} - {9} - 2*{10})) = {7} * (0.5*({11} - {12} - 2*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(56),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(130), Nomenclature.DisplayName(374), Nomenclature.DisplayName(343),
                        g.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), t_w.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), s.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}")},
                     "BCSA-JSCSC p97", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.5*({7} - {8} - 2*{9}) = 0.5*({10} - {11} - 2*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(56),
                        Nomenclature.DisplayName(130), Nomenclature.DisplayName(374), Nomenclature.DisplayName(343),
                        g.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), t_w.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), s.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitDimension, "{2}[", "]{2}")},
                     "BCSA-JSCSC p97", EQuationPriority.High);
        }
        /// <summary>
        /// Calculates edge distance of bolt to the face of column or angle
        /// </summary>
        /// <param name="g">Bolt gauge</param>
        /// <param name="t_w">Thickness of outstanding leg of column</param>
        /// <param name="s">Distance to toe of fillet weld</param>
        /// <returns>Result of equation</returns>
        static public double Calc(double TimesFactor, double g, double t_w, double s) {
            // Result of equation
            double result = TimesFactor * (0.5 * (g - t_w - 2 * s));

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, g, t_w, s, result);

            // return result
            return result;
        }
        /// <summary>
        /// The result is half of what remains of the gauge after removing the leg thickness and
        /// both weld distances. Example: g = 90, t_w = 10 and s = 8 mm give 0.5*(90 - 10 - 16) = 32
        /// mm. Nothing clamps it, so when g &lt; t_w + 2*s a negative distance is returned.
        /// </summary>
        static public double Calc(double g, double t_w, double s) {
            // Result of equation
            double result = (0.5 * (g - t_w - 2 * s));

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(1, g, t_w, s, result);

            // return result
            return result;
        }
    }
}
