/*
 * Combines longitudinal and transversal weld strengths per unit length into one strength. It takes
 * the larger of their plain sum and the weighted sum of 0.85 times the longitudinal plus 1.5 times
 * the transversal, and logs the working as Eq. J2-9. Both Calc overloads compute, log only when
 * logging is active, and return. The factored overload scales the chosen maximum.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqLongitudinalAndTransversalWeldCapacitySimple : EqEquation
    {
        #region Logg
        /// <summary>
        /// Both layouts format the two inputs and the result as kips per inch. Placeholders 8 and
        /// 9, or 7 and 8 without the factor, each appear twice because the symbols repeat inside
        /// the max.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmegaR_wl, double PhiOmegaR_wt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                   "{6} = {7} * (max({8} + {9}, 0.85*{8} + 1.5*{9})) = {7} * (max({10} + {11}, 0.85*{10} + 1.5*{11})) = {5}{12}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(595),
                    EquationNomenclatureAISC360.DisplayName(596),
                    PhiOmegaR_wl.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}"),
                    PhiOmegaR_wt.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}")
                   }, "Eq. J2-9");
            else
                AddEquationToLog(
                   "{6} = max({7} + {8}, 0.85*{7} + 1.5*{8}) = max({9} + {10}, 0.85*{9} + 1.5*{10}) = {5}{11}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(595),
                    EquationNomenclatureAISC360.DisplayName(596),
                    PhiOmegaR_wl.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}"),
                    PhiOmegaR_wt.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}")
                   }, "Eq. J2-9");
        }
        #endregion

        public static double Calc(double TimesFactor, double PhiOmegaR_wl, double PhiOmegaR_wt)
        {
            // The weighted sum wins when the transversal strength exceeds 0.3 times the
            // longitudinal. Example: 10 and 6 kip/in give max(16, 8.5 + 9 = 17.5) = 17.5, which is
            // then multiplied by the factor.
            double result = TimesFactor * MathEx.Max(PhiOmegaR_wl + PhiOmegaR_wt, 0.85 * PhiOmegaR_wl + 1.5 * PhiOmegaR_wt);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmegaR_wl, PhiOmegaR_wt, result);
            return result;
        }

        public static double Calc(double PhiOmegaR_wl, double PhiOmegaR_wt)
        {
            // With a zero transversal strength and a positive longitudinal strength, the plain sum
            // is returned, because it exceeds 0.85 of the longitudinal.
            double result = MathEx.Max(PhiOmegaR_wl + PhiOmegaR_wt, 0.85 * PhiOmegaR_wl + 1.5 * PhiOmegaR_wt);
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmegaR_wl, PhiOmegaR_wt, result);
            return result;
        }
    }
}
