/*
 * Computes a depth-to-thickness ratio by dividing a member depth by its thickness, optionally
 * scaled by a multiplier, and logs the working. Both Calc overloads compute the quotient directly
 * and call WriteToLog only when IsLogginActive is true. The unscaled overload passes 1.0 so the
 * log can leave the multiplier out. The display names come from NomenclatureTubular.
 */
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberWebDepthToThickness : EqEquation
    {
        /// <summary>
        /// The two inputs are printed with length units. The result is printed with SlvFormat and
        /// no unit affixes because the quotient is dimensionless when d_0 and t_0 share a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureTubular.DisplayName(NomenclatureTubular.EPropName.Ratio_MemberDepthToThickness), // Web Depth to Thickness Ratio
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat), //{7}
                        NomenclatureTubular.DisplayName(NomenclatureTubular.EPropName.Member_DepthPlus2R), // Depth/Diameter ({8})
                        NomenclatureTubular.DisplayName(NomenclatureTubular.EPropName.Member_Thickness), // Thickness ({9})

                        General.Core.DoubleExtension.ToSmartString(d_0, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_0, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SlvFormat),
                    },
                    "DG25 App. A",
                EQuationPriority.High);
            }
            else
            {
                // Plain branch: with no multiplier the names sit at {7} and {8}, the values at {9}
                // and {10}, and the result at {11}.
                AddEquationToLog(
                  "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureTubular.DisplayName(NomenclatureTubular.EPropName.Ratio_MemberDepthToThickness), // Web Depth to Thickness Ratio
                        NomenclatureTubular.DisplayName(NomenclatureTubular.EPropName.Member_DepthPlus2R), // Depth/Diameter
                        NomenclatureTubular.DisplayName(NomenclatureTubular.EPropName.Member_Thickness), // Thickness

                        General.Core.DoubleExtension.ToSmartString(d_0,General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_0,General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SlvFormat),
                    },
                    "DG25 App. A",
                EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: d_0 = 200 and t_0 = 8 give 25, and TimesFactor 0.8 gives 20.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double d_0,
            double t_0)
        {
            // Double division does not throw: t_0 = 0 yields infinity for a nonzero d_0, or NaN
            // when d_0 is also 0.
            var Result = TimesFactor * (d_0 / t_0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, t_0, Result);
            }

            return Result;
        }

        public static double Calc(
            double d_0,
            double t_0)
        {
            // Unscaled quotient. The same zero-thickness behaviour applies.
            var Result = d_0 / t_0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_0, t_0, Result);
            }

            return Result;
        }
    }
}
