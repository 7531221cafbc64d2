/*
 * Gives the bearing resistance of a whole bolt group through packing by multiplying the
 * single-bolt resistance by the bolt count n as well as by beta_p and beta_Lf. It uses the same
 * display-name keys as the single-bolt cover-splice equation for the shared inputs, and for the
 * same inputs its result is n times that equation's result. Logging is optional and follows the
 * computation.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Bearing resistance of the bolt group through packing in a long cover splice: beta_p * beta_Lf * n * F_b,Rd.
    /// </summary>
    public class EqDesignBoltGroupBearingResistanceInCoverSplice : EqEquation
    {
        /// <summary>
        /// n is an int, so it is logged with Convert.ToString rather than ToSmartString and gets no
        /// unit or data-type formatting. Its name and value each take one slot, which puts the
        /// result at {16} in the scaled template and {15} in the plain one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_p, double beta_Lf, int n, double F_bRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_bRd_group_ps"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName("beta_p"), Nomenclature.DisplayName("beta_Lf"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("F_b_Rd"), beta_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta_Lf.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Convert.ToString(n), F_bRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 3.8, 3.6.1(12)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_bRd_group_ps"), 
                        Nomenclature.DisplayName("beta_p"), Nomenclature.DisplayName("beta_Lf"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("F_b_Rd"), beta_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta_Lf.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Convert.ToString(n), F_bRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 3.8, 3.6.1(12)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The int n is widened to double in the product. n = 0 gives zero and a negative n gives a
        /// negative resistance, with no check on either.
        /// </summary>
        public static double Calc(double TimesFactor, double beta_p, double beta_Lf, int n, double F_bRd)
        {
            // For example, 0.9 * 0.95 * 4 * 100000 N = 342000 N.
            double result = TimesFactor * (beta_p * beta_Lf * n * F_bRd);
            if (IsLogginActive()) WriteToLog(TimesFactor, beta_p, beta_Lf, n, F_bRd, result);
            return result;
        }

        /// <summary>
        /// Same product without the factor, logged with a factor of 1.
        /// </summary>
        public static double Calc(double beta_p, double beta_Lf, int n, double F_bRd)
        {
            double result = beta_p * beta_Lf * n * F_bRd;
            if (IsLogginActive()) WriteToLog(1, beta_p, beta_Lf, n, F_bRd, result);
            return result;
        }
    }
}
