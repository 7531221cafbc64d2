/*
 * Computes a distance as the smallest of four limits (e_b2, half of s_g, s_p and five times d_f),
 * optionally scaled by a factor, and records the worked equation in the calculation log. Both Calc
 * overloads work out the result first. Only then, and only if logging is active, do they hand
 * every input and the result to WriteToLog, which picks one of two display forms according to
 * MustApplyTimesFactor. The log entry carries the section text and a medium priority.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateDoubleSideSupportingBeamWebEbDistance : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Builds the readable equation. Placeholders 0 to 5 take the six fixed tokens, and 6
        /// onward take the symbol names and then the formatted values, in the order the format
        /// string numbers them. Adding an input therefore means inserting both its name and its
        /// value at matching positions.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_b2, double s_g, double s_p, double d_f, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, {9}/2, {10}, 5*{11})) = {7} * (min({12}, {13}/2, {14}, 5*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._170_e_b2), TimesFactor.ToSmartString(DataType.Real), Nomenclature.DisplayName(Nomenclature._169_e_b2_ep), Nomenclature.DisplayName(Nomenclature._539_s_g),
                    Nomenclature.DisplayName(Nomenclature._547_s_p), Nomenclature.DisplayName(Nomenclature._137_d_f), e_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.10.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = min({7}, {8}/2, {9}, 5*{10}) = min({11}, {12}/2, {13}, 5*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._170_e_b2), Nomenclature.DisplayName(Nomenclature._169_e_b2_ep), Nomenclature.DisplayName(Nomenclature._539_s_g), Nomenclature.DisplayName(Nomenclature._547_s_p),
                    Nomenclature.DisplayName(Nomenclature._137_d_f), e_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.10.2", EQuationPriority.Medium);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double e_b2, double s_g, double s_p, double d_f)
        {
            // Example: e_b2 = 35, s_g = 90, s_p = 70 and d_f = 20 give min(35, 45, 70, 100) = 35,
            // which is then multiplied by the factor.
            double Result = TimesFactor * MathEx.Min(e_b2, s_g / 2.0, s_p, 5.0 * d_f);
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_b2, s_g, s_p, d_f, Result);
            return Result;
        }

        public static double Calc(double e_b2, double s_g, double s_p, double d_f)
        {
            double Result = MathEx.Min(e_b2, s_g / 2.0, s_p, 5.0 * d_f);
            if (IsLogginActive())
                WriteToLog(1.0, e_b2, s_g, s_p, d_f, Result);
            return Result;
        }
        #endregion
    }
}
