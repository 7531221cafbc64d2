/*
 * Computes the horizontal stiffener area needed opposite a beam's compression flange. The formula
 * starts from the beam flange area, scaled by a reduction factor and by the ratio of beam to
 * stiffener yield strength. It then subtracts the capacity of the column web over an effective
 * length built from several plate thicknesses, scaled by the ratio of column to stiffener yield
 * strength. Each Calc overload computes the value first and, when IsLogginActive is true, passes
 * every input and the result to WriteToLog. WriteToLog writes a two-part equation line, symbols
 * then numbers, through AddEquationToLog, using a factor template when MustApplyTimesFactor asks
 * for one.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{   
    /// <summary>
    /// Calculates the required Horizontal stiffener area on the opposite flange of the connected beam.
    /// </summary>
    /// <key>phi_{oms} * A_{fb} * (f_{y,b}/f_{y,s}) - t_{wc} * (t_{fb} + 5*t_{fc} + 2*t_{ep} + 2*t_{wf})*(f_{y,c}/f_{y,s})</key>
    /// <remarks>NZS3404-1997 Cl. 12.9.5.3.1</remarks>
    /// <symbol>A_{fci} / A_{fb}</symbol>
    public class EqRequiredStiffenerAreaForOppositeCompFlangeOfBeam : EqEquation
    {

        #region Equation

        /// <summary>
        /// Receives the finished result along with all ten inputs. It only formats text, so the
        /// logged value always equals the returned one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phioms, double A_fb, double f_yb, double f_ys, double t_wc, double t_fb, double t_fc, double t_ep, double t_wf, double f_yc, double Result)
        {
            // The inherited MustApplyTimesFactor chooses whether the leading factor is shown.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is the area label and 7 the factor. Indices 8 to 17 are the labels for
                // phioms through f_yc, 18 to 27 the matching values and 28 the result. The
                // stiffener yield strength is referenced twice, at {11} and {21}, because it
                // divides both terms. The values 5.0 and 2.0 are written literally into the text.
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10}/{11}) - {12}*({13} + 5.0*{14} + 2.0*{15} + 2.0*{16})*({17}/{11})) = {7} * ({18}*{19}*({20}/{21}) - {22}*({23} + 5.0*{24} + 2.0*{25} + 2.0*{26})*({27}/{21})) = {5}{28}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.StiffenerAreaWall),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.StiffReductionFactorConnectedSides),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.AreaBeamFlange),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.YieldStrengthConnBeam),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.YieldStrengthStiffener),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessColumnWeb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessOppositeBeamFlange),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessColumnFlange),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessEndPlate),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessReinforcmentPlate),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.YieldStrengthColumn),
                                    phioms.ToSmartString(),
                                    A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                    f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                    "Cl. 12.9.5.3.1",
                                    EQuationPriority.High);
            }
            else
            {
                // Same order as the factored template without the factor, so labels sit at 7 to
                // 16, values at 17 to 26 and the result at 27. f_ys appears at {10} and {20}.
                // phioms is formatted without a unit because it is a plain factor.
                AddEquationToLog("{6} = {7}*{8}*({9}/{10}) - {11}*({12} + 5.0*{13} + 2.0*{14} + 2.0*{15})*({16}/{10}) = {17}*{18}*({19}/{20}) - {21}*({22} + 5.0*{23} + 2.0*{24} + 2.0*{25})*({26}/{20}) = {5}{27}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.StiffenerAreaWall),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.StiffReductionFactorConnectedSides),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.AreaBeamFlange),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.YieldStrengthConnBeam),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.YieldStrengthStiffener),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessColumnWeb),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessOppositeBeamFlange),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessColumnFlange),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessEndPlate),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessReinforcmentPlate),
                                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.YieldStrengthColumn),
                                    phioms.ToSmartString(),
                                    A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                    f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                    "Cl. 12.9.5.3.1",
                                    EQuationPriority.High);

            }
        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <param name="phioms">
        /// Measurement: Unitless. Reduction factor for the conditions on both sides.
        /// </param>
        /// <param name="A_fb">
        /// Measurement: Area, [m²]. Area of the beam flange.
        /// </param>
        /// <param name="f_yb">
        /// Measurement: Stress, [Pa]. Beam yield strength.
        /// </param>
        /// <param name="f_ys">
        /// Measurement: Stress, [Pa]. Stiffener yield strength.
        /// </param>
        /// <param name="t_wc">
        /// Measurement: Thickness, [m]. Thickness of the column web.
        /// </param>
        /// <param name="t_fb">
        /// Measurement: Thickness, [m]. Flange thickness of the connected beam.
        /// </param>
        /// <param name="t_fc">
        /// Measurement: Thickness, [m]. Flange thickness of the column.
        /// </param>
        /// <param name="t_ep">
        /// Measurement: Thickness, [m]. Thickness of the endplate.
        /// </param>
        /// <param name="t_wf">
        /// Measurement: Thickness, [m]. Thickness of the reinforcement plate.
        /// </param>
        /// <param name="f_yc">
        /// Measurement: Stress, [Pa]. Column yield strength.
        /// </param>
        /// <returns>
        /// Measurement: Area, [m²]. Required Horizontal stiffener area on the opposite flange of the beam.
        /// </returns>
        public static double Calc(double TimesFactor, double phioms, double A_fb, double f_yb, double f_ys, double t_wc, double t_fb, double t_fc, double t_ep, double t_wf, double f_yc)
        {
            // Example: phioms = 1, A_fb = 2000, all yields 300, t_wc = 10, t_fb = 15, t_fc = 20,
            // t_ep = 25, t_wf = 0. The first term is 2000. The bracket is 15 + 100 + 50 + 0 = 165,
            // so the second term is 10 * 165 = 1650, leaving 350. The stresses appear only as
            // ratios, so they just need a common unit. The area and thickness products must share
            // a length unit. A negative result is returned as is.
            var Result = TimesFactor * ((phioms * A_fb * (f_yb / f_ys)) - (t_wc * ((t_fb) + (5 * t_fc) + (2 * t_ep) + (2 * t_wf)) * (f_yc / f_ys)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phioms, A_fb, f_yb, f_ys, t_wc, t_fb, t_fc, t_ep, t_wf, f_yc, Result);
            }
            return Result;
        }

        public static double Calc(double phioms, double A_fb, double f_yb, double f_ys, double t_wc, double t_fb, double t_fc, double t_ep, double t_wf, double f_yc)
        {
            // Same formula with an implied factor of 1. f_ys = 0 is not caught and produces an
            // infinite or NaN double.
            var Result = ((phioms * A_fb * (f_yb / f_ys)) - (t_wc * ((t_fb) + (5 * t_fc) + (2 * t_ep) + (2 * t_wf)) * (f_yc / f_ys)));

            if (IsLogginActive())
            {
                // Logs with a factor of 1, and MustApplyTimesFactor still decides whether it is
                // displayed.
                WriteToLog(1, phioms, A_fb, f_yb, f_ys, t_wc, t_fb, t_fc, t_ep, t_wf, f_yc, Result);
            }
            // The value is returned whether or not it was logged, and no clamping to zero is
            // applied.
            return Result;
        }


        #endregion
    }
}
