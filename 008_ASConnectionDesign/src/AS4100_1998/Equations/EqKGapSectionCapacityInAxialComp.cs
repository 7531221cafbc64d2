using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Axial compression capacity of a section: form factor times net area times yield stress.
    /// </summary>
    public class EqKGapSectionCapacityInAxialComp : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double k_f, double A_n, double f_y, double Result)
        {
            // k_f is printed without a data type, as a plain ratio, while area and stress carry
            // their units.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                  "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "N_kG", TimesFactor.ToSmartString(), "k_f", "A_n", "f_y", k_f.ToSmartString(), A_n.ToSmartString(DataType.SectionArea), f_y.ToSmartString(DataType.Stress), Result.ToSmartString(DataType.ReactionForce) },
                  "ASI DG26 Sec. 3.11.5",
                  EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "N_kG", "k_f", "A_n", "f_y", k_f.ToSmartString(), A_n.ToSmartString(DataType.SectionArea), f_y.ToSmartString(DataType.Stress), Result.ToSmartString(DataType.ReactionForce) },
                    "ASI DG26 Sec. 3.11.5",
                    EQuationPriority.Medium);
        }
        /// <param name="TimesFactor">-</param>
        /// <param name="k_f">effective area function between 0 and 1 [unity]</param>
        /// <param name="A_n">minimum cross-sectional area [dimension:SectionDimension^2]</param>
        /// <param name="f_y">[dimension:Pressure]</param>
        /// <returns>Architectural nomenclature - lich of B1 of a HSS tee truss: Axial Capacity of cross-section [dimension: ReactionForce]</returns>
        public static double Calc(double TimesFactor, double k_f, double A_n, double f_y)
        {
            // Example: k_f=0.9, A_n=2000 mm², f_y=350 MPa gives 0.9*2000*350 = 630000 N. k_f is
            // used as given, and nothing holds it between 0 and 1.
            double result = TimesFactor * (k_f * A_n * f_y);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_f, A_n, f_y, result);
            return result;
        }
        /// <param name="k_f">effective area function between 0 and 1 [unity]</param>
        /// <param name="A_n">minimum cross-sectional area [dimension:SectionDimension^2]</param>
        /// <param name="f_y">[dimension:Pressure]</param>
        /// <returns>Architectural nomenclature - lich of B1 of a HSS tee truss: Axial Capacity of cross-section [dimension: ReactionForce]</returns>
        public static double Calc(double k_f, double A_n, double f_y)
        {
            double result = k_f * A_n * f_y;
            // A factor of 1.0 is logged, matching the unscaled result.
            if (IsLogginActive()) WriteToLog(1.0, k_f, A_n, f_y, result);
            return result;
        }
    }
}
