/*
 * Gives a single anchor's pryout strength as k_cp times N_cb, optionally scaled. Each Calc
 * overload computes the value and then, only while logging is active, passes the inputs and the
 * result to WriteToLog. The two-argument overload supplies 1 as the multiplier, so one writer
 * serves both.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Nominal pryout strength of a single anchor: k_cp*N_cb.
    /// </summary>
    public class EqAnchorSingleNominalShearConcretePryout : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides between two formats. In the longer one, index 7 shows the
        /// multiplier before both products; in the shorter one, the value indices sit one lower.
        /// N_cb and the result are logged with force units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_cp, double N_cb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("V_cp"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("k_cp"),
                    NomenclatureMembers.DisplayName("N_cb"),
                    k_cp.ToSmartString(DataType.MultiplicationFactor),
                    N_cb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("V_cp"),
                    NomenclatureMembers.DisplayName("k_cp"),
                    NomenclatureMembers.DisplayName("N_cb"),
                    k_cp.ToSmartString(DataType.MultiplicationFactor),
                    N_cb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double k_cp, double N_cb)
        {
            // The product is formed before scaling, which matches the bracket in the log. Example:
            // TimesFactor 0.65, k_cp 1.0 and N_cb 40 kN give 26 kN.
            var Result = TimesFactor * (k_cp * N_cb);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_cp, N_cb, Result);
            }
            return Result;
        }

        public static double Calc(double k_cp, double N_cb)
        {
            // Example: k_cp 2.0 and N_cb 40 kN give 80 kN.
            var Result = k_cp * N_cb;
            if (IsLogginActive())
            {
                // Passing 1 leaves the choice of format to MustApplyTimesFactor.
                WriteToLog(1, k_cp, N_cb, Result);
            }
            return Result;
        }
    }
}
