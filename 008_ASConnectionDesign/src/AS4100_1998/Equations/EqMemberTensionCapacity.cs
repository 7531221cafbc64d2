/*
 * Computes a tension capacity as the smaller of the gross-section term phi*A_g*(phi_m*f_y) and the
 * net-section term phi*0.85*k_t*A_n*f_u, with an optional multiplier. Each Calc overload computes
 * the result first. Only when IsLogginActive is true does it pass every input and the result to
 * WriteToLog, which writes one of two templates chosen by MustApplyTimesFactor. In the log, areas
 * carry the Area data type, stresses carry Stress and the result carries Force.
 */
using System;

using General.Core;

using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Capacity of tension member
    /// </summary>
    /// <param name="phi">capacity reduction factor</param>
    /// <param name="A_g">gross area</param>
    /// <param name="phi_m">material factor</param>
    /// <param name="f_y">yield stress</param>
    /// <param name="A_n">effective net area</param>
    /// <param name="f_u">ultimate stress</param>
    public class EqMemberTensionCapacity : EqEquation
    {
        /// <summary>
        /// The seven display names fill the placeholders in formula order: phi, A_g, phi_m, f_y,
        /// k_t, A_n, f_u. Their values follow in the same order, and the result comes last. Adding
        /// an input therefore means renumbering every later placeholder in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi,
            double A_g, double phi_m, double f_y, double k_t,
            double A_n, double f_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8}*{9}*({10}*{11}), {8}*0.85*{12}*{13}*{14})) = {7} * (min({15}*{16}*({17}*{18}), {15}*0.85*{19}*{20}*{21})) = {5}{22}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(5),
                        TimesFactor.ToSmartString(),
                        NomenclatureHSSMitredKnee.DisplayName(21), NomenclatureHSSMitredKnee.DisplayName(16),
                        NomenclatureHSSMitredKnee.DisplayName(9), NomenclatureHSSMitredKnee.DisplayName(10),
                        NomenclatureHSSMitredKnee.DisplayName(17), NomenclatureHSSMitredKnee.DisplayName(15),
						NomenclatureHSSMitredKnee.DisplayName(18),

						phi.ToSmartString(), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), phi_m.ToSmartString(),
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), k_t.ToSmartString(), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                        "DG25 Sec. 3.11.3",
					EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, {7} holds the first symbol name instead of the factor, so
                // every index here is one lower than in the scaled template.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = min({7}*{8}*({9}*{10}), {7}*0.85*{11}*{12}*{13}) = min({14}*{15}*({16}*{17}), {14}*0.85*{18}*{19}*{20}) = {5}{21}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(5),
                    NomenclatureHSSMitredKnee.DisplayName(21), NomenclatureHSSMitredKnee.DisplayName(16),
                        NomenclatureHSSMitredKnee.DisplayName(9), NomenclatureHSSMitredKnee.DisplayName(10),
                        NomenclatureHSSMitredKnee.DisplayName(17), NomenclatureHSSMitredKnee.DisplayName(15),
                        NomenclatureHSSMitredKnee.DisplayName(18),

						phi.ToSmartString(), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), phi_m.ToSmartString(),
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), k_t.ToSmartString(), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                        "DG25 Sec. 3.11.3",
					EQuationPriority.Medium);
            }

        }

        public static double Calc(double TimesFactor, double phi, double A_g, double phi_m, double f_y, double k_t, double A_n, double f_u)
        {
            // Example: phi 0.9, A_g 1000, phi_m 1 and f_y 300 give a gross term of 270000. With
            // k_t 1, A_n 900 and f_u 430, the net term is 0.9*0.85*900*430 = 296055, so the gross
            // term governs. The factor scales only the chosen minimum.
            var Result = TimesFactor * MathEx.Min(phi * A_g * (phi_m * f_y), phi * 0.85 * k_t * A_n * f_u);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, A_g, phi_m, f_y, k_t, A_n, f_u, Result);
            }
            return Result;
        }

        /// <summary>
        /// Uses the same expression without the factor. The log receives 1 as the factor, so it
        /// takes the same branch test as a scaled call with factor 1.
        /// </summary>
        public static double Calc(double phi, double A_g, double phi_m, double f_y, double k_t, double A_n, double f_u)
        {
            var Result = MathEx.Min(phi * A_g * (phi_m * f_y), phi * 0.85 * k_t * A_n * f_u);
            if (IsLogginActive())
            {
                WriteToLog(1, phi, A_g, phi_m, f_y, k_t, A_n, f_u, Result);
            }
            return Result;
        }
    }
}
