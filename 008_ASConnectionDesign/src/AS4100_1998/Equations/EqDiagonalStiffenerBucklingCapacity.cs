/*
 * Computes a diagonal stiffener's buckling capacity as 0.9 times alpha_c, k_f, the effective area
 * A_s and the stress f_ys, optionally scaled by TimesFactor. When logging is active it writes the
 * worked equation to the log. The two Calc overloads share one formula. The one without
 * TimesFactor passes 1 to WriteToLog, and there MustApplyTimesFactor decides which of two formats
 * is written. The entry cites ASI DG12 p. 67 at low priority.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDiagonalStiffenerBucklingCapacity : EqEquation
    {
        #region Logging

        /// <summary>
        /// Six leading strings fill placeholders {0} to {5}, followed by display names for the
        /// symbols, then the formatted inputs and result. A_s is shown as an effective area, f_ys
        /// as a stress and the result as a force per length. The 0.90 factor is written literally
        /// in the format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_c, double k_f, double A_s, double f_ys, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.90*{8}*{9}*{10}*{11}) = {7} * (0.90*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(113),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(16),
                    Nomenclature.DisplayName(77),
                    Nomenclature.DisplayName(5),
                    Nomenclature.DisplayName(65),
                    alpha_c.ToSmartString(),
                    k_f.ToSmartString(),
                    A_s.ToSmartString(DataType.AnalDesEffectiveArea),
                    f_ys.ToSmartString(DataType.AnalDesStress),
                    Result.ToSmartString(DataType.AnalDesForcePerLength) },
                    "ASI DG12 p. 67", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.90*{7}*{8}*{9}*{10} = 0.90*{11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(113),
                    Nomenclature.DisplayName(16),
                    Nomenclature.DisplayName(77),
                    Nomenclature.DisplayName(5),
                    Nomenclature.DisplayName(65),
                    alpha_c.ToSmartString(),
                    k_f.ToSmartString(),
                    A_s.ToSmartString(DataType.AnalDesEffectiveArea),
                    f_ys.ToSmartString(DataType.AnalDesStress),
                    Result.ToSmartString(DataType.AnalDesForcePerLength) },
                    "ASI DG12 p. 67", EQuationPriority.Low);
        }

        #endregion

        /// <summary>
        /// ASI DG12 p. 67
        /// </summary>
        /// <param name="TimesFactor">Turns the result into this number of times the original result.</param>
        /// <param name="A_s">Effective area of diagonal stiffeners, according to AISC Seismic Design Manual 2ed Example II.5 usually taken as twice the cross-sectional area (mm^2)</param>
        /// <param name="f_ys">Equivalent stress in the diagonal stiffener design force divided by the effective area, reflecting combined compression and bending (MPa)</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double alpha_c, double k_f, double A_s, double f_ys)
        {
            // The product is linear in every input, so a zero in any factor gives zero. For
            // example alpha_c 0.9, k_f 1, A_s 2000 and f_ys 300 give 0.9*0.9*1*2000*300 = 486000.
            double Result = TimesFactor * (0.9 * alpha_c * k_f * A_s * f_ys);

            if (IsLogginActive())
                WriteToLog(TimesFactor, alpha_c, k_f, A_s, f_ys, Result);

            return Result;
        }

        public static double Calc(double alpha_c, double k_f, double A_s, double f_ys)
        {
            double Result = 0.9 * alpha_c * k_f * A_s * f_ys;

            if (IsLogginActive())
                WriteToLog(1, alpha_c, k_f, A_s, f_ys, Result);

            return Result;
        }

    }
}
