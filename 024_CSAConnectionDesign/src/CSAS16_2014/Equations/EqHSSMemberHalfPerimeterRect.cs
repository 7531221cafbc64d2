using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Half-perimeter of a rectangular HSS with rounded corners, less a length removed from the
    /// side walls.
    /// </summary>
    public class EqHSSMemberHalfPerimeterRect : EqEquation
    {
        /// <summary>
        ///     Equation G-1 from ASI DG21 page 87
        /// </summary>
        /// <param name="TimesFactor">Times Factor</param>
        /// <param name="d">[L] Nominal member depth</param>
        /// <param name="b">[L] Nominal member width</param>
        /// <param name="r_o">[L] Outside corner radius</param>
        /// <param name="b_sw">[L] Elemented segment removed from side walls of member (L is a length)</param>
        public static double Calc(double TimesFactor, double d, double b, double r_o, double b_sw)
        {
            // r_o * -(4 - π) equals r_o * (π - 4), which is the form the log prints. The four
            // quarter-circle corners shorten the square-corner half-perimeter d + b by (4 -
            // π)·r_o. Example: d = 200, b = 100, r_o = 10, b_sw = 0 gives 300 - 8.58 = 291.42.
            // There is no clamp, so a large b_sw returns a negative length.
            var Result = TimesFactor * (d + b + r_o * (-(4 - Math.PI)) - b_sw);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, b, r_o, b_sw, Result);

            return Result;
        }

        /// <summary>
        ///     Equation G-1 from ASI DG21 page 87
        /// </summary>
        /// <param name="d">[L] Nominal member depth</param>
        /// <param name="b">[L] Nominal member width</param>
        /// <param name="r_o">[L] Outside corner radius</param>
        /// <param name="b_sw">[L] Elemented segment removed from side walls of member (L is a length)</param>
        public static double Calc(double d, double b, double r_o, double b_sw)
        {
            // Unfactored overload. Keep its formula identical to the factored one; it passes 1 as
            // the factor to the log.
            var Result = d + b + r_o * (-(4 - Math.PI)) - b_sw;
            if (IsLogginActive())
                WriteToLog(1, d, b, r_o, b_sw, Result);
            return Result;
        }

        private static void WriteToLog(
            double TimesFactor,
            double d,
            double b,
            double r_o,
            double b_sw,
            double Result)
        {
            // The log writes the corner term as (π - 4) while the code negates (4 - π). Edits to
            // either must keep the two equal, or the report will no longer match the returned
            // value.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8} + {9}) + {10}*(π - 4) - {11}) = {7} * (({12} + {13}) + {14}*(π - 4) - {15}) = {5}" +
                    "{16}" + "{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(89),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        NomenclatureBracing.DisplayName(14),
                        NomenclatureBracing.DisplayName(6),
                        NomenclatureBracing.DisplayName(70),
                        NomenclatureBracing.DisplayName(11),
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(r_o, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b_sw, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = ({7} + {8}) + {9}*(π - 4) - {10} = ({11} + {12}) + {13}*(π - 4) - {14} = {5}" + "{15}" +
                    "{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(89),
                        NomenclatureBracing.DisplayName(14), NomenclatureBracing.DisplayName(6),
                        NomenclatureBracing.DisplayName(70), NomenclatureBracing.DisplayName(11),
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(r_o, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b_sw, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
        }
    }
}
