/*
 * Computes a chord punching shear capacity as phi·0.58·phi_m·f_y0·π·d_i·t_0·k_a divided by the
 * sine of theta_i in degrees, optionally scaled by a multiplier. Both Calc overloads evaluate the
 * same product and, when the inherited logging check is on, pass every input and the result to
 * WriteToLog. WriteToLog writes the formula once with symbol names and once with values. The class
 * holds no fields, so each result depends only on its arguments.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqKGapCHSChordPunchingShearCap : EqEquation
    {
        /// <summary>
        /// Chooses between two templates: one that repeats the multiplier as {7} on both the
        /// symbolic and the numeric side, and one without it. In each template, array entries from
        /// index 6 onward fill the placeholders in order: result symbol, symbol names, values,
        /// result. Inserting or removing an entry therefore shifts every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y0, double d_i,
            double t_0, double k_a, double theta_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {8} to {14} are symbol names and {15} to {21} their values. The strength
                // and the two lengths are formatted with their data type inside {2}[ ... ]{2}, and
                // the result, formatted as a force, sits between {5} markers.
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.58*({9}*{10})*π*{11}*{12}*{13}/SinDeg({14})) = {7} * ({15}*0.58*({16}*{17})*π*{18}*{19}*{20}/SinDeg({21})) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.N_ps), TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.phi),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.phi_m),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.f_y0),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_i),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.t_0),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.k_a),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.theta_i), phi.ToSmartString(),
                        phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Force_Strength, "{2}[", "]{2}"), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_a.ToSmartString(), theta_i.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG26 Sec. 3.11.4", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier every index drops by one: names are {7} to {13}, values
                // {14} to {20} and the result {21}.
                AddEquationToLog(
                    "{6} = {7}*0.58*({8}*{9})*π*{10}*{11}*{12}/SinDeg({13}) = {14}*0.58*({15}*{16})*π*{17}*{18}*{19}/SinDeg({20}) = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.N_ps),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.phi),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.phi_m),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.f_y0),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_i),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.t_0),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.k_a),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.theta_i), phi.ToSmartString(),
                        phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Force_Strength, "{2}[", "]{2}"), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_a.ToSmartString(), theta_i.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG26 Sec. 3.11.4", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// theta_i is in degrees and the formula divides by its sine, so the angle must keep that
        /// sine away from zero. Example with factor 1: phi 0.9, phi_m 1, f_y0 350, d_i 100, t_0 5,
        /// k_a 1 and theta_i 90 give 0.9·0.58·350·π·100·5 ≈ 286,985 in whatever consistent units
        /// the inputs use.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y0, double d_i, double t_0,
            double k_a, double theta_i)
        {
            // The multiplier scales the whole product, so the logged result already includes it.
            var value = TimesFactor * (phi * 0.58 * (phi_m * f_y0) * System.Math.PI * d_i * t_0 * k_a / MathEx.SinDeg(theta_i));
            // Logging runs after the value is computed and does not alter it.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, phi_m, f_y0, d_i, t_0, k_a, theta_i, value);
            return value;
        }

        /// <summary>
        /// Same formula without a multiplier. It logs with a factor of 1, so MustApplyTimesFactor's
        /// answer for 1 decides which template is shown.
        /// </summary>
        public static double Calc(double phi, double phi_m, double f_y0, double d_i, double t_0, double k_a,
            double theta_i)
        {
            var value = phi * 0.58 * (phi_m * f_y0) * System.Math.PI * d_i * t_0 * k_a / MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                WriteToLog(1, phi, phi_m, f_y0, d_i, t_0, k_a, theta_i, value);
            return value;
        }
    }
}
