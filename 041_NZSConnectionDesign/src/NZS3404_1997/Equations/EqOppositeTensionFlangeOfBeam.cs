using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// According to Cl. 12.9.5.3.1 of NZS 3404.
    /// </summary>
    public class EqOppositeTensionFlangeOfBeam : EqEquation
    {
        /// <summary>
        /// The result is logged as DataType.Length under the tfc symbol, since the square root of
        /// an area gives a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_fb, double f_yb, double f_yc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.54*({8}*{9}/{10}){1}(1/2){1}) = {7} * (0.54*({11}*{12}/{13}){1}(1/2){1}) = {5}{14}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfc),
                                    TimesFactor.ToSmartString(DataType.Dimensionless),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Afb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyc),
                                    A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                    f_yb.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    f_yc.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Cl. 12.9.5.3.1", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog("{6} = 0.54*({7}*{8}/{9}){1}(1/2){1} = 0.54*({10}*{11}/{12}){1}(1/2){1} = {5}{13}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfc),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Afb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyc),
                                    A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                    f_yb.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    f_yc.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Cl. 12.9.5.3.1", EQuationPriority.High );
            }
        }
        /// <summary>
        /// Nominal Force on the Opposite Tension Flange of the Beam
        /// </summary>
        /// <param name="TimesFactor">A times factor which is mulitplied with.</param>
        /// <param name="A_fb">The cross-sectional area of flange of the beam [mm].</param>
        /// <param name="f_yb">Design yield capacity of the beam flange [MPa].</param>
        /// <param name="f_yc">Design yield capacity of the column [MPa].</param>
        /// <returns>Nominal tension capacity of the opposite beam flange [kN].</returns>
        public static Double Calc(Double TimesFactor, double A_fb, double f_yb, double f_yc)
        {
            // A_fb = 3200 mm² with f_yb = f_yc gives 0.54·√3200 ≈ 30.5 mm. With f_yb = 300 and
            // f_yc = 350 MPa it gives 0.54·√2743 ≈ 28.3 mm. The yield ratio sits under the root,
            // so doubling it multiplies the result by √2. A negative product makes Math.Pow return
            // NaN, and f_yc = 0 gives infinity.
            Double Result = TimesFactor * (0.54 * Math.Pow(A_fb * f_yb / f_yc, 0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_fb, f_yb, f_yc, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Force on the Opposite Tension Flange of the Beam
        /// </summary>
        /// <param name="A_fb">The cross-sectional area of flange of the beam [mm].</param>
        /// <param name="f_yb">Design yield capacity of the beam flange [MPa].</param>
        /// <param name="f_yc">Design yield capacity of the column [MPa].</param>
        /// <returns>Nominal tension capacity of the opposite beam flange [kN].</returns>
        public static Double Calc(double A_fb, double f_yb, double f_yc)
        {
            // Same expression without TimesFactor; keep the two in step when either changes.
            Double Result = 0.54 * Math.Pow(A_fb * f_yb / f_yc, 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1, A_fb, f_yb, f_yc, Result);
            }

            return Result;
        }
    }
}
