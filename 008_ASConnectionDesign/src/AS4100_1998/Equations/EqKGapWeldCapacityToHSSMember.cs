using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld capacity of one branch to the chord: effective weld length times design strength per
    /// unit length.
    /// </summary>
    public class EqKGapWeldCapacityToHSSMember : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_wi, double phi_v_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                  "{6} = {7} * ({8}*({9})) = {7} * ({10}*({11})) = {5}{12}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "Nw_i", TimesFactor.ToSmartString(), "phi_v_w", "L_w",L_wi.ToSmartString(DataType.Dimensioned), phi_v_w.ToSmartString(DataType.Pressure), Result.ToSmartString(DataType.ReactionForce) },
                  "ASI DG26 Sec. 3.11.6",
                  EQuationPriority.Medium);
            else
                AddEquationToLog(
                  "{6} = {7}*({8}) = {9}*({10}) = {5}{11}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "Nw_i", "phi_v_w", "L_w", L_wi.ToSmartString(DataType.Dimensioned), phi_v_w.ToSmartString(DataType.Pressure), Result.ToSmartString(DataType.ReactionForce) },
                  "ASI DG26 Sec. 3.11.6",
                  EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">-</param>
        /// <param name="L_wi">effective length of the wall side weld of the branch [dimension:SectionDimension]</param>
        /// <param name="phi_v_w">design shear strength of the weld / mm [dimension:Pressure]</param>
        /// <returns>Architectural nomenclature - K-truss, HSS-RHS-SHS: Weld capacity of the HSS-web to chord [dimension: ReactionForce]</returns>
        public static double Calc(double TimesFactor, double L_wi, double phi_v_w)
        {
            // Example: L_wi=400 mm and phi_v_w=1.2 kN/mm give 480 kN. A zero or negative length
            // passes straight through as zero or negative capacity.
            double result =  TimesFactor * (L_wi * phi_v_w);
            // Logging runs after the value is fixed and cannot change it.
            if (IsLogginActive()) WriteToLog(TimesFactor, L_wi, phi_v_w, result);
            return result;
        }
        /// <param name="L_wi">effective length of the wall side weld of the branch [dimension:SectionDimension]</param>
        /// <param name="phi_v_w">design shear strength of the weld / mm [dimension:Pressure]</param>
        /// <returns>Architectural nomenclature - K-truss, HSS-RHS-SHS: Weld capacity of the HSS-web to chord [dimension: ReactionForce]</returns>
        public static double Calc(double L_wi, double phi_v_w)
        {
            double result = L_wi * phi_v_w;
            // A factor of 1.0 is logged, matching the unscaled result.
            if (IsLogginActive()) WriteToLog(1.0, L_wi, phi_v_w, result);
            return result;
        }
    }
}
