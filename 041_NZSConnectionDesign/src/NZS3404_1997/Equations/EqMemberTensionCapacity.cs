/*
 * Computes a member tension capacity as the smaller of a gross-section yield term and a
 * net-section fracture term, optionally scaled by a multiplier, and records the working in the
 * calculation log. Each Calc overload evaluates both candidates and takes the lesser through
 * MathEx.Min. Then, only while IsLogginActive is on, it passes every input and the result to
 * WriteToLog. The unscaled overload logs with 1.0, and MustApplyTimesFactor decides whether the
 * multiplier appears. The display names come from NomenclatureHSSMitredKnee.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberTensionCapacity : EqEquation
    {

        /// <summary>
        /// Writes the min(...) expression with both terms, so the log shows the two candidates
        /// rather than which one governed. Areas, stresses and the result each get their own unit
        /// format, and the result uses the Capacity_kN format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_g, double phi_m, double f_y, double k_t, double A_n, double f_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The scaled template puts the multiplier at {7}, symbol names at {6} and
                // {8}–{14}, values at {15}–{21} and the result at {22}. phi ({8} or {15}) is
                // reused in both terms, so it appears once in the array.
                AddEquationToLog(
                    "{6} = {7} * (min({8}*{9}*({10}*{11}), {8}*0.85*{12}*{13}*{14})) = {7} * (min({15}*{16}*({17}*{18}), {15}*0.85*{19}*{20}*{21})) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.Nt), // Tension Strength (N_t)
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat), //{7}
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.phi), // Strength Reduction Factor ({8})
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.A_g), // Gross Area (A_g)
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.phi_m), // Material Resistance Factor ({9})
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.f_y), // Yield Stress (f_y)
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.k_t), // Modification Factor for Bolt Holes ({12})
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.A_n), // Net Area (A_n)
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.f_u), // Ultimate Strength (f_u)


                        General.Core.DoubleExtension.ToSmartString(phi,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(A_g,General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(phi_m, General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(f_y, General.Core.DataType.Stress_MPa, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(k_t, General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(f_u, General.Core.DataType.Stress_MPa, "{2}[", "]{2}"),

                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Capacity_kN, "{2}[", "]{2}"), //Result
                    },
                    "Eq. 7.2.1, Eq. 7.2.2",
                    EQuationPriority.High);
            }
            else
            {
                // The unscaled template drops the multiplier, moving symbol names to {7}–{13},
                // values to {14}–{20} and the result to {21}.
                AddEquationToLog(
                    "{6} = min({7}*{8}*({9}*{10}), {7}*0.85*{11}*{12}*{13}) = min({14}*{15}*({16}*{17}), {14}*0.85*{18}*{19}*{20}) = {5}{21}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.Nt), // Tension Strength (N_t)
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.phi), // Strength Reduction Factor ({8})
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.A_g), // Gross Area (A_g)
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.phi_m), // Material Resistance Factor ({9})
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.f_y), // Yield Stress (f_y)
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.k_t), // Modification Factor for Bolt Holes ({12})
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.A_n), // Net Area (A_n)
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.f_u), // Ultimate Strength (f_u)


                        General.Core.DoubleExtension.ToSmartString(phi,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(A_g,General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(phi_m, General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(f_y, General.Core.DataType.Stress_MPa, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(k_t, General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(f_u, General.Core.DataType.Stress_MPa, "{2}[", "]{2}"),

                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Capacity_kN, "{2}[", "]{2}"), //Result
                    },
                    "Eq. 7.2.1, Eq. 7.2.2",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: phi = 0.9, A_g = 3000, phi_m = 1, f_y = 300, k_t = 1, A_n = 2560 and f_u = 430.
        /// The yield term is 0.9·3000·300 = 810000. The fracture term is 0.9·0.85·2560·430 =
        /// 842112. The yield term governs, giving 810000 before TimesFactor.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double phi,
            double A_g,
            double phi_m,
            double f_y,
            double k_t,
            double A_n,
            double f_u)
        {
            // The factor 0.85 is applied only to the fracture term. phi multiplies both terms, so
            // it does not change which one governs. TimesFactor scales the minimum after it is
            // chosen.
            var Result = TimesFactor * MathExtensions.MathEx.Min(
                        phi * A_g * (phi_m * f_y),
                        phi * 0.85 * k_t * A_n * f_u);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, A_g, phi_m, f_y, k_t, A_n, f_u, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled overload. Its arithmetic matches the scaled one with the multiplier fixed at 1.
        /// </summary>
        public static double Calc(
            double phi,
            double A_g,
            double phi_m,
            double f_y,
            double k_t,
            double A_n,
            double f_u)
        {
            // A negative A_n or k_t makes the fracture term negative, and then it is the one
            // selected.
            var Result = MathExtensions.MathEx.Min(
                        phi * A_g * (phi_m * f_y),
                        phi * 0.85 * k_t * A_n * f_u);

            if (IsLogginActive())
            {
                // Logs with 1.0 so the printed entry matches this unscaled result.
                WriteToLog(1.0, phi, A_g, phi_m, f_y, k_t, A_n, f_u, Result);
            }

            return Result;
        }
    }
}
