using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations {
    // Name: EqBoltTensionCapacityForExtremePrying
    // NameSpace: JalsaLia.BS5950_00.Equations
    // Apollo Number: D.04
    /// <summary>
    /// n is number of bolts.
    /// A_t is the net tensile area of the bolt.
    /// p_tr is the reduced design strength of a bolt.
    /// </summary>
    public class EqBoltTensionCapacityForExtremePrying : EqEquation {
        /// <summary>
        /// The literal 2 in both log formats must stay in step with the 2 in Calc, or the log no
        /// longer matches the result.
        /// </summary>
        static private void WriteToLog(double TimesFactor, int n, double A_t, double p_tr, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8}*{9}*{10}) = {7} * (2*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(376),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(250), Nomenclature.DisplayName(14), Nomenclature.DisplayName(308),
                        Convert.ToString(n), A_t.ToSmartString(DataType.Area, "{2}[", "]{2}"), p_tr.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "Cl. 6.3.4.3", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 2*{7}*{8}*{9} = 2*{10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(376),
                        Nomenclature.DisplayName(250), Nomenclature.DisplayName(14), Nomenclature.DisplayName(308),
                        Convert.ToString(n), A_t.ToSmartString(DataType.Area, "{2}[", "]{2}"), p_tr.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "Cl. 6.3.4.3", EQuationPriority.Low);
        }
        /// <summary>
        /// Calculates tension bolts in extreme prying
        /// </summary>
        /// <param name="TimesFactor">Factor applied to the result</param>
        /// <param name="n">Number of bolts on one line</param>
        /// <param name="A_t">Tensile stress area</param>
        /// <param name="p_tr">Reduced bolt design strength</param>
        /// <returns>Result of equation</returns>
        static public double Calc(double TimesFactor, int n, double A_t, double p_tr) {
            // Result of equation
            double result = TimesFactor * (2 * n * A_t * p_tr);

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, n, A_t, p_tr, result);

            // return result
            return result;
        }
        /// <summary>
        /// The 2 doubles the n bolts on one line, so the result covers two such lines. Example: n =
        /// 2, A_t = 245 mm² and p_tr = 300 N/mm² give 2*2*245*300 = 294000 N. n of zero or below
        /// gives a zero or negative capacity with no error.
        /// </summary>
        static public double Calc(int n, double A_t, double p_tr) {
            // Result of equation
            double result = (2 * n * A_t * p_tr);

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(1, n, A_t, p_tr, result);

            // return result
            return result;
        }
    }
}
