using System;
using System.Linq;

using Bentley.Structural.Units;

using MathExtensions;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;

using ASConnectionDesign.AS4100_1998.Equations;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Australian design code (AS)
    /// </summary>
    public partial class DesignCodeAS
    {
        #region methodIndices

        private double GetCantilevera_1(double bPLength, double colLongDim, SectionShapes colShape)
        {
            switch (colShape)
            {
                case SectionShapes.I:
                case SectionShapes.H_Shape:
                case SectionShapes.C:
                    return EqBasePlateYieldinga_1.Calc(bPLength, colLongDim);
                case SectionShapes.HSS_RECT:
                    return EqBasePlateYieldinga_1.Calc(bPLength, colLongDim);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldinga_1ForCHS.Calc(bPLength, colLongDim);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Calculates the Cantilever spacing perpendicular to the bending plane
        /// </summary>
        /// <param name="a2"></param>
        public void ReportCantileverPerpendicularMoment(double a2)
        {
            EqTransversalCantileverArm.Calc(a2);
        }

        /// <summary>
        /// Calculates the cantilever spacing depending on the base plate design axis.
        /// </summary>
        /// <param name="DesignAxis"></param>
        /// <param name="BPLength"></param>
        /// <param name="ColLongDim"></param>
        /// <param name="ColShape"></param>
        /// <returns></returns>
        public double GetCantileverN(BasePlateAxis DesignAxis, double BPLength, double ColLongDim, SectionShapes ColShape)
        {
            // TRUE selects the cantilever perpendicular to the long dimension (a_2), and FALSE
            // selects the a_1 cantilever. Any other value throws.
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return GetCantilevera_2(BPLength, ColLongDim, ColShape);
                case BasePlateAxis.Minor:
                    return GetCantilevera_1(BPLength, ColLongDim, ColShape);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Calculates the base plate X parameter for the design code procedure
        /// </summary>
        /// <param name="Nc"></param>
        /// <param name="fbmax"></param>
        /// <param name="dc"></param>
        /// <param name="bc"></param>
        /// <param name="colShape"></param>
        /// <returns></returns>
        public double GetCantileverX(double Nc, double fbmax, double dc, double bc, SectionShapes colShape)
        {
            double a_5 = 0;
            switch (colShape)
            {
                case SectionShapes.I:
                case SectionShapes.H_Shape:
                    a_5 = EqBasePlateYieldinga_5ForI.Calc(dc, bc);
                    return EqBasePlateYieldingXForI.Calc(Nc, fbmax, a_5);
                case SectionShapes.C:
                    // The PFC a_5 equation takes its arguments in the order (bc, dc), which is the
                    // reverse of the I-section call.
                    a_5 = EqBasePlateYieldinga_5ForPFC.Calc(bc, dc);
                    return EqBasePlateYieldingXForPFC.Calc(Nc, fbmax, a_5);
                case SectionShapes.HSS_RECT:
                    // A tube with equal depth and width (within MathEx tolerance) is treated as
                    // square. Rectangular tubes reuse the I-section X equation with their own a_5
                    // value.
                    if (MathEx.IsEqual(dc, bc))
                    {
                        a_5 = EqBasePlateYieldinga_5ForSHS.Calc(bc);
                    }
                    else
                    {
                        a_5 = EqBasePlateYieldinga_5ForRHS.Calc(bc, dc);
                    }
                    return EqBasePlateYieldingXForI.Calc(Nc, fbmax, a_5);
                case SectionShapes.HSS_CIRC:
                    // For circular tubes, the concrete bearing capacity factor is passed where the
                    // other shapes pass fbmax, and no a_5 value is computed.
                    return EqBasePlateYieldingXForCHS.Calc(Nc, PhiConcreteBearing, dc);
                default:
                    throw new ArgumentException();
            }

        }

        /// <summary>
        /// Calculates the base plated lambda coefficient per design code procedure
        /// </summary>
        /// <param name="bpLength"></param>
        /// <param name="bpWidth"></param>
        /// <param name="coldepth"></param>
        /// <param name="colwidth"></param>
        /// <param name="cantileverX"></param>
        /// <param name="colShape"></param>
        /// <returns></returns>
        public double GetCantileverLambda(double bpLength, double bpWidth, double coldepth, double colwidth, double cantileverX, SectionShapes colShape)
        {
            double kx = 0;
            switch (colShape)
            {
                case SectionShapes.H_Shape:
                case SectionShapes.C:
                case SectionShapes.I:
                    kx = EqBasePlateYieldingkxForI.Calc(bpLength, bpWidth, coldepth, colwidth);
                    break;
                case SectionShapes.HSS_CIRC:
                    kx = EqBasePlateYieldingkxForCHS.Calc(bpLength, bpWidth, coldepth);
                    break;
                case SectionShapes.HSS_RECT:
                    // This check uses exact floating-point equality, unlike the tolerance check in
                    // GetCantileverX. A tube with nearly equal sides can therefore be treated as
                    // square there but rectangular here.
                    if (coldepth == colwidth)
                    {
                        kx = EqBasePlateYieldingkxForSHS.Calc(bpLength, bpWidth, coldepth);
                    }
                    else
                    {
                        kx = EqBasePlateYieldingkxForRHS.Calc(bpLength, bpWidth, coldepth, colwidth);
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Lambda is formed from the shape-specific kx value and the X value supplied by the
            // caller from GetCantileverX.
            return EqBasePlateYieldingLambda.Calc(kx, cantileverX);
        }

        /// <summary>
        /// Calculates the reduced lambda coefficiente per design code procedure
        /// </summary>
        /// <param name="lambda"></param>
        /// <param name="a_4"></param>
        /// <returns></returns>
        public double GetCantileverLambdaa_4(double lambda, double a_4)
        {
            return EqFactoredMidCantilever.Calc(lambda, a_4);
        }

        /// <summary>
        /// Base plate friction base capacity
        /// </summary>
        /// <param name="Nc"></param>
        /// <param name="fc"></param>
        /// <param name="bi"></param>
        /// <param name="di"></param>
        /// <returns></returns>
        public double BasePlateFrictionShearCapacity(double Nc, double fc, double bi, double di)
        {
            // The friction limit Vfn depends only on the concrete strength and the plate area. The
            // friction capacity is then taken from Nc, bounded by Vfn, with the bolt friction
            // capacity factor applied.
            double Ac = BasePlateArea(bi, di);
            double Vfn = EqShearMaximumNominalCapacity.Calc(fc, Ac);
            return EqShearTransferByFrictionCapacity.Calc(this.PhiBoltFriction, Nc, Vfn);
        }

        /// <summary>
        /// Vector direction for the column shear forces
        /// </summary>
        /// <param name="Vx"></param>
        /// <param name="Vy"></param>
        /// <returns></returns>
        public double ColumnShearResultant(double Vx, double Vy)
        {
            return EqShearResultantLoad.Calc(Vx, Vy);
        }

        /// <summary>
        /// Calculates the weld length on the X direction for I shape columns.
        /// </summary>
        /// <param name="bfc"></param>
        /// <param name="twc"></param>
        /// <param name="rc"></param>
        /// <returns></returns>
        public double WeldLengthInXDirectionForIShape(double bfc, double twc, double rc)
        {
            return EqWeldLengthInXDirectionForIShape.Calc(bfc, twc, rc);
        }

        /// <summary>
        /// Calculates the weld length on the X direction for tension only. This equation includes a factor to consider triangular stress distribution at the bottom flange lip only, and not the entire flange width.
        /// </summary>
        /// <param name="bfc"></param>
        /// <param name="twc"></param>
        /// <param name="rc"></param>
        /// <returns></returns>
        public double WeldLengthInXDirectionForIShapeTension(double bfc, double twc, double rc)
        {
            return EqWeldLengthInXDirectionForIShapeTension.Calc(bfc, twc, rc);
        }

        /// <summary>
        /// Calculates the weld length on the Y direction for I shape columns.
        /// </summary>
        /// <param name="tfc"></param>
        /// <param name="dc"></param>
        /// <param name="rc"></param>
        /// <returns></returns>
        public double WeldLengthInYDirectionForIShape(double tfc, double dc, double rc)
        {
            // The arguments are passed in the order (dc, tfc, rc), which differs from this
            // method's parameter order.
            return EqWeldLengthInYDirectionForIShape.Calc(dc, tfc, rc);
        }

        /// <summary>
        /// Calculates the weld length on the X direction for RHS shape columns.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public double WeldLengthInXDirectionForRHSShape(double bc)
        {
            return EqWeldLengthInXDirectionForRHSShape.Calc(bc);
        }

        /// <summary>
        /// Calculates the weld length on the Y direction for RHS shape columns.
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public double WeldLengthInYDirectionForRHSShape(double dc)
        {
            return EqWeldLengthInYDirectionForRHSShape.Calc(dc);
        }

        /// <summary>
        /// Calculates the weld length for CHS shape columns.
        /// </summary>
        /// <param name="d0"></param>
        /// <returns></returns>
        public double WeldLengthForCHSShape(double d0)
        {
            return EqWeldLengthForCHSShape.Calc(d0);
        }

        /// <summary>
        /// Calculates the weld length for Z direction
        /// </summary>
        /// <param name="Lx"></param>
        /// <param name="Ly"></param>
        /// <returns></returns>
        public double WeldLengthInZDirection(double Lx, double Ly)
        {
            return EqWeldLengthInZDirection.Calc(Lx, Ly);
        }

        /// <summary>
        /// Calculates the weld length for Z direction
        /// </summary>
        /// <param name="Lx"></param>
        /// <param name="Ly"></param>
        /// <returns></returns>
        public double WeldLengthInZDirectionForRHSFourCorner(double Lx, double Ly)
        {
            return EqWeldLengthInZDirectionForRHSFourCorners.Calc(Lx, Ly);
        }

        /// <summary>
        /// Calculates the base plate capacity of shear key
        /// </summary>
        /// <param name="fc"></param>
        /// <param name="tg"></param>
        /// <param name="dk"></param>
        /// <param name="bk"></param>
        /// <returns></returns>
        public double? ShearKeyBearingCapacity(double fc, double tg, double dk, double bk)
        {
            var ak = EqShearKeyEmbeddedArea.Calc(dk, tg, bk);
            return EqShearKeyBearingCapacity.Calc(fc, ak);
        }

        /// <summary>
        /// Calculates the base plate capacity of shear key for free edge condition
        /// </summary>
        /// <param name="fc"></param>
        /// <param name="tg"></param>
        /// <param name="dk"></param>
        /// <param name="bk"></param>
        /// <returns></returns>
        public double? ShearKeyFreeEdgeBearingCapacity(double fc, double be1, double be2, double tg, double dk, double bk, double de)
        {
            // The free-edge bearing area also uses the edge widths be1 and be2 and the edge
            // distance de, so it can differ from the embedded area used in
            // ShearKeyBearingCapacity.
            var ak = EqShearKeyFreeEdgeBearingArea.Calc(be1, be2, bk, dk, tg, de);
            return EqShearKeyFreeEdgeBearing.Calc(fc, ak);
        }

        /// <summary>
        /// Calculates the shear key bendin capacity
        /// </summary>
        /// <param name="fyk"></param>
        /// <param name="bk"></param>
        /// <param name="dk"></param>
        /// <param name="tk"></param>
        /// <param name="tg"></param>
        /// <returns></returns>
        public double? ShearKeyBendingCapacity(double fyk, double bk, double dk, double tk, double tg)
        {
            var x = EqShearKeyBendingArm.Calc(tg, dk);
            return EqShearKeyBendingCapacity.Calc(this.PhiBending, bk, tk, fyk, x);
        }

        /// <summary>
        /// Calculates the shear key shear capacity
        /// </summary>
        /// <param name="fyk"></param>
        /// <param name="bk"></param>
        /// <param name="tk"></param>
        /// <returns></returns>
        public double? ShearKeyShearCapacity(double fyk, double bk, double tk)
        {
            return EqShearKeyShearCapacity.Calc(this.PhiShear, bk, tk, fyk);
        }

        /// <summary>
        /// Calculates the shear key weld capacity for welds in 3 sides (back and 2 sides)
        /// </summary>
        /// <param name="Phivw"></param>
        /// <param name="bk"></param>
        /// <param name="dk"></param>
        /// <param name="tk"></param>
        /// <param name="tg"></param>
        /// <returns></returns>
        public double? ShearKeyWeldCapacity(double Phivw, double bk, double dk, double tk, double tg)
        {
            var s3 = EqShearKeyWeldLength.Calc(bk);
            // The weld check uses the same bending arm as ShearKeyBendingCapacity, so both checks
            // see the same load position above the grout.
            var x = EqShearKeyBendingArm.Calc(tg, dk);
            return EqShearKeyWeldCapacity.Calc(Phivw, s3, x, tk);
        }

        /// <summary>
        /// Calculates the base plate yielding capacity at bending (due moment)
        /// </summary>
        /// <param name="fyi"></param>
        /// <param name="ti"></param>
        /// <param name="alpha"></param>
        /// <returns></returns>
        public double BasePlateYieldingAtTensionCapacity(double fyi, double ti, double alpha)
        {
            return EqBasePlateYieldingAtTensionCapacity.Calc(this.PhiBending, fyi, ti, alpha);
        }


        /// <summary>
        /// Calculates the alpha for two bolts (AS 4100)
        /// </summary>
        /// <param name="bfc1"></param>
        /// <param name="dc1"></param>
        /// <param name="dh"></param>
        /// <param name="x2"></param>
        /// <returns></returns>
        public double BasePlateYieldingTwoBoltsAlpha(double bfc1, double dc1, double dh, double x2)
        {
            var y2 = EqBasePlateISectionWithTwoBoltsY2.Calc(dc1, bfc1, dh);
            return EqBasePlateISectionWithTwoBoltsAlpha.Calc(bfc1, dh, y2, x2);
        }

        /// <summary>
        /// Calculates the alpha for four bolts (AS 4100)
        /// </summary>
        /// <param name="bfc1"></param>
        /// <param name="dc1"></param>
        /// <param name="sp"></param>
        /// <param name="dh"></param>
        /// <param name="x4"></param>
        /// <returns></returns>
        public double BasePlateYieldingFourBoltsAlpha(double bfc1, double dc1, double sp, double dh, double x4)
        {
            var y4 = EqBasePlateISectionWithFourBoltsY4.Calc(bfc1, dh);
            var ab = EqBasePlateISectionWithFourBoltsab.Calc(dc1, sp);

            // The first limit selects between the closely spaced case (a or b) and the widely
            // spaced case (c, d and e). Inside the first branch, the second limit decides whether
            // b alone governs or whether a and b are combined.
            if (EqBasePlateISectionWithFourBoltsAlphaLimit1.Calc(y4, sp))
            {
                if (EqBasePlateISectionWithFourBoltsAlphaLimit2.Calc(y4, ab))
                {
                    return EqBasePlateISectionWithFourBoltsAlphab.Calc(bfc1, dh, ab, y4, x4);
                }
                else
                {
                    var alpha1 = EqBasePlateISectionWithFourBoltsAlphaa.Calc(bfc1, dh, y4, x4);
                    var alpha2 = EqBasePlateISectionWithFourBoltsAlphab.Calc(bfc1, dh, ab, y4, x4);
                    return EqBasePlateISectionWithFourBoltsAlpha1.Calc(alpha1, alpha2);
                }

            }
            else
            {
                // In the widely spaced case, three alpha candidates are built from the yc and yd
                // yield lines. The last equation then combines them.
                var yc = EqBasePlateISectionWithFourBoltsyc.Calc(ab, y4);
                var alpha1 = EqBasePlateISectionWithFourBoltsAlphac.Calc(bfc1, dh, yc, sp, x4);

                var yd = EqBasePlateISectionWithFourBoltsyd.Calc(ab, bfc1, dh, x4);
                var alpha2 = EqBasePlateISectionWithFourBoltsAlphad.Calc(bfc1, x4, dh, yd, sp);
                var alpha3 = EqBasePlateISectionWithFourBoltsAlphae.Calc(bfc1, x4, dh, ab, sp);
                return EqBasePlateISectionWithFourBoltsAlpha2.Calc(alpha1, alpha2, alpha3);
            }
        }

        /// <summary>
        /// Calculates the distance from the column corner to the bolt centre
        /// </summary>
        /// <param name="x1"></param>
        /// <param name="y1"></param>
        /// <param name="ro"></param>
        /// <returns></returns>
        public double BasePlateYieldingDistanceFromCornerToBoltCentre(double x1, double y1, double ro)
        {
            return EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentre.Calc(x1, y1, ro);
        }

        /// <summary>
        /// Calculates the distance from the column to the bolt centre (CHS)
        /// </summary>
        /// <param name="x3"></param>
        /// <param name="y3"></param>
        /// <param name="d_0"></param>
        /// <returns></returns>
        public double BasePlateYieldingDistanceFromCornerToBoltCentreCHS(double x3, double y3, double d_0)
        {
            return EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentreCHS.Calc(x3, y3, d_0);
        }

        /// <summary>
        /// Calculates the top plate yielding capacity, for bolts on four corners
        /// </summary>
        /// <param name="fyi"></param>
        /// <param name="ti"></param>
        /// <param name="nb"></param>
        /// <param name="sc"></param>
        /// <returns></returns>
        public double? BasePlateYieldingAtTensionCapacityBoltsFourCorners(double fyi, double ti, int nb, double sc)
        {
            // The effective width comes from the corner distance alone and is then used in the HSS
            // capacity. Callers that already know the effective width can call the HSS method
            // directly.
            var be = BasePlateYieldingAtTensionEffectivePlateWidth(sc);
            return BasePlateYieldingAtTensionCapacityHSS(fyi, ti, nb, sc, be);
        }

        /// <summary>
        /// Calculates the top plate yielding capacity for a given effective width.
        /// </summary>
        /// <param name="fyi"></param>
        /// <param name="ti"></param>
        /// <param name="nb"></param>
        /// <param name="sc"></param>
        /// <param name="be"></param>
        /// <returns></returns>
        public double? BasePlateYieldingAtTensionCapacityHSS(double fyi, double ti, int nb, double sc, double be)
        {
            return EqBasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners.Calc(this.PhiYielding, fyi, ti, nb, be, sc);
        }

        /// <summary>
        /// Calculates the top plate effective width
        /// </summary>
        /// <param name="sc"></param>
        /// <returns></returns>
        public double BasePlateYieldingAtTensionEffectivePlateWidth(double sc)
        {
            return EqBasePlateYieldingAtTensionEffectivePlateWidth.Calc(sc);
        }

        /// <summary>
        /// Calculates the top plate effective width for X cantilever (presence of bolts)
        /// </summary>
        /// <param name="sc"></param>
        /// <returns></returns>
        public double BasePlateYieldingAtTensionEffectivePlateWidthCantX(double sc, double d_i, int n_b)
        {
            return EqBasePlateYieldingAtTensionEffectivePlateWidthCantX.Calc(sc, d_i, n_b);
        }

        ///<summary>
        /// Calculates the top plate effective width for Y cantilever (presence of bolts)
        /// </summary>
        /// <param name="sc"></param>
        /// <returns></returns>
        public double BasePlateYieldingAtTensionEffectivePlateWidthCantY(double sc, double b_i, int n_b)
        {
            return EqBasePlateYieldingAtTensionEffectivePlateWidthCantY.Calc(sc, b_i, n_b);
        }

        /// <summary>
        /// Calculates the top plate yielding at bending.
        /// </summary>
        /// <param name="fyi"></param>
        /// <param name="ti"></param>
        /// <param name="nb"></param>
        /// <param name="sp"></param>
        /// <param name="spo"></param>
        /// <returns></returns>
        public double? BasePlateYieldingAtTensionCapacityBoltsTwoSides(double fyi, double ti, double to, int nb, double db, double sp, double spo)
        {
            // The lever arm a runs from the bolt hole edge to the column face and is built from
            // the bolt spacing, bolt diameter and wall thickness.
            var a = EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace.Calc(spo, db, to);
            return EqBasePlateYieldingAtTensionCapacityRHSBoltsOnTwoSides.Calc(this.PhiYielding, fyi, ti, nb, sp, a);
        }

        /// <summary>
        /// Calculates the outside corner radius (RHS)
        /// </summary>
        /// <param name="to"></param>
        /// <returns></returns>
        public double BasePlateYieldingRHSCornerRadius(double to)
        {
            return EqBasePlateYieldingAtTensionOutsideCornerRadius.Calc(to);
        }

        /// <summary>
        /// Calculates the flange width measured to the column web
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="twc"></param>
        /// <returns></returns>
        public double SectionFlangeWidthToColumnWeb(double bcf, double twc)
        {
            return EqBasePlateISectionbcf1.Calc(bcf, twc);
        }

        /// <summary>
        /// Calculates the clear depth of the section
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="tfc"></param>
        /// <returns></returns>
        public double SectionClearDepth(double dc, double tfc)
        {
            return EqBasePlateISectiondc1.Calc(dc, tfc);
        }


        /// <summary>
        /// Calculates the base plate moment at bearing (compression only)
        /// </summary>
        /// <param name="fb"></param>
        /// <param name="a_0"></param>
        /// <returns></returns>
        public double BearingPlainBendingCompressionOnly(double fb, double a_0)
        {
            return EqBasePlateYieldingAtBearingMoment.Calc(fb, a_0);
        }

        /// <summary>
        /// Calculates the base plate maximum moment
        /// </summary>
        /// <param name="Ma_1"></param>
        /// <param name="Ma_2"></param>
        /// <returns></returns>
        public double BendingAtBearingMaximumMoment(double Ma_1, double Ma_2)
        {
            //Flexural Yielding - Strip by strip method
            return EqBasePlateYieldingAtBearingMaximumMoment.Calc(Ma_1, Ma_2);
        }

        /// <summary>
        /// Calculates the base plate effective width (Strip by strip method)
        /// </summary>
        /// <param name="DesignAxis"></param>
        /// <param name="bi"></param>
        /// <param name="dc"></param>
        /// <param name="bearingLength"></param>
        /// <returns></returns>
        public double GetBearingStiffenedEffectiveWidth(BasePlateAxis DesignAxis, double bi, double dc, double bearingLength)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqBasePlateYieldingAtBearingEffectiveWidth.CalcTrue(bi, dc, bearingLength);
                case BasePlateAxis.Minor:
                    return EqBasePlateYieldingAtBearingEffectiveWidth.CalcFalse(bi, dc, bearingLength);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Calculates the base plate stress, using the average stress of a strip (Strip by strip method)
        /// </summary>
        /// <param name="fbmin"></param>
        /// <param name="fbmax"></param>
        /// <param name="effectiveWidth"></param>
        /// <param name="bearingLength"></param>
        /// <returns></returns>
        public double GetBearingStiffenedAverageStress(double fbmin, double fbmax, double effectiveWidth, double bearingLength)
        {
            // The strip stress is interpolated between fbmin and fbmax over the effective width
            // and bearing length before it is averaged against fbmax.
            double stress = EqBasePlateYieldingAtBearingStripStress.Calc(fbmin, fbmax, effectiveWidth, bearingLength);
            return EqBasePlateYieldingAtBearingStripAverageStress.Calc(stress, fbmax);
        }

        /// <summary>
        /// Calculates the base plate stiffened bending per design code procedure
        /// </summary>
        /// <param name="DesignAxis"></param>
        /// <param name="BPWidth"></param>
        /// <param name="ColWidth"></param>
        /// <param name="AverageStress"></param>
        /// <param name="EffectiveWidth"></param>
        /// <returns></returns>
        public double GetBearingStiffenedBending(BasePlateAxis DesignAxis, double BPWidth, double ColWidth, double AverageStress, double EffectiveWidth)
        {

            // The stiffened strip moment is taken at both the stiffener and the strip centre.
            // Absolute values are used so that a sign change between the two does not hide the
            // larger magnitude.
            var a = GetCantileverStiffened(DesignAxis, BPWidth, ColWidth);
            var left = EqBasePlateYieldingAtBearingMomentAtStiffener.Calc(AverageStress, a);
            var right = GetBearingStiffenedBendingAtStripCenter(DesignAxis, AverageStress, ColWidth, a);
            return EqBasePlateYieldingAtBearingStiffenerStripBending.Calc(Math.Abs(left), Math.Abs(right));
        }
        /// <summary>
        /// Calculates the available moment capacity
        /// </summary>
        /// <param name="bi"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        public double GetFlexuralYieldingAvailableBending(double bi, double Fy)
        {
            return EqBasePlateYieldingAtBearingAvailableBending.Calc(this.PhiYielding, Fy, bi);
        }

        /// <summary>
        /// Calculates the transvertsal moment per uint length
        /// </summary>
        /// <param name="Mstrip"></param>
        /// <param name="beff"></param>
        /// <returns></returns>
        public double GetTensionPlainBendingTriangularAnalysis(double Mstrip, double beff)
        {
            return EqBasePlateYieldingAtTensionPlainEffectiveBending.Calc(Mstrip, beff);
        }

        /// <summary>
        /// Calculates the maximum weld load
        /// </summary>
        /// <param name="Tension"></param>
        /// <param name="DistAnchorToWeld"></param>
        /// <param name="ColShape"></param>
        /// <returns></returns>
        public double GetWeldLoad(double Tension, double DistAnchorToWeld, SectionShapes ColShape)
        {
            // The tension is spread over the weld effective width for the column shape, which
            // depends on the anchor-to-weld distance.
            return EqBasePlateWeldMaximumLoad.Calc(Tension, GetColumnWeldEffectiveWidth(DistAnchorToWeld, ColShape));
        }

        /// <summary>
        /// Provides the delta in function of column shape for base plate effective dimension calculation (width)
        /// </summary>
        /// <param name="ColShape"></param>
        /// <param name="ColDepth"></param>
        /// <param name="ColWidth"></param>
        /// <returns></returns>
        private double GetDeltaForEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.H_Shape:
                case SectionShapes.C:
                    return EqBasePlateDeltaDimI.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_RECT:
                    return EqBasePlateDeltaDimHSSRect.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateDeltaDimHSSCirc.Calc();
                default:
                    // Shapes not listed get a delta of zero instead of throwing, so their
                    // effective dimensions come from the required area alone.
                    return 0;
            }
        }

        /// <summary>
        /// Check the area of the plate to assign the dimensions for plate 
        /// </summary>
        /// <param name="Length"></param>
        /// <param name="Width"></param>
        /// <param name="ReqArea"></param>
        /// <param name="EffectiveLength"></param>
        /// <param name="EffectiveWidth"></param>
        private void AssignEffectiveBasePlateDimensions(double Length, double Width, double ReqArea, ref double EffectiveLength, ref double EffectiveWidth)
        {
            // The candidate dimensions replace the current ones only when their area meets the
            // required area. Because the reassignment of ReqArea only changes a local copy, each
            // later candidate is still checked against the original required area.
            var area = Length * Width;
            if (area < ReqArea)
            {
                return;
            }

            EffectiveLength = Length;
            EffectiveWidth = Width;
            ReqArea = area;
        }

        /// <summary>
        /// Calculates the effective base plate dimensions
        /// </summary>
        /// <param name="ColShape"></param>
        /// <param name="ColDepth"></param>
        /// <param name="ColWidth"></param>
        /// <param name="BPLength"></param>
        /// <param name="BPWidth"></param>
        /// <param name="RequiredArea"></param>
        /// <param name="EffectiveLength"></param>
        /// <param name="EffectiveWidth"></param>
        public void CalculateEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth, double BPLength, double BPWidth, double RequiredArea, out double EffectiveLength, out double EffectiveWidth)
        {
            // 1. Check edges dimension
            var delta = GetDeltaForEffectiveBasePlateDimensions(ColShape, ColDepth, ColWidth);
            // The first estimate comes from the required area and the shape delta. Either of the
            // column-based candidates below may replace it, and the depth-based one wins if both
            // qualify.
            EffectiveLength = EqBasePlateEffectiveLongDim.Calc(RequiredArea, delta);
            EffectiveWidth = EqBasePlateEffectiveTransvDim.Calc(RequiredArea, EffectiveLength);

            // 2. Control the base plate cut off as function of column geometry
            //Dimensions derived from the column width, used when they give at least the required area
            var min_area = RequiredArea;
            // Both candidates are tested against the same minimum area, so their order decides
            // which one is kept when both qualify.
            AssignEffectiveBasePlateDimensions(EqBasePlateEffectiveLongDimDueColWidth.Calc(ColDepth, ColWidth, delta), EqBasePlateEffectiveTransvDimDueColWidth.Calc(ColWidth), min_area, ref EffectiveLength, ref EffectiveWidth);

            //Dimensions derived from the column depth, used when they give at least the required area
            AssignEffectiveBasePlateDimensions(EqBasePlateEffectiveLongDimDueColDepth.Calc(ColDepth), EqBasePlateEffectiveTransvDimDueColDepth.Calc(ColDepth, delta), min_area, ref EffectiveLength, ref EffectiveWidth);

            // 3. Gets the base plate effective longitudinal and transversal width between the given plate dimension
            EffectiveLength = EqBasePlateLongitudinalDesignDim.Calc(EffectiveLength, BPLength);
            EffectiveWidth = EqBasePlateTransversalDesignDim.Calc(EffectiveWidth, BPWidth);
        }

        /// <summary>
        /// Calculates the base plate required area
        /// </summary>
        /// <param name="Nc"></param>
        /// <param name="fb"></param>
        /// <returns></returns>
        public double BasePlateBearingRequiredArea(double Nc, double fb)
        {
            // This overload returns the bearing area needed for the axial load. The three-argument
            // overload with the same name returns the concrete supporting area instead.
            return EqBasePlateRequiredArea.Calc(Nc, fb);
        }

        /// <summary>
        /// Calculates the base plate effective area (Concrete distributed area for bearing calculations)
        /// </summary>
        /// <param name="effectiveWidth"></param>
        /// <param name="effectiveLength"></param>
        /// <param name="concLength"></param>
        /// <returns></returns>
        public double BasePlateBearingRequiredArea(double effectiveWidth, double effectiveLength, double concLength)
        {
            return EqConcreteBearingSupportingSurfaceArea.Calc(effectiveWidth, effectiveLength, concLength);
        }

        /// <summary>
        /// Calculates the base plate bearing stress
        /// </summary>
        /// <param name="di"></param>
        /// <param name="bi"></param>
        /// <param name="axialCompression"></param>
        /// <returns></returns>
        public double BasePlateBearingStress(double di, double bi, double axialCompression)
        {
            // The arguments are passed as (load, di, bi), unlike this method's parameter order.
            return EqBasePlateBearingStress.Calc(axialCompression, di, bi);
        }

        public bool BasePlateFullContact
        {
            get { return this.m_designParameters.BasePlateFullContact; }
        }

        /// <summary>
        /// Gets the pressure distribution type (uniform or triangular)
        /// </summary>
        public BasePlatePressureDistributionTypes PressureDistribution
        {
            get { return this.m_designParameters.PressureDistribution; }
        }

        public BasePlateDesignAxisOption BasePlateDesignAxis
        {
            get { return this.m_designParameters.BasePlateDesignAxis; }
        }

        public bool ConsiderStrainCompatibility
        {
            get { return this.m_designParameters.ConsiderStrainCompatibility; }
        }

        public ShearKeyType ShearKeyType
        {
            get { return this.m_designParameters.ShearKeyType; }
        }

        public bool FrictionAtBasePlateAndConcrete
        {
            get { return this.m_designParameters.FrictionAtBasePlateAndConcrete; }
        }

        public bool BasePlateFixed
        {
            get { return this.m_designParameters.BasePlateFixed; }
        }

        #endregion

        /// <summary>
        /// Calculates the tolerance
        /// </summary>
        /// <returns></returns>
        private double GetBoltDiameterTol()
        {
            // The tolerance is 0.5 mm, given in the global length unit so it scales with the
            // active unit system.
            return 0.5 * GlobalUnitSystem.Length.mm;
        }

        #region Calculation methods for bolts capacity

        /// <summary>
        /// Calculates the minimum tensile strength based on the bolt's grade
        /// </summary>
        /// <param name="grade"></param>
        /// <returns></returns>
        private double BoltMinimumTensileStrength(BoltGrade grade)
        {
            // The returned value is the bolt's fuf in global stress units. Grades that fall
            // outside the listed cases default to 830 MPa.
            switch (grade)
            {
                case BoltGrade.GRADE4_6:
                case BoltGrade.GRADE_250:
                case BoltGrade.GRADE4_8:
                    return 400 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_A307:
                case BoltGrade.GRADE8_8_3:
                    // The tensile strength for these grades is taken from the MAX_THICKNESS
                    // constant scaled by MPa, so changing that constant also changes these bolt
                    // strengths.
                    return MAX_THICKNESS * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_HIGH_STRENGTH:
                case BoltGrade.GRADE8_8:
                    return 830 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_F3125_g70:
                case BoltGrade.G10_9:
                    return 1000 * GlobalUnitSystem.Stress.MPa;
                default:
                    return 830 * GlobalUnitSystem.Stress.MPa;
            }
        }

        /// <summary>
        /// Calculates the minimum yielding strength based on the bolt's grade
        /// </summary>
        /// <param name="grade"></param>
        /// <returns></returns>
        private double BoltMinimumYieldingStrength(BoltGrade grade)
        {
            // Grades outside the listed cases default to 830 MPa, which is above every yield value
            // listed here and equal to the tensile default.
            switch (grade)
            {
                case BoltGrade.GRADE4_6:
                case BoltGrade.GRADE_250:
                    return 240 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE4_8:
                case BoltGrade.GRADE_A307:
                    return 240 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE8_8_3:
                    return 240 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_HIGH_STRENGTH:
                case BoltGrade.GRADE8_8:
                    return 660 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_F3125_g70:
                case BoltGrade.G10_9:
                    return 660 * GlobalUnitSystem.Stress.MPa;
                default:
                    return 830 * GlobalUnitSystem.Stress.MPa;
            }
        }

        /// <summary>
        /// Calculates the bolt's gross area
        /// </summary>
        /// <param name="diameter"></param>
        /// <returns></returns>
        private double BoltGrossArea(double diameter)
        {
            // The gross area depends only on the diameter and goes into the check whenever the
            // threads are excluded from the shear plane.
            return Math.PI / 4 * Math.Pow(diameter, 2);
        }

        /// <summary>
        /// Calculates the bolt's tensile area
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="pitch"></param>
        /// <returns></returns>
        private double BoltTensileStressArea(double diameter, double pitch)
        {
            // The tensile stress area uses the diameter less 0.9382 times the pitch, so it lies
            // between the core area and the gross area. For example, with d = 20 and p = 2.5 it is
            // about 244.8.
            return Math.PI / 4 * Math.Pow(diameter - 0.9382 * pitch, 2);
        }

        /// <summary>
        /// Calculates the bolt core area
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="pitch"></param>
        /// <returns></returns>
        private double BoltCoreArea(double diameter, double pitch)
        {
            // The core area uses the diameter less 1.23 times the pitch, so it is the smallest of
            // the three areas; with d = 20 and p = 2.5 it is about 225.2. A pitch large enough to
            // make the bracket negative still gives a positive result because the value is
            // squared.
            return Math.PI / 4 * Math.Pow(diameter - 1.23 * pitch, 2);
        }

        /// <summary>
        /// Calculates the minimum shear resistance for a bolt, including KR parameter
        /// </summary>
        /// <param name="boltGrade"></param>
        /// <param name="boltDiameter"></param>
        /// <param name="pitch"></param>
        /// <param name="kr"></param>
        /// <param name="connectorNumber"></param>
        /// <returns></returns>
        private double BoltShearResistance(BoltGrade boltGrade, double boltDiameter, double pitch, double kr, int connectorNumber)
        {
            double minimumArea;
            double localCapacity;
            double fut = BoltMinimumTensileStrength(boltGrade);
            // When threads are in the shear plane the core area is paired with the
            // threads-included equation; otherwise the gross area is paired with the
            // threads-excluded one. These pairs must not be mixed.
            if (this.m_designParameters.ThreadsIncludedInShearPlane)
            {
                minimumArea = this.BoltCoreArea(boltDiameter, pitch);
                // One shear plane is passed here, so a bolt with several shear planes must account
                // for them through the caller.
                localCapacity = this.SingleBoltShearCapacityThreadsIncluded(fut, kr, 1, minimumArea, connectorNumber);
            }
            else
            {
                minimumArea = this.BoltGrossArea(boltDiameter);
                localCapacity = this.SingleBoltShearCapacityThreadsExcluded(fut, kr, 1, minimumArea, connectorNumber);
            }

            return localCapacity;
        }

        #endregion

        #region AnchorBolts

        /// <summary>
        /// Calculates the shear capacity of an anchor
        /// </summary>
        /// <param name="HasGroutPad"></param>
        /// <param name="fuf"></param>
        /// <param name="boltDiameter"></param>
        /// <param name="pitch"></param>
        /// <returns></returns>
        public double AnchorBoltShearResistance(bool HasGroutPad, double fuf, double boltDiameter, double pitch)
        {
            // Anchor bolts always use the core area and the threads-included equation, whatever
            // the ThreadsIncludedInShearPlane setting says.
            double minimumArea = this.BoltCoreArea(boltDiameter, pitch);
            double localCapacity;

            // With a grout pad, an extra factor of 0.8 is passed as the first argument of the
            // threads-included equation; without a pad, the equation is called without it. The kr
            // factor is always the non-splice value and one shear plane is used.
            if (HasGroutPad)
            {
                localCapacity = EqSingleBoltShearCapacityThreadsIncluded.Calc(0.8, this.PhiBoltShear, fuf, this.SingleBoltKrFactorNonSplice(), 1, minimumArea);
                return localCapacity;
            }

            localCapacity = EqSingleBoltShearCapacityThreadsIncluded.Calc(this.PhiBoltShear, fuf, this.SingleBoltKrFactorNonSplice(), 1, minimumArea);
            return localCapacity;
        }

        #endregion


        #region HSBolts
        /// <summary>
        /// Calculates the bolt hole diameters based on the bolt diameter and the hole type
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <param name="holeType"></param>
        /// <param name="VerticalStress"></param>
        /// <param name="VerticalSlot"></param>
        /// <returns></returns>
        public double BoltHoleDimension(double boltDiameter, HoleTypes holeType, bool VerticalStress, SlotDirection VerticalSlot)
        {
            var localHoleType = holeType;
            // Only an oversize hole survives a mismatch between the load direction and the slot
            // direction; any slotted hole across the load is treated as a standard hole, so the
            // slot length never enters the bearing check.
            if (VerticalStress != VerticalSlot.IsVertical() && holeType != HoleTypes.Oversize)
            {
                //For localHole Type Slotted hole only one direction is available, so slotted is restored to Standard
                localHoleType = HoleTypes.Standard;
            }

            // In Australia the standard holes should be 2mm oversize.
            var standardHole = boltDiameter + 2 * GlobalUnitSystem.Length.mm; // australian standard

            var localHoleDimension = standardHole;
            switch (localHoleType)
            {
                case HoleTypes.Standard:
                    // The length tolerance lets a diameter that falls a rounding error above 24 mm
                    // still take the 2 mm clearance; larger bolts get 3 mm, for example 30 + 3 =
                    // 33 mm.
                    if (MathEx.IsLessOrEqualThan(boltDiameter, 24 * GlobalUnitSystem.Length.mm + ToleranceForLengths()))
                    {
                        localHoleDimension = standardHole;
                    }
                    else
                    {
                        localHoleDimension = boltDiameter + 3 * GlobalUnitSystem.Length.mm;
                    }

                    break;
                case HoleTypes.Oversize:
                    // The larger of the two rules governs: an M20 gives max(28, 25) = 28 mm, and
                    // an M36 gives max(44, 45) = 45 mm.
                    localHoleDimension = Math.Max(boltDiameter + 8 * GlobalUnitSystem.Length.mm, 1.25 * boltDiameter);
                    break;
                case HoleTypes.ShortSlot:
                    // For an M20 the short slot is max(26.6, 30) = 30 mm; the 1.33 factor only
                    // governs above about 30 mm diameter.
                    localHoleDimension = Math.Max(1.33 * boltDiameter, boltDiameter + 10 * GlobalUnitSystem.Length.mm);
                    break;
                case HoleTypes.LongSlot:
                    // The long slot depends only on the diameter, so an M20 gives 50 mm.
                    localHoleDimension = 2.5 * boltDiameter;
                    break;
                default:
                    localHoleDimension = standardHole;
                    break;
            }

            return localHoleDimension;
        }
        #endregion

        #region Eccentricity
        /// <summary>
        /// Calculates the bolt eccentricity (standard plate)
        /// </summary>
        /// <param name="nc"></param>
        /// <param name="sg1"></param>
        /// <param name="sg2"></param>
        /// <returns></returns>
        public double BoltEccentricityForStandardPlate(int nc, double sg1, double sg2)
        {
            // A single bolt column (nc below 2) uses only the first gauge sg1; two or more columns
            // use both gauges.
            if (EqWSPEccentricity.Condition(nc < 2))
            {
                return EqWSPEccentricity.CalcTrue(sg1);
            }
            else
            {
                return EqWSPEccentricity.CalcFalse(sg1, sg2);
            }
        }

        /// <summary>
        /// Calculates the bolt eccentricity (extended plate)
        /// </summary>
        /// <param name="nc"></param>
        /// <param name="sg1"></param>
        /// <param name="sg2"></param>
        /// <returns></returns>
        public double BoltEccentricityForExtendedConfiguration(int nc, double sg1, double sg2)
        {
            // The eccentricity runs to the centroid of nc equally spaced columns, so with sg1 =
            // 60, sg2 = 70 and nc = 3 it is 60 + 2 * 70 / 2 = 130. With nc = 1 it reduces to sg1.
            return sg1 + (nc - 1) * sg2 / 2;
        }

        #endregion

        #region Strength checks

        /// <summary>
        /// Calculates the single bolt shear (AS 4100) capacity with threads included
        /// </summary>
        /// <param name="fuf"></param>
        /// <param name="kr"></param>
        /// <param name="nn"></param>
        /// <param name="Ac"></param>
        /// <param name="connectorNumber"></param>
        /// <returns></returns>
        public double SingleBoltShearCapacityThreadsIncluded(double fuf, double kr, double nn, double Ac, int connectorNumber)
        {
            // The connector count goes into the equation as its first argument, ahead of the
            // capacity factor.
            return EqSingleBoltShearCapacityThreadsIncluded.Calc(connectorNumber, this.PhiBoltShear, fuf, kr, nn, Ac);
        }

        /// <summary>
        /// Calculates the single bolt shear (AS 4100) capacity with threads excluded
        /// </summary>
        /// <param name="fuf"></param>
        /// <param name="kr"></param>
        /// <param name="nx"></param>
        /// <param name="Ao"></param>
        /// <param name="connectorNumber"></param>
        /// <returns></returns>
        public double SingleBoltShearCapacityThreadsExcluded(double fuf, double kr, double nx, double Ao, int connectorNumber)
        {
            return EqSingleBoltShearCapacityThreadsExcluded.Calc(connectorNumber, this.PhiBoltShear, fuf, kr, nx, Ao);
        }

        /// <summary>
        /// Calculates the single tension capacity (bolts) 
        /// </summary>
        /// <param name="As"></param>
        /// <param name="fuf"></param>
        /// <returns></returns>
        public double SingleBoltTensionCapacity(double As, double fuf)
        {
            return EqSingleBoltTensionCapacity.Calc(this.PhiBoltTension, As, fuf);
        }
        #endregion
    }
}
