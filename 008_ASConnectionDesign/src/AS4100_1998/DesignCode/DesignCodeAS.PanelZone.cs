using System;
using ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate;
using ASConnectionDesign.AS4100_1998.Equations;
using SteelFrameConnectionElements;
using NZSEquations = NZSConnectionDesign.NZS3404_1997.Equations;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Column panel zone and transverse stiffener members the panel zone designs read, and the
    /// yield-line pattern of a cap plate. The equations the part lacks are the built NZS 3404
    /// ones (same clauses, same formulae).
    /// </summary>
    public partial class DesignCodeAS
    {
        public double UnstiffenedColumnPanelBucklingLambdaN(double d_col, double k_ctop, double k_cbot, double t_wc, double k_f, double f_ywc)
        {
            return NZSEquations.EqUnstiffenedColumnPanelBucklingLambdaN.Calc(d_col, k_ctop, k_cbot, t_wc, k_f, f_ywc);
        }

        public double StiffenerAtTensionFlangeCapacity(double fys, double stiffenersArea)
        {
            return NZSEquations.EqStiffenerAtTensionFlangeCapacity.Calc(PhiTension, fys, stiffenersArea);
        }

        public double TransverseStiffenerCompressionCapacity(double phi_Rwy, double A_s, double f_ys)
        {
            return EqTransverseStiffenerCompressionCapacity.Calc(phi_Rwy, A_s, f_ys);
        }

        public double MinimumTransverseStiffenerWidthAtColumnSide(double bfb, double twc)
        {
            return EqMinimumTransverseStiffenerWidthColumnSide.Calc(bfb, twc);
        }

        public double MaximumTransverseStiffenerWidth(double bfc, double twc)
        {
            return EqMaximumTransverseStiffenerWidth.Calc(bfc, twc);
        }

        public double MinimumTransverseStiffenerThickness(double tfb)
        {
            return NZSEquations.EqMinTransverseStiffenerThickness.Calc(tfb);
        }

        public double MinimumTransverseStiffenerLengthColumnSide(double dc)
        {
            return EqMinimumTransverseStiffenerLengthC.Calc(dc);
        }

        /// <summary>
        /// Yield-line pattern of a cap plate bolted outside the column: one bolt row beyond the
        /// flange, unstiffened (two-bolt pattern, b_i the plate width, d_10 the bolt lever arm,
        /// s_po the bolt to flange distance).
        /// </summary>
        public double CapPlateYieldLinePatternFactor(double sp0, double d10, double width)
        {
            return EqYieldLinePattern_2BoltsUnstiffened.Calc(width, d10, sp0);
        }
            /// <summary>
        /// Yield-line pattern of an end plate at a beam tension flange (DG12 Sec. 9.6), chosen by the
        /// flange's end plate form: its bolt rows outside and inside the flange, and whether the
        /// extension is stiffened. leverArms holds each bolt row's lever arm from the plate end
        /// inwards (d_10 the outer row, d_11, d_12, d_13 the next); s_po and s_pi are the bolt
        /// clearances outside and inside the flange, s_p1 and s_p3 the pitches of the outer and
        /// inner rows, a_h = 0.5*sqrt(b_i*s_g). A stiffened extension takes case 1 while the
        /// edge distance a_e is within a_h, else case 2.
        /// </summary>
        public double YieldLinePatternFactor(FlangeInfo flange, double[] leverArms, double a_e, double b_i, double s_g)
        {
            double s_po = flange.Clearance_spo;
            double s_pi = flange.Clearance_spi;
            double a_h = 0.5 * Math.Sqrt(b_i * s_g);
            switch (flange.ExtendedEndPlateForm)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                    return EqYieldLinePattern_2BoltsUnstiffened.Calc(b_i, leverArms[0], s_po);
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    return EqYieldLinePattern_2BoltsUnstiffened_In.Calc(b_i, leverArms[0], s_pi, a_h, s_g);
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                    return EqYieldLinePattern_4BoltsUnstiffened.Calc(b_i, leverArms[1], s_pi, a_h, leverArms[0], s_po, s_g);
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    if (a_e <= a_h)
                        return EqYieldLinePattern_4BoltsStiffenedCase1.Calc(b_i, leverArms[1], s_pi, a_h, leverArms[0], s_po, s_g, a_e);
                    return EqYieldLinePattern_4BoltsStiffenedCase2.Calc(b_i, leverArms[1], s_pi, a_h, leverArms[0], s_po, s_g);
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return EqYieldLinePattern_6BoltsUnstiffened.Calc(b_i, leverArms[1], s_pi, leverArms[2], a_h, leverArms[0], s_po, s_g, flange.BoltPitches_sp3);
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return EqYieldLinePattern_8BoltsUnstiffened.Calc(b_i, leverArms[2], s_pi, leverArms[3], a_h, leverArms[1], s_po, s_g, flange.BoltPitches_sp3);
                case ExtendedEndPlateForms.Stiffened8Bolts:
                    if (a_e <= a_h)
                        return EqYieldLinePattern_8BoltsStiffenedCase1.Calc(b_i, leverArms[0], a_e, leverArms[1], s_po, leverArms[2], s_pi, leverArms[3],
                            a_h, s_g, flange.BoltPitches_sp1, flange.BoltPitches_sp3);
                    return EqYieldLinePattern_8BoltsStiffenedCase2.Calc(b_i, leverArms[0], a_h, leverArms[1], s_po, leverArms[2], s_pi, leverArms[3],
                        s_g, flange.BoltPitches_sp1, flange.BoltPitches_sp3);
                default:
                    throw new ArgumentException();
            }
        }
    }
}
