/*
 * Computes a design moment capacity as the product of a capacity factor phi_s, a section modulus
 * Z_ex and a yield stress f_yt, optionally scaled by a times factor. Both Calc overloads return
 * that product and, only while logging is active, write a trace citing Cl. 5.2.1 with the symbols,
 * the substituted values and the moment result.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using NZSConnectionDesign.NZS3404_1997;
    using SteelFrameConnectionElements;

    public class EqConnectionDesignMomentCapacity : EqEquation
    {
        #region Internals

        /// <summary>
        /// Formats each value by its data type (section modulus, stress, moment) so the trace shows
        /// units; phi_s is printed as a plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_s, double Z_ex, double f_yt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureWelds.DisplayName(ENomenclatureWelds.M_uw),
                    TimesFactor.ToSmartString(),
                    NomenclatureWelds.DisplayName(ENomenclatureWelds.phi_s),
                    NomenclatureWelds.DisplayName(ENomenclatureWelds.Z_ex),
                    NomenclatureWelds.DisplayName(ENomenclatureWelds.f_yt),
                    phi_s.ToSmartString(),
                    Z_ex.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    f_yt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                },
                "Cl. 5.2.1",
                EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.M_uw),
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.phi_s),
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.Z_ex),
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.f_yt),
                        phi_s.ToSmartString(),
                        Z_ex.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        f_yt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "Cl. 5.2.1",
                    EQuationPriority.Medium);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_s, double Z_ex, double f_yt)
        {
            // Example: phi_s = 0.9, Z_ex = 1000 and f_yt = 0.3 give 270 in the matching moment
            // unit, and TimesFactor = 0.5 halves it to 135. Every input scales the result
            // linearly, so a zero in any of them gives zero capacity.
            double Result = TimesFactor * (phi_s * Z_ex * f_yt);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_s, Z_ex, f_yt, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        public static double Calc(double phi_s, double Z_ex, double f_yt)
        {
            // Same product without the factor; the trace is told the factor is 1.
            double Result = phi_s * Z_ex * f_yt;

            if (IsLogginActive())
                WriteToLog(1, phi_s, Z_ex, f_yt, Result);

            return Result;
        }
        #endregion
    }
}
