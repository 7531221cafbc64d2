/*
 * Computes the shear resistance factor alpha_V as the square root of 1.5 × c_1 / h, raised to at
 * least 1.0 by MathEx.Max, and optionally scaled by TimesFactor. Each overload computes first and,
 * only while logging is active, passes the edge distance, member height and result to one writer.
 * The unscaled overload passes a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using static General.Core.DoubleExtension;
using static System.Math;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearResistanceReductionFactor : EqEquation
    {
        /// <summary>
        /// The {1} slots around 0.5 wrap the exponent in the second shared token, so the root is
        /// printed as a power of 0.5.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_1, double h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max((1.5*{8}/{9}){1}0.5{1}, 1.0)) = {7} * (max((1.5*{10}/{11}){1}0.5{1}, 1.0)) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.alpha_V), TimesFactor.ToSmartString(DataType.Number),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.edge_distance), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_member),
                    c_1.ToSmartString(DataType.Length,"{2}[","]{2}"), h.ToSmartString(DataType.Length,"{2}[","]{2}"), Result.ToSmartString(DataType.Number)},
                    "EN 1992-4: 2013, Eq. 7.45", EQuationPriority.High);
            else
                AddEquationToLog("{6} = max((1.5*{7}/{8}){1}0.5{1}, 1.0) = max((1.5*{9}/{10}){1}0.5{1}, 1.0) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.alpha_V),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.edge_distance), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_member),
                    c_1.ToSmartString(DataType.Length,"{2}[","]{2}"), h.ToSmartString(DataType.Length,"{2}[","]{2}"), Result.ToSmartString(DataType.Number)},
                    "EN 1992-4: 2013, Eq. 7.45", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double c_1, double h)
        {
            // c_1 and h must share a length unit, since only their ratio is used. Example: c_1 =
            // 100 mm and h = 100 mm give √1.5 ≈ 1.225, while c_1 = 50 mm and h = 200 mm give
            // √0.375 ≈ 0.612, which is raised to 1.0. The factor multiplies after the floor, so a
            // TimesFactor below 1 can give a result under 1.0.
            double Result = TimesFactor * MathEx.Max(Pow(1.5 * c_1 / h, 0.5), 1.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, c_1, h, Result);
            return Result;
        }
        public static double Calc(double c_1, double h)
        {
            // A negative c_1 or h makes Pow return NaN, and nothing here guards against it.
            double Result = MathEx.Max(Pow(1.5 * c_1 / h, 0.5), 1.0);
            if (IsLogginActive()) WriteToLog(1.0, c_1, h, Result);
            return Result;
        }
    }
}
