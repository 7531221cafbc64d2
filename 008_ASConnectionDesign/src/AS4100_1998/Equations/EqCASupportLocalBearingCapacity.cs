/*
 * Computes the support's local bearing capacity as n_p times the smaller of a d_f-based limit and
 * an a_e2-based limit, both proportional to t_c times f_uc. Calc has a TimesFactor overload and a
 * plain one. Both compute first, then hand every input and the result to the private WriteToLog,
 * which renders the equation only while IsLogginActive is true. No unit conversion is done, so all
 * inputs must already be in consistent internal units.
 */
using General.Core;
using General.DataRepository;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Local bearing capacity of the support: the lesser of two per-unit limits, multiplied by n_p.
    /// </summary>
    public class EqCASupportLocalBearingCapacity : EqEquation
    {

        /// <summary>
        /// After the six style markers, the template slots hold, in order, the result symbol, the
        /// symbol names from Nomenclature.DisplayName, and then the formatted values. Adding an
        /// input means renumbering every later placeholder in both branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double d_f, double t_c, double f_uc, double a_e2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The min() in the template must list its terms in the same order as MathEx.Min in
                // Calc.
                AddEquationToLog("{6} = {7} * ({8}*min(2.88*{9}*{10}*{11}, 0.9*{12}*{10}*{11})) = {7} * ({13}*min(2.88*{14}*{15}*{16}, 0.9*{17}*{15}*{16})) = {5}{18}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(71),
                        TimesFactor.ToSmartString(DataType.Number),
                        Nomenclature.DisplayName(34),
                        Nomenclature.DisplayName(19),
                        Nomenclature.DisplayName(49),
                        Nomenclature.DisplayName(25),
                        Nomenclature.DisplayName(3),
                        n_p.ToSmartString(DataType.Number),
                        d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10, Sec 11.10", EQuationPriority.High);
            }
            else
            {
                // Without a factor the template drops the leading factor, so every index after {6}
                // is one lower than in the factor form, and the array keeps the same order minus
                // the factor entry.
                AddEquationToLog("{6} = {7}*min(2.88*{8}*{9}*{10}, 0.9*{11}*{9}*{10}) = {12}*min(2.88*{13}*{14}*{15}, 0.9*{16}*{14}*{15}) = {5}{17}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(71),
                        Nomenclature.DisplayName(34),
                        Nomenclature.DisplayName(19),
                        Nomenclature.DisplayName(49),
                        Nomenclature.DisplayName(25),
                        Nomenclature.DisplayName(3),
                        n_p.ToSmartString(DataType.Number),
                        d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10, Sec 11.10", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double n_p, double d_f, double t_c, double f_uc, double a_e2)
        {
            // Both limits share t_c * f_uc, so the smaller of 2.88*d_f and 0.9*a_e2 decides. For
            // d_f = 20 mm the a_e2 limit governs once a_e2 is below 64 mm. For example, n_p = 3,
            // d_f = 20, t_c = 8, f_uc = 430 and a_e2 = 58 give min(198144, 179568)*3 = 538704 N. A
            // negative a_e2 makes the result negative.
            var val = TimesFactor * (n_p * MathEx.Min(2.88 * d_f * t_c * f_uc, 0.9 * a_e2 * t_c * f_uc));

            // Logging runs after the value is fixed and only receives it, so turning logging off
            // leaves the result unchanged.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_p, d_f, t_c, f_uc, a_e2, val);
            }

            return val;
        }

        public static double Calc(double n_p, double d_f, double t_c, double f_uc, double a_e2)
        {
            // This gives the same value as the factor overload with TimesFactor = 1. The log call
            // passes 1d, and MustApplyTimesFactor then decides which template is written.
            var val = n_p * MathEx.Min(2.88 * d_f * t_c * f_uc, 0.9 * a_e2 * t_c * f_uc);

            if (IsLogginActive())
            {
                WriteToLog(1d, n_p, d_f, t_c, f_uc, a_e2, val);
            }

            return val;
        }

    }
}
