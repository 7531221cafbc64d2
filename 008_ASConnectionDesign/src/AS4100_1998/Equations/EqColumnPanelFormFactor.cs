/*
 * Computes a form factor as effective shear area A_e over gross shear area A_g, optionally scaled
 * by a factor. The ratio is returned in every case. Only when IsLogginActive is true is it also
 * written to the equation log.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqColumnPanelFormFactor : EqEquation
    {
        /// <summary>
        /// Both areas print with the AreaDouble format inside the {2} unit token; the ratio itself
        /// is unitless and printed plain.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_e, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                "ColumnFormFactor", TimesFactor.ToSmartString(), "ColumnEffectiveShearArea", "ColumnGrossShearArea",
                A_e.ToSmartString(DataType.AreaDouble,"{2}[", "]{2}"), A_g.ToSmartString(DataType.AreaDouble, "{2}[", "]{2}"),
                Result.ToSmartString()}, "Sec. 6.2.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                "ColumnFormFactor",  "ColumnEffectiveShearArea", "ColumnGrossShearArea",
                A_e.ToSmartString(DataType.AreaDouble,"{2}[", "]{2}"), A_g.ToSmartString(DataType.AreaDouble, "{2}[", "]{2}"),
                Result.ToSmartString()}, "Sec. 6.2.2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_e, double A_g)
        {

            // Example: A_e = 2000 and A_g = 2500 give 0.8. Nothing checks A_g, so a zero gross
            // area yields infinity or NaN from double division rather than an exception.
            var K_f = TimesFactor * (A_e / A_g);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_e, A_g, K_f);
            }
            return K_f;
        }

        /// <summary>
        /// Factor-free overload; it passes 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(double A_e, double A_g)
        {
            var K_f = A_e / A_g;
            if (IsLogginActive())
            {
                WriteToLog(1, A_e, A_g, K_f);
            }
            return K_f;
        }
    }
}
