/*
 * Gives the group pryout strength as k_cp times N_cbg, with an optional multiplier. Both Calc
 * overloads compute the value first and then, only while logging is active, hand the inputs and
 * the result to WriteToLog. The two-argument overload passes 1 as the multiplier, so both paths
 * share one log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Nominal pryout strength of an anchor group: k_cp*N_cbg.
    /// </summary>
    public class EqAnchorGroupNominalShearConcretePryout : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks a format with or without the multiplier. Indices 0 to 5 are
        /// style markers, so names and values start at 6, and in the shorter format every index
        /// after the multiplier is one lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_cp, double N_cbg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("V_cpg"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("k_cp"),
                    NomenclatureMembers.DisplayName("N_cbg"),
                    k_cp.ToSmartString(DataType.MultiplicationFactor),
                    N_cbg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("V_cpg"),
                    NomenclatureMembers.DisplayName("k_cp"),
                    NomenclatureMembers.DisplayName("N_cbg"),
                    k_cp.ToSmartString(DataType.MultiplicationFactor),
                    N_cbg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double k_cp, double N_cbg)
        {
            // Example: TimesFactor 0.75, k_cp 2.0 and N_cbg 100 kN give 0.75 * 200 = 150 kN.
            var Result = TimesFactor * (k_cp * N_cbg);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_cp, N_cbg, Result);
            }
            return Result;
        }

        public static double Calc(double k_cp, double N_cbg)
        {
            var Result = k_cp * N_cbg;
            if (IsLogginActive())
            {
                // Passing 1 keeps this overload's log in the same writer, and MustApplyTimesFactor
                // decides which format it gets.
                WriteToLog(1, k_cp, N_cbg, Result);
            }
            return Result;
        }
    }
}
