using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Axial tension capacity of a section. It takes the lower of gross-section yielding and
    /// fracture of the net section, where fracture is reduced by 0.85 and the shear lag factor.
    /// </summary>
    public class EqKGapSectionCapacityInAxialTens : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_g, double f_y, double k_t, double A_n, double f_u, double Result)
        {
            // The 0.85 is written into both templates as literal text. A change to the constant in
            // Calc must be repeated here, or the log will no longer match the result.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                  "{6} = {7} * (Min({8}*{9}, 0.85*{10}*{11}*{12})) = {7} * (Min({13}*{14}, 0.85*{15}*{16}*{17})) = {5}{18}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "T_kG", TimesFactor.ToSmartString(), "A_g", "f_y", "k_t", "A_n", "f_u", A_g.ToSmartString(DataType.SectionArea), f_y.ToSmartString(DataType.Stress), k_t.ToSmartString(), A_n.ToSmartString(DataType.SectionArea), f_u.ToSmartString(DataType.Stress), Result.ToSmartString(DataType.ReactionForce) },
                  "ASI DG26 Sec. 3.11.5",
                  EQuationPriority.Medium);
            else
                AddEquationToLog(
                  "{6} = Min({7}*{8}, 0.85*{9}*{10}*{11}) = Min({12}*{13}, 0.85*{14}*{15}*{16}) = {5}{17}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "T_kG", "A_g", "f_y", "k_t", "A_n", "f_u", A_g.ToSmartString(DataType.SectionArea), f_y.ToSmartString(DataType.Stress), k_t.ToSmartString(), A_n.ToSmartString(DataType.SectionArea), f_u.ToSmartString(DataType.Stress), Result.ToSmartString(DataType.ReactionForce) },
                  "ASI DG26 Sec. 3.11.5",
                  EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">-</param>
        /// <param name="A_g">gross cross-section area [dimension:SectionDimension^2]</param>
        /// <param name="f_y">[dimension:Pressure]</param>
        /// <param name="k_t">shear lag factor between 0 and 1 [unity]</param>
        /// <param name="A_n">net cross-section area [dimension:SectionDimension^2]</param>
        /// <param name="f_u">[dimension:Pressure]</param>
        /// <returns>Architectural nomenclature - lich of B1 of a HSS tee truss: Tensile Capacity of cross-section [dimension: ReactionForce]</returns>
        public static double Calc(double TimesFactor, double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            // Example: A_g=2000, f_y=350 gives 700000; k_t=1, A_n=1800, f_u=450 gives 0.85*810000
            // = 688500. Fracture governs at 688500 N. The factor scales the chosen minimum, not
            // each term.
            double result = TimesFactor * MathEx.Min(new[] { A_g * f_y, 0.85 * k_t * A_n * f_u });
            if (IsLogginActive()) WriteToLog(TimesFactor, A_g, f_y, k_t, A_n, f_u, result);
            return result;
        }
        /// <param name="A_g">gross cross-section area [dimension:SectionDimension^2]</param>
        /// <param name="f_y">[dimension:Pressure]</param>
        /// <param name="k_t">shear lag factor between 0 and 1 [unity]</param>
        /// <param name="A_n">net cross-section area [dimension:SectionDimension^2]</param>
        /// <param name="f_u">[dimension:Pressure]</param>
        /// <returns>Architectural nomenclature - lich of B1 of a HSS tee truss: Tensile Capacity of cross-section [dimension: ReactionForce]</returns>
        public static double Calc(double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            double result = MathEx.Min(new[] { A_g * f_y, 0.85 * k_t * A_n * f_u });
            // A factor of 1.0 is logged, matching the unscaled result.
            if (IsLogginActive()) WriteToLog(1.0, A_g, f_y, k_t, A_n, f_u, result);
            return result;
        }
    }
}
