/*
 * Computes the Case B block-shear area multiplied by a count n_con: n_con * (a_e1 + (n_p - 1)*s_p
 * - (n_p - 0.5)*d_h) * t_p, with an optional extra factor. Each Calc overload evaluates the
 * expression itself. When IsLogginActive is true, it sends inputs and result to WriteToLog, which
 * writes the symbolic form, the substituted form and the result as one log entry. The overload
 * without a factor logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// Block shear failure of angle near the bolted end with all of the net section through the leg connected to the support and containing bolts subject to block shear. Caused by a = n_con * [e_1 + [n_p - 1] s_p - [n_p - 0.5] d_h] (page 66, design guide 1)
    public class EqBlockShearAnvTensionCaseC : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} take the six fixed tokens, {6} the result symbol, then the symbol names
        /// and the values in the order they appear in the template. The same index is reused where
        /// a symbol occurs twice: n_p appears in both the (n_p - 1) and the (n_p - 0.5) terms.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
        {
            // In the factored branch, {7} is the factor value and appears in both halves of the
            // line. This shifts the symbol and value indices up by one compared with the else
            // branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9} + ({10} - 1)*{11} - ({10} - 0.5)*{12})*{13})" +
                    " = {7} * ({14}*({15} + ({16} - 1)*{17} - ({16} - 0.5)*{18})*{19})" +
                    " = {5}{20}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(38),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(368),
                        Nomenclature.DisplayName(8),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(593),
                        n_con.ToSmartString(DataType.Unitless),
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
                    "{6} = {7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12}" +
                    " = {13}*({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})*{18}" +
                    " = {5}{19}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(38),
                        Nomenclature.DisplayName(368),
                        Nomenclature.DisplayName(8),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(593),
                        n_con.ToSmartString(DataType.Unitless),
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
        public static double Calc(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
        {
            // n_con multiplies the whole single-leg area. With a_e1 35, n_p 3, s_p 70, d_h 22, t_p
            // 10 the bracket is 120, giving 1200 per unit. With n_con 2 the result is 2400. An
            // n_con of 0 gives 0, and nothing stops a negative bracket from passing through.
            double Result = TimesFactor * (n_con * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p);

            // Logging is a side effect only. The returned value is the same whether or not a log
            // entry is written.
            if (IsLogginActive())
                WriteToLog(TimesFactor, n_con, a_e1, n_p, s_p, d_h, t_p, Result);
            return Result;
        }
        /// <summary>
        /// Same expression without the multiplier. It does not delegate to the factored overload,
        /// so both bodies must be kept in step.
        /// </summary>
        public static double Calc(double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
        {
            double Result = n_con * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p;

            if (IsLogginActive())
                WriteToLog(1, n_con, a_e1, n_p, s_p, d_h, t_p, Result);
            return Result;
        }
    }
}
