/*
 * Computes a distance as the smallest of half of s_g, s_p and five times d_f, with an optional
 * multiplying factor, and logs the worked equation when logging is active. It follows the
 * four-limit version of this calculation but has no e_b2 term, so the logged line and its
 * placeholder numbering are one entry shorter.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateDoubleSideSupportingColumnWebEbDistance : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// The factored form reuses placeholder 7 so the factor shows in both the symbolic and the
        /// numeric half of the line. Every other argument is used once, so the array order must
        /// follow the placeholder numbers exactly.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_g, double s_p, double d_f, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}/2, {9}, 5*{10})) = {7} * (min({11}/2, {12}, 5*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._171_e_b2_ep), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._539_s_g), Nomenclature.DisplayName(Nomenclature._547_s_p), Nomenclature.DisplayName(Nomenclature._137_d_f), 
                    s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.10.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = min({7}/2, {8}, 5*{9}) = min({10}/2, {11}, 5*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._171_e_b2_ep), Nomenclature.DisplayName(Nomenclature._539_s_g),
                    Nomenclature.DisplayName(Nomenclature._547_s_p), Nomenclature.DisplayName(Nomenclature._137_d_f), 
                    s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.10.2", EQuationPriority.Medium);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double s_g, double s_p, double d_f)
        {
            // Example: s_g = 90, s_p = 40 and d_f = 20 give min(45, 40, 100) = 40; a factor of 0.5
            // would return 20.
            double Result = TimesFactor * MathEx.Min(s_g/2.0, s_p, 5.0*d_f);
            if (IsLogginActive())
                WriteToLog(TimesFactor, s_g, s_p, d_f, Result);
            return Result;
        }

        public static double Calc(double s_g, double s_p, double d_f)
        {
            // Logs with a factor of 1.0, so the one WriteToLog serves both overloads and the
            // logged factor matches the unscaled result.
            double Result = MathEx.Min(s_g/2.0, s_p, 5.0*d_f);
            if (IsLogginActive())
                WriteToLog(1.0, s_g, s_p, d_f, Result);
            return Result;
        }
        #endregion
    }
}
