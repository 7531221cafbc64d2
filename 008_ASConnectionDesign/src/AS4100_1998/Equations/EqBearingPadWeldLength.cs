/*
 * Computes the bearing pad weld length L as twice d_jbp, optionally multiplied by a factor, and
 * writes the working to the equation log under the D7 reference. Each Calc computes the value
 * first and then calls WriteToLog only if logging is active, so the log call never changes the
 * returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadWeldLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_jbp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 2 in both templates is display text only and must be kept in step
                // with the 2.0 used in Calc.
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_L),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_L),
                    Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_jbp)
        {
            // Example: a factor of 1.1 and d_jbp of 150 give 1.1 * 300 = 330.
            double retValue = TimesFactor * (2.0 * d_jbp);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_jbp, retValue);
            }
            return retValue;
        }

        public static double Calc(double d_jbp)
        {
            // With d_jbp of 150 the weld length is 300.
            double retValue = 2.0 * d_jbp;
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_jbp, retValue);
            }
            return retValue;
        }

    }
}
