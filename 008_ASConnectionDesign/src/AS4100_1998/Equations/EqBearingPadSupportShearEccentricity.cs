/*
 * Computes the bearing pad support shear eccentricity e_b as half of d_jbp, optionally multiplied
 * by a factor, and logs the working under the D9 reference. Calc does the arithmetic first. Only
 * when logging is active does it pass the inputs and result to WriteToLog, which writes either the
 * factored or the plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadSupportShearEccentricity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_jbp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Template indices {7} to {9} map to the factor, the d_jbp symbol and the d_jbp
                // value. The 0.5 here is literal display text and must be kept in step with the
                // 0.5 used in Calc.
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_e_b),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D9", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_e_b),
                    Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D9", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_jbp)
        {
            // Example: a factor of 2 and d_jbp of 100 give 2 * (0.5 * 100) = 100.
            double retValue = TimesFactor * (0.5 * d_jbp);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_jbp, retValue);
            }
            return retValue;
        }

        public static double Calc(double d_jbp)
        {
            // With d_jbp of 100 the result is 50. A negative d_jbp passes straight through as a
            // negative eccentricity.
            double retValue = 0.5 * d_jbp;
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_jbp, retValue);
            }
            return retValue;
        }

    }
}
