using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 	EqK_GapBetaForCHStoRHS calculates β and returns it as a double
    /// </summary>
    public class EqK_GapBetaForCHStoRHS : EqEquation
    {
        /// <summary>
        /// The six marker strings fill placeholders {0} to {5}, and names and values follow from
        /// {6}. Adding or removing an argument means renumbering every later placeholder and its
        /// index comment.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double d_2, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, so every later index is one higher than in the plain
                // branch below. Lengths are wrapped in the {2} markers and the result in the {5}
                // markers.
                AddEquationToLog("{6} = {7} * (({8} + {9})/(2*{10})) = {7} * (({11} + {12})/(2*{13})) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                //6
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.GapRatio_Beta),
                //7
                TimesFactor.ToSmartString(),
                //8
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_1),
                //9
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_2),
                //10
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.OverallDepth_b_0),
                //11
                d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //12
                d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //13
                b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //14
                Result.ToSmartString() },
                //-------------------
                Reference: "ASI DG26 Table 3.1", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + {8})/(2*{9}) = ({10} + {11})/(2*{12}) = {5}{13}{5}",
                new[] { //0, 1, 2, 3, 4, 5,
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                //6
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.GapRatio_Beta),
                //7
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_1),
                //8
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_2),
                //9
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.OverallDepth_b_0),
                //10
                d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //11
                d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //12
                b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //13
                Result.ToSmartString() },
                //--------------------
                Reference: "ASI DG26 Table 3.1", Priority: EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// 	EqK_GapBetaForCHStoRHS calculates β and returns it as a double
        /// </summary>
        /// <param name="TimesFactor">The Factor to calculate β</param>
        /// <param name="d_1">the working line distance of RHS1</param>
        /// <param name="d_2">the working line distance of RHS2</param>
        /// <param name="b_0">the overall depth of the chord</param>
        public static double Calc(double TimesFactor, double d_1, double d_2, double b_0)
        {

            // A zero b_0 gives Infinity, or NaN when d_1 + d_2 is also zero, rather than an
            // exception. Example: d_1 = 100, d_2 = 150, b_0 = 200 gives 250/400 = 0.625; a factor
            // of 0.9 gives 0.5625.
            var calcResult = TimesFactor * ((d_1 + d_2) / (2.0 * b_0));

            // The value is computed before and apart from logging, so logging never changes the
            // result.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_1, d_2, b_0, calcResult);

            return calcResult;
        }

        /// <summary>
        /// 	EqK_GapBetaForCHStoRHS calculates β and returns it as a double
        /// </summary>
        /// <param name="d_1">the working line distance of RHS1</param>
        /// <param name="d_2">the working line distance of RHS2</param>
        /// <param name="b_0">the overall depth of the chord</param>
        public static double Calc(double d_1, double d_2, double b_0)
        {
            var calcResult = (d_1 + d_2) / (2.0 * b_0);

            // Passes 1 as the factor; whether the factor appears in the report is decided by
            // MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, d_1, d_2, b_0, calcResult);

            return calcResult;
        }
    }
}
