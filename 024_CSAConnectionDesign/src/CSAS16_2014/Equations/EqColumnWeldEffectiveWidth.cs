using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Evaluates the effective width of the column tension region that will resist tension forces applied by
    /// anchors that exert a pulling force on the column flanges.
    /// </summary>
    public class EqColumnWeldEffectiveWidth : EqEquation
    {
        /// <summary>
        /// The logged reference is AISC DG1 p. 35, the same source the L_anchor parameter is
        /// documented against, not a CSA clause. The result is shown under the effective bearing
        /// width symbol, which EqColumnWeldMaximumLoad also logs for its divisor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_anchor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.x_bl_bearing_effective),
                                     TimesFactor.ToSmartString(DataType.DblNumber0),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_anchor),
                                     L_anchor.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.DblLength, "{2}[", "]{2}")
                                 },
                                 "AISC DG1 p. 35", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.x_bl_bearing_effective),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_anchor),
                                     L_anchor.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.DblLength, "{2}[", "]{2}")
                                 },
                                 "AISC DG1 p. 35", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates the effective width of the column tension region that will resist tension forces applied
        /// by anchors that exert a pulling force on the column flanges.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="L_anchor">The effective cantilever length of the anchor as determined by
        /// AISC Design Guide 1 p. 35.</param>
        /// <returns>The effective width of the column tension region.</returns>
        public static double Calc(double TimesFactor, double L_anchor)
        {
            // Worked number: L_anchor = 75 gives 150, and TimesFactor = 2 gives 300. The width
            // grows linearly with the cantilever length; a zero or negative length passes straight
            // through to the result.
            double Result = TimesFactor * (2 * L_anchor);
            if (IsLogginActive()) WriteToLog(TimesFactor, L_anchor, Result);
            return Result;
        }

        /// <summary>
        /// Evaluates the effective width of the column tension region that will resist tension forces applied
        /// by anchors that exert a pulling force on the column flanges.
        /// </summary>
        /// <param name="L_anchor">The effective cantilever length of the anchor as determined by
        /// AISC Design Guide 1 p. 35.</param>
        /// <returns>The effective width of the column tension region.</returns>
        public static double Calc(double L_anchor)
        {
            // Logs with a factor of 1 so the report entry matches the factored overload called
            // with TimesFactor = 1.
            double Result = 2 * L_anchor;
            if (IsLogginActive()) WriteToLog(1, L_anchor, Result);
            return Result;
        }
    }
}
