using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Half-perimeter of a round HSS, less the length removed from the side walls.
    /// </summary>
    public class EqHSSMemberHalfPerimeterRound : EqEquation
    {
        /// <summary>
        ///     Equation G-3a from ASI DG21 page 87
        /// </summary>
        /// <param name="TimesFactor">Times Factor</param>
        /// <param name="d_o">[L] Outside diameter of round member</param>
        /// <param name="b_sw">[L] Elemented segment removed from side walls of member (L is a length)</param>
        public static double Calc(double TimesFactor, double d_o, double b_sw)
        {
            // Half the circumference is π·d_o/2. Example: d_o = 100, b_sw = 20 gives 157.08 - 20 =
            // 137.08. A b_sw larger than the half-circumference is returned as a negative result.
            var Result = TimesFactor * (System.Math.PI * d_o / 2 - b_sw);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_o, b_sw, Result);

            return Result;
        }

        /// <summary>
        ///     Equation G-3a from ASI DG21 page 87
        /// </summary>
        /// <param name="d_o">[L] Outside diameter of round member</param>
        /// <param name="b_sw">[L] Elemented segment removed from side walls of member (L is a length)</param>
        public static double Calc(double d_o, double b_sw)
        {
            // Unfactored overload. Keep its formula in step with the factored one; it passes 1 as
            // the factor to the log.
            var Result = System.Math.PI * d_o / 2 - b_sw;
            if (IsLogginActive())
                WriteToLog(1, d_o, b_sw, Result);
            return Result;
        }

        private static void WriteToLog(
            double TimesFactor,
            double d_o,
            double b_sw,
            double Result)
        {
            // Placeholders past {5} follow array order. The factored array carries TimesFactor at
            // {7}, so its indices run one higher.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (π*{8}/2 - {9}) = {7} * (π*{10}/2 - {11}) = {5}" + "{12}" + "{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(89),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        NomenclatureBracing.DisplayName(18),
                        NomenclatureBracing.DisplayName(11),
                        DoubleExtension.ToSmartString(d_o, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b_sw, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = π*{7}/2 - {8} = π*{9}/2 - {10} = {5}" + "{11}" + "{5}", new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(89),
                    NomenclatureBracing.DisplayName(18),
                    NomenclatureBracing.DisplayName(11),
                    DoubleExtension.ToSmartString(d_o, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(b_sw, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                }, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
        }
    }
}
