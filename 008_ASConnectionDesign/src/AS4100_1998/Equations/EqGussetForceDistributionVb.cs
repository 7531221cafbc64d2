/*
 * Computes a gusset force component as N times e_bUFM divided by r_UFM, minus DELTAV, with an
 * optional multiplier. The working is written to the equation log when logging is active.
 * WriteToLog chooses the template through MustApplyTimesFactor. The result is logged under display
 * index 34, the symbol the Mb equation uses for its V_bUFM input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetForceDistributionVb : EqEquation
    {
        /// <summary>
        /// Example: N = 100 kN, e_bUFM = 160 mm, r_UFM = 500 mm and DELTAV = 10 kN give 32 - 10 =
        /// 22 kN. A DELTAV above 32 kN makes the result negative; it is not clamped.
        /// </summary>
        public static double Calc(double TimesFactor, double N, double e_bUFM, double r_UFM, double DELTAV)
        {
            double res;
            // The multiplier scales the whole difference, DELTAV included, so a factor of 1.5 here
            // gives 33 kN rather than 38 kN.
            res = TimesFactor * (N * e_bUFM / r_UFM - DELTAV);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N, e_bUFM, r_UFM, DELTAV, res);

            return res;
        }

        private static void WriteToLog(double TimesFactor, double N, double e_bUFM, double r_UFM, double DELTAV, double Result)
        {
            // Display indices 25, 7, 26 and 6 are shared with the other gusset distribution
            // equations for N, e_bUFM, r_UFM and DELTAV.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} - {11}) = {7} * ({12}*{13}/{14} - {15}) = {5}{16}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(34),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(7),
                    Nomenclature.DisplayName(26),
                    Nomenclature.DisplayName(6),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    e_bUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}*{8}/{9} - {10} = {11}*{12}/{13} - {14} = {5}{15}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(34),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(7),
                    Nomenclature.DisplayName(26),
                    Nomenclature.DisplayName(6),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    e_bUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Unfactored form. The subtraction of DELTAV must match the factored overload and the "-
        /// {…}" in both templates.
        /// </summary>
        public static double Calc(double N, double e_bUFM, double r_UFM, double DELTAV)
        {
            double res;
            res = N * e_bUFM / r_UFM - DELTAV;

            if (IsLogginActive())
                WriteToLog(1.0, N, e_bUFM, r_UFM, DELTAV, res);

            return res;
        }
    }
}
