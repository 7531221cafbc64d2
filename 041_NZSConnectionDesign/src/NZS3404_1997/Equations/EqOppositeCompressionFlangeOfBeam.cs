using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// According to Cl. 12.9.5.3.1 of NZS 3404.
    /// </summary>
    public class EqOppositeCompressionFlangeOfBeam : EqEquation
    {
        /// <summary>
        /// The result is logged as DataType.Length under the twc symbol, because an area divided by
        /// a sum of thicknesses gives a length. The unfactored template omits the factor slot, so
        /// its indices sit one lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phioms, double A_fb, double t_fb, double t_fc, double t_ep, double t_wf, double f_yb, double f_yc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9})/({10} + 5.0*{11} + 2.0*{12} + 2.0*{13})*({14}/{15})) = {7} * (({16}*{17})/({18} + 5.0*{19} + 2.0*{20} + 2.0*{21})*({22}/{23})) = {5}{24}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.twc),
                                    TimesFactor.ToSmartString(DataType.Dimensionless),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.phi),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Afb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfc),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tep),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tf),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyc),
                                    phioms.ToSmartString(DataType.Dimensionless),
                                    A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    f_yb.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    f_yc.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Cl. 12.9.5.3.1", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8})/({9} + 5.0*{10} + 2.0*{11} + 2.0*{12})*({13}/{14}) = ({15}*{16})/({17} + 5.0*{18} + 2.0*{19} + 2.0*{20})*({21}/{22}) = {5}{23}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.twc),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.phi),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Afb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfc),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tep),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tf),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fyc),
                                    phioms.ToSmartString(DataType.Dimensionless),
                                    A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    f_yb.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    f_yc.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Cl. 12.9.5.3.1", EQuationPriority.High );
            }
        }
        /// <summary>
        /// Nominal Force on the Opposite Compression Flange of the Beam
        /// </summary>
        /// <param name="TimesFactor">A times factor which is mulitplied with.</param>
        /// <param name="phioms">The displacement factor.</param>
        /// <param name="A_fb">The cross-sectional area of flange of the beam [mm].</param>
        /// <param name="t_fb">The thickness of the flange of the beam [mm].</param>
        /// <param name="t_fc">The thickness of the flange of the column [mm].</param>
        /// <param name="t_ep">The thickness of the end plate [mm].</param>
        /// <param name="t_wf">The web thickness of the column [mm].</param>
        /// <param name="f_yb">The design yielding stress of the beam [MPa].</param>
        /// <param name="f_yc">The design yielding stress of the column [MPa].</param>
        /// <returns>The nominal force on the opposite compression flange.</returns>
        public static Double Calc(Double TimesFactor, double phioms, double A_fb, double t_fb, double t_fc, double t_ep, double t_wf, double f_yb, double f_yc)
        {
            // C# evaluates a/b*c as (a/b)*c, so f_yb/f_yc scales the whole quotient instead of
            // dividing the denominator. Take phioms = 1, A_fb = 3200 mm², t_fb = 16, t_fc = 20,
            // t_ep = 25 and t_wf = 10 mm. The denominator is 16 + 100 + 50 + 20 = 186 mm, and
            // 3200/186 ≈ 17.2 mm. With f_yb = 300 and f_yc = 350 MPa this becomes ≈ 14.7 mm. Since
            // the arithmetic is double, a zero denominator or f_yc = 0 gives infinity or NaN
            // rather than an exception.
            Double Result = TimesFactor * ((phioms * A_fb) / (t_fb + 5 * t_fc + 2 * t_ep + 2 * t_wf) * (f_yb / f_yc));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phioms, A_fb, t_fb, t_fc, t_ep, t_wf, f_yb, f_yc, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Force on the Opposite Compression Flange of the Beam
        /// </summary>
        /// <param name="phioms">The displacement factor.</param>
        /// <param name="A_fb">The cross-sectional area of flange of the beam [mm].</param>
        /// <param name="t_fb">The thickness of the flange of the beam [mm].</param>
        /// <param name="t_fc">The thickness of the flange of the column [mm].</param>
        /// <param name="t_ep">The thickness of the end plate [mm].</param>
        /// <param name="t_wf">The web thickness of the column [mm].</param>
        /// <param name="f_yb">The design yielding stress of the beam [MPa].</param>
        /// <param name="f_yc">The design yielding stress of the column [MPa].</param>
        /// <returns>The nominal force on the opposite compression flange.</returns>
        public static Double Calc(double phioms, double A_fb, double t_fb, double t_fc, double t_ep, double t_wf, double f_yb, double f_yc)
        {
            // Same expression without TimesFactor; keep the two in step when either changes.
            Double Result = (phioms * A_fb) / (t_fb + 5 * t_fc + 2 * t_ep + 2 * t_wf) * (f_yb / f_yc);

            if (IsLogginActive())
            {
                WriteToLog(1, phioms, A_fb, t_fb, t_fc, t_ep, t_wf, f_yb, f_yc, Result);
            }

            return Result;
        }
    }
}
