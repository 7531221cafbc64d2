using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Calculates the maximum load that can be applied to the weld of the base plate of a column.
    /// </summary>
    public class EqColumnWeldMaximumLoad : EqEquation
    {
        /// <summary>
        /// The result is formatted as force per length. T_anchor is shown under the total anchor
        /// tension per row symbol, and b_eff under the same effective width symbol that
        /// EqColumnWeldEffectiveWidth logs for its result. An empty clause reference is passed, so
        /// no reference accompanies this entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double T_anchor, double b_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_c_weld_tension_anchors),
                                     TimesFactor.ToSmartString(DataType.DblNumber0),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.T_anchor_total_per_row),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.x_bl_bearing_effective),
                                     T_anchor.ToSmartString(DataType.DblForce, "{2}[", "]{2}"),
                                     b_eff.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.DblForcePerLength, "{2}[", "]{2}")
                                 },
                                 "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_c_weld_tension_anchors),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.T_anchor_total_per_row),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.x_bl_bearing_effective),
                                     T_anchor.ToSmartString(DataType.DblForce, "{2}[", "]{2}"),
                                     b_eff.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.DblForcePerLength, "{2}[", "]{2}")
                                 },
                                 "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates the maximum load that can be applied to the weld of the base plate of a column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="T_anchor">Tensile force applied by anchors.</param>
        /// <param name="b_eff">Effective width of column tension region.</param>
        /// <returns>Maximum load that can be applied to the weld along the flanges of the column.</returns>
        public static double Calc(double TimesFactor, double T_anchor, double b_eff)
        {
            // Worked number: T_anchor = 120000 and b_eff = 150 give 800, or N/mm with force in N
            // and length in mm; TimesFactor = 2 gives 1600. If b_eff = 0 the result is infinity,
            // or NaN when T_anchor is also zero, because double division does not throw.
            double Result = TimesFactor * (T_anchor / b_eff);
            if (IsLogginActive()) WriteToLog(TimesFactor, T_anchor, b_eff, Result);
            return Result;
        }

        /// <summary>
        /// Evaluates the maximum load that can be applied to the weld of the base plate of a column.
        /// </summary>
        /// <param name="T_anchor">Tensile force applied by anchors.</param>
        /// <param name="b_eff">Effective width of column tension region.</param>
        /// <returns>Maximum load that can be applied to the weld along the flanges of the column.</returns>
        public static double Calc(double T_anchor, double b_eff)
        {
            // Same quotient without the multiplier. Because b_eff is the divisor, a wider tension
            // region lowers the load per unit length on the weld.
            double Result = T_anchor / b_eff;
            if (IsLogginActive()) WriteToLog(1, T_anchor, b_eff, Result);
            return Result;
        }
    }
}
