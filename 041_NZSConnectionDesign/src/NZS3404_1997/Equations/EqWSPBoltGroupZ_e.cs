using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equations for s_p,x/p or s_p,y/p
    /// </summary>
    public class EqWSPBoltGroupZ_e : EqEquation
    {
        /// <summary>
        /// This equation is logged at High priority, unlike the Normal priority of the other
        /// bolt-group equations here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_p, double n_p, double s_g1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9} + 1)/(6*{10})) = {7} * ({11}*({12} + 1)/(6*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(369),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureMembers.DisplayName(296),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(293),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_g1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*({8} + 1)/(6*{9}) = {10}*({11} + 1)/(6*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(369),
                        NomenclatureMembers.DisplayName(296),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(293),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_g1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.1", EQuationPriority.High);
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI DG3 Sec. 10.3.1: Ratio of pitch to gauge distance in both the applied and orthogonal direction to the force vector
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the ratio by</param>
        /// <param name="s_p">Pitch distance in the specified direction</param>
        /// <param name="n_p">Number of bolts in the specified direction</param>
        /// <param name="s_g1">Gauge in the perpendicular direction</param>
        /// <remarks>
        /// Requirements:
        /// - s_p &gt; 0, pitch cannot be negative
        /// - n_p &gt; 0, number of bolts cannot be negative
        /// - s_g1 &gt;= 0, gauge cannot be negative
        /// </remarks>
        public static double Calc(double TimesFactor, double s_p, double n_p, double s_g1)
        {
            // Ratio = s_p·(n_p + 1)/(6·s_g1), scaled linearly by TimesFactor. Example: s_p = 90,
            // n_p = 3 and s_g1 = 40 give 360/240 = 1.5. The argument order puts pitch before bolt
            // count, unlike the sibling classes, so callers must not swap them.
            double Result = TimesFactor * (s_p * (n_p +  1) / (6 * s_g1));

            if (IsLogginActive())
                WriteToLog(TimesFactor, s_p, n_p, s_g1, Result);

            return Result;
        }

        public static double Calc(double s_p, double n_p, double s_g1)
        {
            // An s_g1 of zero gives infinity, or NaN when s_p is also zero, rather than an
            // exception.
            double Result = s_p * (n_p + 1) / (6 * s_g1);

            if (IsLogginActive())
                WriteToLog(1, s_p, n_p, s_g1, Result);

            return Result;
        }
    }
}
