/*
 * Computes the block-shear area (a_e1 + (n_p - 1)*s_p - (n_p - 0.5)*d_h) * t_p, optionally
 * multiplied by a factor, and records the working in the equation log. Both Calc overloads
 * evaluate the expression directly. Each passes its inputs and result to WriteToLog only when
 * IsLogginActive reports logging on. The overload without a factor passes 1 to WriteToLog, so the
 * logged line matches its unscaled result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// Block shear failure of angle near the bolted end with part of the net section through the leg connected back to the support and containing bolts subject to block shear. Causes a = e_1 + [n_p - 1] s_p - [n_p - 0.5] d_h (page 66, design guide 1)
    public class EqBlockShearAnvTensionCaseB : EqEquation
    {
        /// <summary>
        /// Builds a three-part log line: the symbolic form, the same form with values substituted,
        /// then the result between two {5} tokens. The array fills the template slots in order. The
        /// six fixed tokens take {0} to {5}, and the symbol names and then the values follow.
        /// Adding or reordering a term means shifting the template indices and the array entries
        /// together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
        {
            // The factored branch prints TimesFactor as {7} in both the symbolic and the numeric
            // part, so every later index is one higher than in the unfactored branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12})" +
                    " = {7} * (({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17})" +
                    " = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(38),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(8),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(593),
                        a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = ({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11}" +
                    " = ({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16}" +
                    " = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(38),
                        Nomenclature.DisplayName(8),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(593),
                        a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double a_e1, double n_p, double s_p, double d_h, double t_p)
        {
            // Worked example: a_e1 35, n_p 3, s_p 70, d_h 22, t_p 10 gives (35 + 2*70 - 2.5*22) *
            // 10 = (35 + 140 - 55) * 10 = 1200. The bracket is not clamped, so it can come out
            // negative. With n_p 1 it reduces to a_e1 - 0.5*d_h.
            double Result = TimesFactor * ((a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p);

            // The result is computed whether or not logging is on. Logging only adds a record and
            // never changes the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e1, n_p, s_p, d_h, t_p, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It repeats the formula instead of calling the factored overload, so any
        /// change to the expression has to be made in both.
        /// </summary>
        public static double Calc(double a_e1, double n_p, double s_p, double d_h, double t_p)
        {
            double Result = (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p;

            if (IsLogginActive())
                WriteToLog(1, a_e1, n_p, s_p, d_h, t_p, Result);
            return Result;
        }
    }
}
