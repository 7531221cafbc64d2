/*
 * Computes a gusset moment as the absolute value of V_bUFM times (alpha_UFM minus alphaBar) plus
 * the absolute value of DELTAV times alpha_UFM, with an optional multiplier, and logs it with a
 * moment unit. Both Calc overloads share the arithmetic and one WriteToLog. WriteToLog runs only
 * when IsLogginActive() is true, and MustApplyTimesFactor selects whether the multiplier is shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetForceDistributionMb : EqEquation
    {
        /// <summary>
        /// Example: V_bUFM = 40 kN, alpha_UFM = 300 mm, alphaBar = 250 mm and DELTAV = 10 kN give
        /// |40*50| + |10*300| = 2000 + 3000 = 5000 kN·mm. A V_bUFM of -40 gives the same value.
        /// </summary>
        public static double Calc(double TimesFactor, double V_bUFM, double alpha_UFM, double alphaBar, double DELTAV)
        {
            double res;
            // Each product goes through Math.Abs separately, so the two contributions always add
            // and never cancel. Only a negative TimesFactor can make the result negative.
            res = TimesFactor * (Math.Abs(V_bUFM * (alpha_UFM - alphaBar)) + Math.Abs(DELTAV * alpha_UFM));

            if (IsLogginActive())
                WriteToLog(TimesFactor, V_bUFM, alpha_UFM, alphaBar, DELTAV, res);

            return res;
        }

        private static void WriteToLog(double TimesFactor, double V_bUFM, double alpha_UFM, double alphaBar, double DELTAV, double Result)
        {
            // {9} is reused because alpha_UFM appears in both terms. Display index 34 for V_bUFM
            // is the index Vb logs as its result, and 0 and 6 are the alpha_UFM and DELTAV indices
            // the sibling equations use.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (abs({8}*({9} - {10})) + abs({11}*{9})) = {7} * (abs({12}*({13} - {14})) + abs({15}*{13})) = {5}{16}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(22),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(34),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(1),
                    Nomenclature.DisplayName(6),
                    V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    alpha_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = abs({7}*({8} - {9})) + abs({10}*{8}) = abs({11}*({12} - {13})) + abs({14}*{12}) = {5}{15}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(22),
                    Nomenclature.DisplayName(34),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(1),
                    Nomenclature.DisplayName(6),
                    V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    alpha_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Unfactored form. Keep the Math.Abs placement identical to the factored overload and to
        /// both log templates.
        /// </summary>
        public static double Calc(double V_bUFM, double alpha_UFM, double alphaBar, double DELTAV)
        {
            double res;
            res = Math.Abs(V_bUFM * (alpha_UFM - alphaBar)) + Math.Abs(DELTAV * alpha_UFM);

            if (IsLogginActive())
                WriteToLog(1.0, V_bUFM, alpha_UFM, alphaBar, DELTAV, res);

            return res;
        }
    }
}
