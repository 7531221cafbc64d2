using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 	EqK_GapBetaForRHStoRHS calculates β and returns it as a double
    /// </summary>
    public class EqK_GapBetaForRHStoRHS : EqEquation
    {
        /// <summary>
        /// The layout matches the other β log: markers take {0} to {5}, names and values follow
        /// from {6}, and the index comments must stay in step with the format string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double b_2, double d_1, double d_2, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factor branch {7} is the factor, so names run {8} to {12} and values {13}
                // to {17}, one higher than in the plain branch.
                AddEquationToLog("{6} = {7} * (({8} + {9} + {10} + {11})/(4*{12})) = {7} * (({13} + {14} + {15} + {16})/(4*{17})) = {5}{18}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                //6
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.GapRatio_Beta),
                //7
                TimesFactor.ToSmartString(),
                //8
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.DistanceBetweenEdges_b_1),
                //9
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.DistanceBetweenEdges_b_2),
                //10
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_1),
                //11
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_2),
                //12
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.OverallDepth_b_0),
                //13
                b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //14
                b_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //15
                d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //16
                d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //17
                b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //18
                Result.ToSmartString() },
                Reference: "ASI DG26 Table 3.1", Priority: EQuationPriority.Medium);
            }
            else
            {
                // β is a ratio, so the result is formatted without a DataType while the five
                // inputs are formatted as lengths.
                AddEquationToLog("{6} = ({7} + {8} + {9} + {10})/(4*{11}) = ({12} + {13} + {14} + {15})/(4*{16}) = {5}{17}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                //6
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.GapRatio_Beta),
                //7
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.DistanceBetweenEdges_b_1),
                //8
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.DistanceBetweenEdges_b_2),
                //9
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_1),
                //10
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.MiddleToMiddleOfWorkingLines_d_2),
                //11
                NomenclatureTubular.DisplayName(NomenclatureTubular.TubularNames.OverallDepth_b_0),
                //12
                b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //13
                b_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //14
                d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //15
                d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //16
                b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                //17
                Result.ToSmartString() },
                Reference: "ASI DG26 Table 3.1", Priority: EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// 	EqK_GapBetaForRHStoRHS calculates β and returns it as a double
        /// </summary>
        /// <param name="TimesFactor">The Factor to calculate β</param>
        /// <param name="b_1">the distance between edges for RHS1</param>
        /// <param name="b_2">the distance between edges for RHS2</param>
        /// <param name="d_1">the working line distance of RHS1</param>
        /// <param name="d_2">the working line distance of RHS2</param>
        /// <param name="b_0">the overall depth of the chord</param>
        public static double Calc(double TimesFactor, double b_1, double b_2, double d_1, double d_2, double b_0)
        {

            // This is the mean of the four brace dimensions over the chord depth. The inputs need
            // a common length unit, and the ratio itself has none. Example: b_1 = b_2 = 100, d_1 =
            // d_2 = 150, b_0 = 250 gives 500/1000 = 0.5; a factor of 1.1 gives 0.55. A zero b_0
            // yields Infinity or NaN, not an exception.
            var calcResult = TimesFactor * ((b_1 + b_2 + d_1 + d_2) / (4.0 * b_0));

            if (IsLogginActive()) WriteToLog(TimesFactor, b_1, b_2, d_1, d_2, b_0, calcResult);

            return calcResult;
        }

        /// <summary>
        /// 	EqK_GapBetaForRHStoRHS calculates β and returns it as a double
        /// </summary>
        /// <param name="b_1">the distance between edges for RHS1</param>
        /// <param name="b_2">the distance between edges for RHS2</param>
        /// <param name="d_1">the working line distance of RHS1</param>
        /// <param name="d_2">the working line distance of RHS2</param>
        /// <param name="b_0">the overall depth of the chord</param>
        public static double Calc(double b_1, double b_2, double d_1, double d_2, double b_0)
        {
            var calcResult = (b_1 + b_2 + d_1 + d_2) / (4.0 * b_0);

            // Passes 1 as the factor, so this overload returns exactly what the factored overload
            // returns for a factor of 1. The report form is still left to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, b_1, b_2, d_1, d_2, b_0, calcResult);

            return calcResult;
        }
    }
}
