/*
 * Computes the bearing pad minimum width b_bp from b_ibp, optionally scaled by a multiplying
 * factor, and records the working in the equation log. Both Calc overloads compute the value
 * first. Only then, if logging is active, do they hand the inputs and result to WriteToLog, which
 * picks one of two templates depending on MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadMinimumWidth : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed tokens that the template reaches by index, so {6}
        /// onward are the symbols and values. The result sits between two {5} tokens. Each
        /// formatted value carries a {2} in its bracketed prefix and suffix.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_ibp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_b_bp),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_b_ibp), b_ibp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_b_bp),
                    Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_b_ibp), b_ibp.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b_ibp)
        {
            double retValue = TimesFactor * (b_ibp);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_ibp, retValue);
            }
            return retValue;
        }

        /// <summary>
        /// Returns b_ibp unchanged, so 120 gives 120. It logs with a factor of 1.0, which leaves
        /// the value unchanged, and the choice of template is left to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double b_ibp)
        {
            double retValue = b_ibp;
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_ibp, retValue);
            }
            return retValue;
        }

    }
}
