/*
 * Computes a dimensionless ratio of area A_e to area A_g, optionally scaled by a multiplier. When
 * logging is active, it records the equation with its symbol names, the substituted area values
 * and the result. Both Calc overloads compute the value first and then hand everything to the
 * private WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// provides equation code for NZS 3404-1997
    /// </summary>
    public class EqSpliceMemberCapacityNominalKf : EqEquation
    {
        /// <summary>
        /// Placeholders start at {6} because slots {0} to {5} hold the six fixed tokens, and {5}
        /// wraps the result on both sides.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_e, double A_g, double Result)
        {
            // MustApplyTimesFactor picks the branch. The second format leaves out {7} and its
            // parentheses, so every later index drops by one, and the value array must drop the
            // factor to match.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_kf.DisplayName(),
                        TimesFactor.ToSmartString(),
                        NomenclatureFlangePlateSplices.Splice_Ae.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_Ag.DisplayName(),
                        A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),    // Area
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_kf.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_Ae.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_Ag.DisplayName(),
                        A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),    // Area
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: TimesFactor 0.9, A_e 800 and A_g 1000 give 0.9 * 0.8 = 0.72. An A_g of zero
        /// does not throw, because double division yields infinity or NaN, which is returned and
        /// logged as is.
        /// </summary>
        public static double Calc(double TimesFactor, double A_e, double A_g)
        {
            var result = TimesFactor * (A_e / A_g);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_e, A_g, result);
            return result;
        }
        /// <summary>
        /// Passes 1 as the factor so WriteToLog can choose its form without a multiplier; A_e 800
        /// over A_g 1000 returns 0.8.
        /// </summary>
        public static double Calc(double A_e, double A_g)
        {
            var result = (A_e / A_g);
            if (IsLogginActive()) WriteToLog(1, A_e, A_g, result);
            return result;
        }
    }
}
