/*
 * Takes the governing design shear capacity as the smaller of two capacities, phi_V_gsb and
 * phi_V_ww, optionally scaled by a times factor. Both Calc overloads return that minimum and, only
 * while logging is active, write a trace citing Cl. 9.7.3 with the Min expression, the substituted
 * values and the force result.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;
    using NZSConnectionDesign.NZS3404_1997;
    using SteelFrameConnectionElements;

    public class EqConnectionDesignShearCapacity : EqEquation
    {
        #region Internals

        /// <summary>
        /// The factored and plain trace lines differ only in the leading factor term and the
        /// one-position shift of every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_gsb, double phi_V_ww, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.V_uw),
                        TimesFactor.ToSmartString(),
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.phi_V_gsb),
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.phi_V_ww),
                        phi_V_gsb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        phi_V_ww.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Cl. 9.7.3",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.V_uw),
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.phi_V_gsb),
                        NomenclatureWelds.DisplayName(ENomenclatureWelds.phi_V_ww),
                        phi_V_gsb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        phi_V_ww.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Cl. 9.7.3",
                    EQuationPriority.Medium);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double phi_V_gsb, double phi_V_ww)
        {
            // The factor is applied after taking the minimum, so it scales whichever capacity
            // governs. Example: phi_V_gsb = 250, phi_V_ww = 180 and TimesFactor = 0.5 give 0.5 *
            // 180 = 90.
            double Result = TimesFactor * MathEx.Min(phi_V_gsb, phi_V_ww);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_V_gsb, phi_V_ww, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        /// <returns></returns>
        public static double Calc(double phi_V_gsb, double phi_V_ww)
        {
            // When both capacities are equal the result is that shared value, whichever input is
            // picked.
            double Result = MathEx.Min(phi_V_gsb, phi_V_ww);

            if (IsLogginActive())
                WriteToLog(1, phi_V_gsb, phi_V_ww, Result);

            return Result;
        }
        #endregion
    }
}
