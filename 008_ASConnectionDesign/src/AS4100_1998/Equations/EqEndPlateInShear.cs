/*
 * Computes a force as phi * 0.5 * f_yi * t_i * 2.0 * d_i_ep, optionally scaled by a factor, and
 * logs the worked equation when logging is active. The 0.5 and 2.0 cancel, so the value equals phi
 * * f_yi * t_i * d_i_ep. Both constants stay in the arithmetic and in the logged text, so the log
 * matches the code term for term.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateInShear : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Stress, length and force values are formatted with their own data types, while phi and
        /// the factor are shown as plain reals.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, double d_i_ep, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(0.5*{9}*{10}*2.0*{11})) = {7} * ({12}*(0.5*{13}*{14}*2.0*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._462_V_c1_ep), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._412_phi), Nomenclature.DisplayName(Nomenclature._224_f_yi), Nomenclature.DisplayName(Nomenclature._584_t_i),  Nomenclature.DisplayName(Nomenclature._140_d_i_ep),
                    phi.ToSmartString(DataType.Real), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_i_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "DG4 Sec. 10.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*(0.5*{8}*{9}*2.0*{10}) = {11}*(0.5*{12}*{13}*2.0*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._462_V_c1_ep), Nomenclature.DisplayName(Nomenclature._412_phi), Nomenclature.DisplayName(Nomenclature._224_f_yi), Nomenclature.DisplayName(Nomenclature._584_t_i),  Nomenclature.DisplayName(Nomenclature._140_d_i_ep),
                    phi.ToSmartString(DataType.Real), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_i_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "DG4 Sec. 10.4", EQuationPriority.High);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i, double d_i_ep)
        {
            // Example: phi = 0.9, f_yi = 250, t_i = 10 and d_i_ep = 200 give 0.5 * 250 * 10 * 2 *
            // 200 = 500000. That times 0.9 is 450000, which is then multiplied by the factor.
            double Result = TimesFactor*(phi * (0.5 * f_yi  * t_i * 2.0 * d_i_ep));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yi, t_i, d_i_ep, Result);
            return Result;
        }

        public static double Calc(double phi, double f_yi, double t_i, double d_i_ep)
        {
            // Any zero input gives zero. Nothing rejects negative values, which give a negative
            // force.
            double Result = phi * (0.5 * f_yi * t_i * 2.0 * d_i_ep);
            if (IsLogginActive())
                WriteToLog(1.0, phi, f_yi, t_i, d_i_ep, Result);
            return Result;
        }
        #endregion
    }
}
