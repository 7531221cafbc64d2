/*
 * Checks the combined axial and bending demand on a chord face by adding each force over its
 * capacity, optionally scaled by a factor. Both Calc overloads compute the ratio first. Only when
 * logging is active do they pass inputs and result to WriteToLog, which labels terms with literal
 * strings rather than Nomenclature symbols.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Linear interaction of the axial force and moment on the chord face: N/phiN_h + M/phiM_h.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYieldingInteraction : EqEquation
    {
        /// <summary>
        /// The six EquationStyles constants fill {0} to {5}, so "ratio" is {6}; the factored format
        /// adds TimesFactor at {7} and shifts later slots by one. No clause reference is given, and
        /// the result is shown as a multiplication factor between {5} tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double PhiN_h, double M, double PhiM_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "ratio",
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    "N",
                    "phiN_h",
                    "M",
                    "phiM_h",
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    PhiN_h.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    PhiM_h.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.MultiplicationFactor, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "ratio",
                    "N",
                    "phiN_h",
                    "M",
                    "phiM_h",
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    PhiN_h.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    PhiM_h.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.MultiplicationFactor, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double N, double PhiN_h, double M, double PhiM_h)
        {
            // Signs are kept, so a negative N term can offset a positive M term. With N = 100,
            // PhiN_h = 400, M = 20 and PhiM_h = 80 the ratio is 0.5. A zero capacity gives
            // infinity, or NaN when its demand is zero too.
            var Result = TimesFactor * (N / PhiN_h + M / PhiM_h);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, PhiN_h, M, PhiM_h, Result);
            }
            return Result;
        }

        public static double Calc(double N, double PhiN_h, double M, double PhiM_h)
        {
            // Same ratio without a factor; it logs with a factor of 1.
            var Result = N / PhiN_h + M / PhiM_h;
            if (IsLogginActive())
            {
                WriteToLog(1, N, PhiN_h, M, PhiM_h, Result);
            }
            return Result;
        }
    }
}
