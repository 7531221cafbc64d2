/*
 * Computes the moment capacity of an end-plate connection as the sum of three
 * force-times-lever-arm terms, with the third term weighted by psi_r3, optionally scaled by a
 * times factor. Both Calc overloads evaluate the same sum, the shorter one as factor 1, and each
 * hands its inputs and result to WriteToLog only while logging is active. The trace cites SCNZ
 * X.D.3 and shows the symbolic form, the substituted values and the moment result. No state is
 * kept between calls.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using NZSConnectionDesign.NZS3404_1997;
    using SteelFrameConnectionElements;

    public class EqConnectionDesignMomentCapEP : EqEquation
    {
        #region Internals

        /// <summary>
        /// Parameters map in order onto the trace symbols: phiN_r1 and d_r1 onto N_rt and a_t,
        /// phiN_r2 and d_r2 onto N_rc and a_c, and psi_r3, phiN_r3 and d_r3 onto psi_p, V_rd and
        /// a_d.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiN_r1, double d_r1, double phiN_r2, double d_r2, double psi_r3, double phiN_r3, double d_r3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders: {7} is the factor, {8} to {14} the seven symbol names, {15} to
                // {21} the seven values formatted by data type with psi_r3 as a plain number, and
                // {22} the result as a moment.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9} + {10}*{11} + {12}*{13}*{14}) = {7} * ({15}*{16} + {17}*{18} + {19}*{20}*{21}) = {5}{22}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.M_ep_uw),
                        TimesFactor.ToSmartString(),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.N_rt),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.a_t),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.N_rc),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.a_c),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.psi_p),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.V_rd),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.a_d),
                        phiN_r1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_r1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        phiN_r2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_r2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        psi_r3.ToSmartString(),
                        phiN_r3.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_r3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "SCNZ X.D.3",
                    EQuationPriority.Low);
            }
            else
            {
                // Without the factor every index is one lower: names run {7} to {13}, values {14}
                // to {20} and the result {21}.
                AddEquationToLog(
                    "{6} = {7}*{8} + {9}*{10} + {11}*{12}*{13} = {14}*{15} + {16}*{17} + {18}*{19}*{20} = {5}{21}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.M_ep_uw),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.N_rt),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.a_t),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.N_rc),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.a_c),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.psi_p),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.V_rd),
                        NomenclatureBEP.DisplayName(ENomenclatureBEP.a_d),
                        phiN_r1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_r1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        phiN_r2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_r2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        psi_r3.ToSmartString(),
                        phiN_r3.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_r3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "SCNZ X.D.3",
                    EQuationPriority.Low);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double phiN_r1, double d_r1, double phiN_r2, double d_r2, double psi_r3, double phiN_r3, double d_r3)
        {
            // Example: phiN_r1 = 100, d_r1 = 0.3, phiN_r2 = 80, d_r2 = 0.2, psi_r3 = 0.5, phiN_r3
            // = 60, d_r3 = 0.1 give 30 + 16 + 3 = 49, and TimesFactor = 2 gives 98. Only the third
            // term is reduced by psi_r3; the first two count in full.
            double Result = TimesFactor * (phiN_r1 * d_r1 + phiN_r2 * d_r2 + psi_r3 * phiN_r3 * d_r3);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phiN_r1, d_r1, phiN_r2, d_r2, psi_r3, phiN_r3, d_r3, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        /// <returns></returns>
        public static double Calc(double phiN_r1, double d_r1, double phiN_r2, double d_r2, double psi_r3, double phiN_r3, double d_r3)
        {
            // Same sum without the factor; the trace is told the factor is 1.
            double Result = phiN_r1 * d_r1 + phiN_r2 * d_r2 + psi_r3 * phiN_r3 * d_r3;

            if (IsLogginActive())
                WriteToLog(1, phiN_r1, d_r1, phiN_r2, d_r2, psi_r3, phiN_r3, d_r3, Result);

            return Result;
        }
        #endregion
    }
}
