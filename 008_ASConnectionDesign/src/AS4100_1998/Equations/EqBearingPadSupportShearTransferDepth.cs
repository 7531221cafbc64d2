/*
 * Computes the bearing pad support shear transfer depth d_x as d_jbp plus e_b, optionally scaled
 * by a factor, and logs the working. The result is evaluated before logging, so the returned value
 * does not depend on whether the log is on. WriteToLog only formats text.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadSupportShearTransferDepth : EqEquation
    {
        /// <summary>
        /// The factored template has one more argument than the plain one, so the value indices
        /// shift: {10} to {12} here against {9} to {11} below. Both templates must stay aligned
        /// with the order of the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_jbp, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_x),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_e_b), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D9", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_x),
                    Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_e_b), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D9", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_jbp, double e_b)
        {
            // Example: a factor of 1.2, d_jbp of 100 and e_b of 50 give 1.2 * 150 = 180.
            double retValue = TimesFactor * (d_jbp + e_b);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_jbp, e_b, retValue);
            }
            return retValue;
        }

        public static double Calc(double d_jbp, double e_b)
        {
            // If e_b comes from EqBearingPadSupportShearEccentricity.Calc(d_jbp), the sum is 1.5
            // times d_jbp, so 100 + 50 = 150.
            double retValue = d_jbp + e_b;
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_jbp, e_b, retValue);
            }
            return retValue;
        }

    }
}
