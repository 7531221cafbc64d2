/*
 * Returns the bearing capacity phiV_sb as the support limit and can scale it by a multiplication
 * factor; no second capacity is compared. Both Calc overloads compute first and log through the
 * shared WriteToLog only while logging is active. The unscaled overload passes a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Support design strength limit where no edge tear-out applies: the bolt bearing in the supporting element.
    /// </summary>
    public class EqSupDesignStrengthLimit_0Row : EqEquation
    {
        /// <summary>
        /// Entries 0–5 are the style tokens, so the result sits between two {5} BOLD markers. The
        /// unscaled template has one entry fewer, so its indices run one lower from {7} on.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiV_sb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_sup"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("phiV_sb"),
                    phiV_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_sup"),
                    NomenclatureMembers.DisplayName("phiV_sb"),
                    phiV_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phiV_sb)
        {
            // Example: a factor of 1.5 on phiV_sb 120 kN gives 180 kN.
            var Result = TimesFactor * (phiV_sb);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phiV_sb, Result);
            }
            return Result;
        }

        public static double Calc(double phiV_sb)
        {
            // The value passes through unchanged; only the log entry sets this call apart from
            // using phiV_sb directly.
            var Result = phiV_sb;
            if (IsLogginActive())
            {
                WriteToLog(1, phiV_sb, Result);
            }
            return Result;
        }
    }
}
