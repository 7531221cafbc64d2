/*
 * Computes a shear-lag beta factor: 1.4 - 0.076*(w_s/t)*(f_y/f_u)*(b_s/L_c), capped above by
 * (f_u*gamma_M0)/(f_y*gamma_M1), then floored at 0.7, optionally scaled by TimesFactor. Both Calc
 * overloads evaluate this clamp through MathEx, then log through WriteToLog when IsLogginActive is
 * true, under clause 6.3.3 at medium priority. The result is formatted without a DataType because
 * the expression is a ratio of like quantities.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBetFactorForShearLagAnglesChannelsAndWideFlange : EqEquation
    {
        /// <summary>
        /// Both templates reuse {10} and {11} (the f_y and f_u names) in the reduction term and
        /// again, in swapped positions, in the upper bound. The same holds for {18} and {19} in the
        /// numeric half, so reordering the array would corrupt both terms.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double w_s, double t, double f_y, double f_u, double b_s, double L_c, double gamma_M0, double gamma_M1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Max(Min(1.4 - 0.076*({8}/{9})*({10}/{11})*({12}/{13}), ({11}*{14})/({10}*{15})), 0.7)) = {7} * (Max(Min(1.4 - 0.076*({16}/{17})*({18}/{19})*({20}/{21}), ({19}*{22})/({18}*{23})), 0.7)) = {5}{24}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Result_BetaFactor), TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Width_CleatAngle), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Thickness), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_YieldStress), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_UltimateStress), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Width_ConnDJBolted), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Connecting_Length), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Resistance_Factor), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_rupture_strength), w_s.ToSmartString(DataType.LENGTH), t.ToSmartString(DataType.LENGTH), f_y.ToSmartString(DataType.STRESS), f_u.ToSmartString(DataType.STRESS), b_s.ToSmartString(DataType.LENGTH), L_c.ToSmartString(DataType.LENGTH), gamma_M0.ToSmartString(), gamma_M1.ToSmartString(), Result.ToSmartString()
                }, "Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
                AddEquationToLog(
                    "{6} = Max(Min(1.4 - 0.076*({7}/{8})*({9}/{10})*({11}/{12}), ({10}*{13})/({9}*{14})), 0.7) = Max(Min(1.4 - 0.076*({15}/{16})*({17}/{18})*({19}/{20}), ({18}*{21})/({17}*{22})), 0.7) = {5}{23}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Result_BetaFactor), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Width_CleatAngle), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Thickness), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_YieldStress), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_UltimateStress), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Width_ConnDJBolted), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Connecting_Length), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Resistance_Factor), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_rupture_strength), w_s.ToSmartString(DataType.LENGTH), t.ToSmartString(DataType.LENGTH), f_y.ToSmartString(DataType.STRESS), f_u.ToSmartString(DataType.STRESS), b_s.ToSmartString(DataType.LENGTH), L_c.ToSmartString(DataType.LENGTH), gamma_M0.ToSmartString(), gamma_M1.ToSmartString(), Result.ToSmartString() }, "Cl. 6.3.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double w_s, double t, double f_y, double f_u, double b_s, double L_c, double gamma_M0, double gamma_M1)
        {
            // The 0.7 floor is applied after the cap, so a cap below 0.7 still yields 0.7.
            // TimesFactor multiplies after clamping, so the factored value can leave that range.
            // Example: w_s = 60, t = 8, f_y = 250, f_u = 410, b_s = 100, L_c = 200, gamma_M0 =
            // 1.1, gamma_M1 = 1.25 gives 1.4 - 0.174 ≈ 1.226. The cap is 451 / 312.5 ≈ 1.443, so
            // the result is ≈ 1.226.
            var Result = TimesFactor * MathEx.Max(MathEx.Min(1.4 - 0.076 * (w_s / t) * (f_y / f_u) * (b_s / L_c), f_u * gamma_M0 / (f_y * gamma_M1)), 0.7);
            if (IsLogginActive())
                WriteToLog(TimesFactor, w_s, t, f_y, f_u, b_s, L_c, gamma_M0, gamma_M1, Result);

            return Result;
        }

        public static double Calc(double w_s, double t, double f_y, double f_u, double b_s, double L_c, double gamma_M0, double gamma_M1)
        {
            // With the same stresses but w_s/t = 20 and b_s/L_c = 1, the reduction is 1.4 - 0.927
            // ≈ 0.473. That is under the floor, so the result becomes exactly 0.7.
            var Result = MathEx.Max(MathEx.Min(1.4 - 0.076 * (w_s / t) * (f_y / f_u) * (b_s / L_c), f_u * gamma_M0 / (f_y * gamma_M1)), 0.7);
            if (IsLogginActive())
                WriteToLog(1, w_s, t, f_y, f_u, b_s, L_c, gamma_M0, gamma_M1, Result);

            return Result;
        }
    }
}
