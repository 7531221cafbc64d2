/*
 * Computes a gusset force component as N times alpha_UFM divided by r_UFM, optionally scaled by a
 * multiplier, and records the working in the equation log. Both Calc overloads evaluate the same
 * expression and hand the inputs and result to WriteToLog only when IsLogginActive() is true.
 * WriteToLog then uses MustApplyTimesFactor to choose between a template that shows the multiplier
 * and one that omits it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetForceDistributionHb : EqEquation
    {
        /// <summary>
        /// Example: N = 100 kN, alpha_UFM = 300 mm and r_UFM = 500 mm give 100*300/500 = 60 kN, and
        /// TimesFactor 1.5 scales that to 90 kN. A zero r_UFM is not trapped: the double division
        /// yields infinity, or NaN when N*alpha_UFM is also zero.
        /// </summary>
        public static double Calc(double TimesFactor, double N, double alpha_UFM, double r_UFM)
        {
            double res;
            res = TimesFactor * (N * alpha_UFM / r_UFM);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N, alpha_UFM, r_UFM, res);

            return res;
        }

        private static void WriteToLog(double TimesFactor, double N, double alpha_UFM, double r_UFM, double Result)
        {
            // The six fixed marker strings fill slots {0} to {5}, so symbols start at {6}. {7}
            // appears twice so the factor shows in both the symbolic and the numeric line. Display
            // index 26 for r_UFM is the same index the R equation logs as its result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(14),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(26),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    alpha_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(14),
                    Nomenclature.DisplayName(25),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(26),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    alpha_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Passes 1.0 to WriteToLog so the logged result equals the unscaled value. This
        /// expression, the factored overload and both templates must be changed together.
        /// </summary>
        public static double Calc(double N, double alpha_UFM, double r_UFM)
        {
            double res;
            res = N * alpha_UFM / r_UFM;

            if (IsLogginActive())
                WriteToLog(1.0, N, alpha_UFM, r_UFM, res);

            return res;
        }
    }
}
