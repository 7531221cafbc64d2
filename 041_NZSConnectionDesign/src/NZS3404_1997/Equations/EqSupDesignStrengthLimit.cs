/*
 * Takes the smaller of two support capacities, phiV_sb and phiV_st, and can scale it by a
 * multiplication factor. Both Calc overloads compute the value first. Only while logging is active
 * do they pass it, with the inputs, to the shared WriteToLog. The unscaled overload passes a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Support design strength limit: the lesser of bolt bearing and tear-out in the supporting element.
    /// </summary>
    public class EqSupDesignStrengthLimit : EqEquation
    {
        /// <summary>
        /// The first six array entries are the style tokens, so template indices 0–5 refer to them,
        /// and {5}, the BOLD token, brackets the result. Inserting or removing an entry shifts
        /// every later index. MustApplyTimesFactor decides whether the factor appears in the logged
        /// form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiV_sb, double phiV_st, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_sup"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("phiV_sb"),
                    NomenclatureMembers.DisplayName("phiV_st"),
                    phiV_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_st.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_sup"),
                    NomenclatureMembers.DisplayName("phiV_sb"),
                    NomenclatureMembers.DisplayName("phiV_st"),
                    phiV_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_st.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phiV_sb, double phiV_st)
        {
            // Example: phiV_sb 120 kN, phiV_st 95 kN and TimesFactor 2 give 2 × 95 = 190 kN.
            var Result = TimesFactor * (MathEx.Min(phiV_sb, phiV_st));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phiV_sb, phiV_st, Result);
            }
            return Result;
        }

        public static double Calc(double phiV_sb, double phiV_st)
        {
            // This gives the same result as the scaled overload with a factor of 1, which is the
            // factor it passes to WriteToLog.
            var Result = MathEx.Min(phiV_sb, phiV_st);
            if (IsLogginActive())
            {
                WriteToLog(1, phiV_sb, phiV_st, Result);
            }
            return Result;
        }
    }
}
