/*
 * Computes a gusset force component as N times e_cUFM divided by r_UFM, with an optional
 * multiplier, and writes the symbolic and numeric working to the equation log. The factored and
 * unfactored Calc overloads share one private WriteToLog. Logging happens only when
 * IsLogginActive() is true, and MustApplyTimesFactor decides whether the multiplier appears in the
 * logged text.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetForceDistributionHc : EqEquation
    {
        /// <summary>
        /// Example: N = 100 kN, e_cUFM = 150 mm and r_UFM = 500 mm give 30 kN, and TimesFactor 2
        /// gives 60 kN. A negative e_cUFM flips the sign of the result, and a zero r_UFM gives
        /// infinity or NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double N, double e_cUFM, double r_UFM)
        {
            double res;
            res = TimesFactor * (N * e_cUFM / r_UFM);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N, e_cUFM, r_UFM, res);

            return res;
        }

        private static void WriteToLog(double TimesFactor, double N, double e_cUFM, double r_UFM, double Result)
        {
            // Display index 8 for e_cUFM and 26 for r_UFM match the indices the R equation uses
            // for the same quantities, so the log reads consistently across equations.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(15),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(8),
                    Nomenclature.DisplayName(26),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    e_cUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(15),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(8),
                    Nomenclature.DisplayName(26),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    e_cUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Same expression as the factored overload. The 1.0 passed to WriteToLog keeps the logged
        /// factor neutral.
        /// </summary>
        public static double Calc(double N, double e_cUFM, double r_UFM)
        {
            double res;
            res = N * e_cUFM / r_UFM;

            if (IsLogginActive())
                WriteToLog(1.0, N, e_cUFM, r_UFM, res);

            return res;
        }
    }
}
