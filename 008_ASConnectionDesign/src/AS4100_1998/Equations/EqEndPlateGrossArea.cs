/*
 * Computes an area as (a_e1_ep + (n_p - 1) * s_p) * t_i, optionally multiplied by a factor, and
 * writes the worked equation to the calculation log with high priority. Each Calc overload
 * computes the result before checking whether logging is active, so the returned value never
 * depends on logging. n_p is a double and is not checked, so fractional or zero counts pass
 * straight through.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateGrossArea : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// n_p is formatted as a plain real number, the other inputs as lengths and the result as
        /// an area, so each value shows in the log with its own unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1_ep, double n_p, double s_p, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._31_A_eg), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._9_a_e1_ep), Nomenclature.DisplayName(Nomenclature._393_n_p), Nomenclature.DisplayName(Nomenclature._547_s_p), Nomenclature.DisplayName(Nomenclature._584_t_i),
                    a_e1_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Real), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "DG4 Sec. 10.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._31_A_eg), Nomenclature.DisplayName(Nomenclature._9_a_e1_ep), Nomenclature.DisplayName(Nomenclature._393_n_p),
                    Nomenclature.DisplayName(Nomenclature._547_s_p), Nomenclature.DisplayName(Nomenclature._584_t_i),
                    a_e1_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Real), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "DG4 Sec. 10.4", EQuationPriority.High);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double a_e1_ep, double n_p, double s_p, double t_i)
        {
            // Example: a_e1_ep = 40, n_p = 3, s_p = 70 and t_i = 10 give (40 + 2 * 70) * 10 =
            // 1800. With n_p = 1 the spacing term drops out, giving 40 * 10 = 400, and with n_p =
            // 0 s_p is subtracted instead.
            double Result = TimesFactor * ((a_e1_ep + (n_p - 1.0) * s_p) * t_i);
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e1_ep, n_p, s_p, t_i, Result);
            return Result;
        }

        public static double Calc(double a_e1_ep, double n_p, double s_p, double t_i)
        {
            double Result = (a_e1_ep + (n_p - 1.0) * s_p) * t_i;
            if (IsLogginActive())
                WriteToLog(1.0, a_e1_ep, n_p, s_p, t_i, Result);
            return Result;
        }
        #endregion
    }
}
