/*
 * Computes the weld length L across the bottom bearing pad as twice d_jbp plus the width b_w,
 * optionally multiplied by a factor, and logs the working. It shares the L symbol and the D7
 * reference with EqBearingPadWeldLength and adds b_w to that value. Calc evaluates the result
 * first and calls WriteToLog only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadWeldLengthAcrossBottomPad : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_jbp, double b_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole sum, not just the 2*d_jbp term, which matches
                // the parenthesised form used in Calc.
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_L),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_b_w), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), b_w.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_L),
                    Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_d_jbp), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_b_w), d_jbp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), b_w.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_jbp, double b_w)
        {
            // Example: a factor of 1.1, d_jbp of 150 and b_w of 80 give 1.1 * (300 + 80) = 418.
            double retValue = TimesFactor * (2.0 * d_jbp + b_w);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_jbp, b_w, retValue);
            }
            return retValue;
        }

        public static double Calc(double d_jbp, double b_w)
        {
            // Without a factor, d_jbp of 150 and b_w of 80 give 300 + 80 = 380. This overload logs
            // with 1.0, which leaves the value unchanged.
            double retValue = 2.0 * d_jbp + b_w;
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_jbp, b_w, retValue);
            }
            return retValue;
        }

    }
}
