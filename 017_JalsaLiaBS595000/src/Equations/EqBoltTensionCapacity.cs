using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
    // Name: EqBoltTensionCapacity
    // NameSpace: JalsaLia.BS5950_00.Equations
    // Apollo Number: D.03
    /// <summary>
    /// p_t is the static 'tension' design strength of bolt.
    /// A_t is the net tensile area of the bolt.
    /// </summary>
    public class EqBoltTensionCapacity : EqEquation {
        /// <summary>
        /// Both Calc overloads share this, passing the factor actually used so the logged equation
        /// matches the returned value.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double p_t, double A_t, double Result) {
            // Placeholders 0 to 5 are fixed markup tokens and values start at 6. The factored form
            // inserts TimesFactor at 7 and shifts every later index by one, so the array and both
            // formats must change together.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(305),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(306), Nomenclature.DisplayName(14),
                        p_t.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_t.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "BCSA-JSCMC Table 2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(305),
                        Nomenclature.DisplayName(306), Nomenclature.DisplayName(14),
                        p_t.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_t.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "BCSA-JSCMC Table 2.1", EQuationPriority.High);
        }
        /// <summary>
        /// Calculates tension capacity of bolts
        /// </summary>
        /// <param name="p_t">Allowable bolt tension stress (bolt design strength)</param>
        /// <param name="A_t">Tensile stress area</param>
        /// <returns>Result of equation</returns>
        static public double Calc(double TimesFactor, double p_t, double A_t) {
            // Result of equation
            double result = TimesFactor * (p_t * A_t);

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, p_t, A_t, result);

            // return result
            return result;
        }
        /// <summary>
        /// This is the unfactored form and equals the factored overload with 1. Example: p_t = 560
        /// N/mm² and A_t = 245 mm² give 137200 N.
        /// </summary>
        static public double Calc(double p_t, double A_t) {
            // Result of equation
            double result = (p_t * A_t);

            // Write equation to log
            if (IsLogginActive())
                WriteToLog(1, p_t, A_t, result);

            // return result
            return result;
        }
    }
}
