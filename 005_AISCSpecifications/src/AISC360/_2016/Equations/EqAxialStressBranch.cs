/*
 * Computes an axial stress as force over gross area, P/A_g, optionally multiplied by a factor, and
 * logs the equation when logging is active. Each Calc overload computes the value, passes that
 * same value to WriteToLog, and then returns it. Log entries carry an empty reference label and
 * medium priority.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqAxialStressBranch : EqEquation
    {
        /// <summary>
        /// Symbols are taken from the truss nomenclature table. Placeholders 0 to 5 are style
        /// tokens, and the bold style {5} wraps the result. When the factor is printed, {7} appears
        /// twice, so it shows in both the symbolic and the numeric form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double A_g,
                                       double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                         new[]{EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                                   EquationNomenclatureAISC360Truss.DisplayName(189),
                                                   TimesFactor.ToSmartString(),
                                                   EquationNomenclatureAISC360Truss.DisplayName(193),
                                                   EquationNomenclatureAISC360Truss.DisplayName(002),
                                                   P.ToSmartString(DataType.Force),
                                                   A_g.ToSmartString(DataType.Area),
                                                   Result.ToSmartString(DataType.Stress)}
                    , "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                         new[]{EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                                   EquationNomenclatureAISC360Truss.DisplayName(189),
                                                   EquationNomenclatureAISC360Truss.DisplayName(193),
                                                   EquationNomenclatureAISC360Truss.DisplayName(002),
                                                   P.ToSmartString(DataType.Force),
                                                   A_g.ToSmartString(DataType.Area),
                                                   Result.ToSmartString(DataType.Stress)}
                    , "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double P, double A_g)
        {
            // Example: P 100, A_g 20 and TimesFactor 2 give 2·(100/20) = 10. Under double
            // arithmetic, an A_g of zero gives an infinite or NaN value, not an exception.
            double result = TimesFactor * (P / A_g);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P, A_g, result);
            }
            return result;
        }
        
        public static double Calc(double P, double A_g)
        {
            double result = P / A_g;
            if (IsLogginActive())
            {
                // Logging the factor 1 lets one writer serve both overloads. The template used
                // still depends on MustApplyTimesFactor(1).
                WriteToLog(1, P, A_g, result);
            }
            return result;
        }
    }
}
