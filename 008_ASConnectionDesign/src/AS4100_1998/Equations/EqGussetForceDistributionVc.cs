/*
 * Computes a gusset force component as N times beta_UFM divided by r_UFM, plus DELTAV, with an
 * optional multiplier, and logs the working when logging is active. DELTAV enters with the
 * opposite sign to Vb, so with a factor of 1 the two results sum to N*(e_bUFM + beta_UFM)/r_UFM.
 * Both Calc overloads share WriteToLog, which picks its template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetForceDistributionVc : EqEquation
    {
        /// <summary>
        /// Example: N = 100 kN, beta_UFM = 200 mm, r_UFM = 500 mm and DELTAV = 10 kN give 40 + 10 =
        /// 50 kN. With a TimesFactor of 2 the result is 100 kN, because DELTAV is scaled too.
        /// </summary>
        public static double Calc(double TimesFactor, double N, double beta_UFM, double r_UFM, double DELTAV)
        {
            double res;
            // A zero r_UFM is not guarded; the division yields infinity or NaN before DELTAV is
            // added.
            res = TimesFactor * (N * beta_UFM / r_UFM + DELTAV);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N, beta_UFM, r_UFM, DELTAV, res);

            return res;
        }

        private static void WriteToLog(double TimesFactor, double N, double beta_UFM, double r_UFM, double DELTAV, double Result)
        {
            // Display index 2 for beta_UFM matches the one the R equation uses, and the result is
            // logged under index 35.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} + {11}) = {7} * ({12}*{13}/{14} + {15}) = {5}{16}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(35),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(26),
                    Nomenclature.DisplayName(6),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    beta_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}*{8}/{9} + {10} = {11}*{12}/{13} + {14} = {5}{15}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(35),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(26),
                    Nomenclature.DisplayName(6),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    beta_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Unfactored form. It passes 1.0 so the logged value equals the returned force.
        /// </summary>
        public static double Calc(double N, double beta_UFM, double r_UFM, double DELTAV)
        {
            double res;
            res = N * beta_UFM / r_UFM + DELTAV;

            if (IsLogginActive())
                WriteToLog(1.0, N, beta_UFM, r_UFM, DELTAV, res);

            return res;
        }
    }
}
