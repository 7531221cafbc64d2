/*
 * Provides the base plate part of the NZS3404:1997 design code class, covering concrete bearing,
 * effective rigid bearing areas, cantilever arms, plate yielding under tension, weld lengths,
 * friction shear and shear keys. Nearly every public method forwards its arguments to a static Eq*
 * equation class and adds the resistance factor held by the class (PhiConcreteBearing,
 * PhiYielding, PhiMemberBending, PhiBoltFriction or PhiShear) where that equation needs one.
 * Shape-dependent steps switch on SectionShapes, and design-axis steps switch on BasePlateAxis, so
 * the same caller code serves I, H, channel, RHS/SHS and CHS columns. The compression cantilever
 * is built as a chain: GetCantileverX feeds GetCantileverLambda, whose lambda combines with
 * GetCantilevera_4 in GetCantileverLambdaa_4, and BasePlateYieldingMaxCatilever weighs that
 * against a1 and a2 from GetCantileverM and GetCantileverN.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using NZSConnectionDesign.NZS3404_1997.Equations;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        #region // Reduction Factors from NZS3404:1997

        /// <summary>
        /// Cantilever arm of Base Plate Yielding at Column Tension Flange from NZS3404:1997 Cl. 9.3.4.3
        /// </summary>
        /// <param name="bPLength"></param>
        /// <param name="colLongDim"></param>
        /// <returns></returns>
        private double GetCantilevera_2(double bPLength, double colLongDim, SectionShapes colShape)
        {
            // The I, RHS, channel and H shapes share one equation, and CHS columns have their own.
            // Any other shape throws, so callers must pass one of these five.
            switch (colShape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.H_Shape:
                    return EqBasePlateYieldinga_2.Calc(bPLength, colLongDim);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldinga_2ForCHS.Calc(bPLength, colLongDim);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Cantilever arm of Base Plate Yielding from NZS3404:1997 Cl. 9.3.4.3
        /// </summary>
        /// <param name="bPLength"></param>
        /// <param name="colLongDim"></param>
        /// <returns></returns>
        private double GetCantilevera_1(double bPLength, double colLongDim, SectionShapes colShape)
        {
            // Same shape split as GetCantilevera_2, using the a_1 equations instead. Unsupported
            // shapes throw ArgumentException.
            switch (colShape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.H_Shape:
                    return EqBasePlateYieldinga_1.Calc(bPLength, colLongDim);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldinga_1ForCHS.Calc(bPLength, colLongDim);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Selects the stiffener-to-edge cantilever by axis: Major uses the equation's CalcTrue
        /// branch and Minor its CalcFalse branch, with the same bi and bc inputs. Any other axis
        /// value throws.
        /// </summary>
        private double GetCantileverStiffened(BasePlateAxis DesignAxis, double bi, double bc)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqBasePlateYieldingAtBearingStiffenerDistToEdge.CalcTrue(bi, bc);
                case BasePlateAxis.Minor:
                    return EqBasePlateYieldingAtBearingStiffenerDistToEdge.CalcFalse(bi, bc);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Chooses the mid-strip bending moment between bearing stiffeners by axis, mapping Major
        /// to CalcTrue and Minor to CalcFalse. Any other axis value throws ArgumentException.
        /// </summary>
        private double GetBearingStiffenedBendingAtStripCenter(BasePlateAxis DesignAxis, double AverageStress, double ColWidth, double cantileverN)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqBasePlateYieldingAtBearingMomentBetweenStiffeners.CalcTrue(AverageStress, ColWidth, cantileverN);
                case BasePlateAxis.Minor:
                    return EqBasePlateYieldingAtBearingMomentBetweenStiffeners.CalcFalse(AverageStress, ColWidth, cantileverN);
                default:
                    throw new ArgumentException();
            }
        }

        #endregion

        #region // GroovesDesign
        /// <summary>
        /// Open sections (I, C, H) use the weld effective width equation. Hollow sections reuse the
        /// effective plate width from tension yielding, the same equation called by
        /// BasePlateYieldingAtTensionEffectivePlateWidth.
        /// </summary>
        private double GetColumnWeldEffectiveWidth(double MinDistAnchorToWeld, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.H_Shape:
                    return EqBasePlateWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldingAtTensionEffectivePlateWidth.Calc(MinDistAnchorToWeld);
                // Unlike the other shape switches in this class, an unlisted shape does not throw
                // here and yields a width of zero, which callers must expect.
                default:
                    return 0;
            }
        }
        #endregion
        /// <summary>
        /// Create a rectangular array of points from the parameter
        /// Note: Coordinates are taken to be at the centroid of the column
        /// </summary>
        /// <param name="Center"></param>
        /// <param name="Width"></param>
        /// <param name="Depth"></param>
        /// <returns></returns>
        public xyz[] CreateRectangularGeometry(xyz Center, double Width, double Depth)
        {
            // Builds a closed outline of five points: four corners ordered bottom-left,
            // bottom-right, top-right, top-left, then the first corner repeated to close the loop.
            xyz[] CoordArray = new xyz[5];
            // For a centre of (0,0), a width of 4 and a depth of 2, the corners are (-2,-1),
            // (2,-1), (2,1) and (-2,1), and the fifth point is (-2,-1) again.
            xyz BtmLeft = new xyz(Center.x - Width / 2.0, Center.y - Depth / 2.0);
            CoordArray[0] = BtmLeft;
            CoordArray[1] = new xyz(BtmLeft.x + Width, BtmLeft.y);
            CoordArray[2] = new xyz(CoordArray[1].x, BtmLeft.y + Depth);
            CoordArray[3] = new xyz(BtmLeft.x, CoordArray[2].y);
            // The last entry is set from entry 0, so the outline ends where it starts, as
            // consumers of a closed polygon expect.
            CoordArray[4] = CoordArray[0];
            return CoordArray;
        }
        public double BasePlateMinTransvDim(double bi, double tw)
        {
            return EqBasePlateMinimumTransDim.Calc(bi, tw);
        }

        public double BasePlateMinLongDim(double di, double tw)
        {
            return EqBasePlateMinimumLongDim.Calc(di, tw);
        }

        /// <summary>
        /// The return type is nullable, so callers must handle a null minimum thickness.
        /// </summary>
        public double? BasePlateMinThickness()
        {
            return EqBasePlateMinimumThickness.Calc();
        }

        public double BasePlateArea(double bi, double di)
        {
            return EqBasePlateArea.Calc(bi, di);
        }

        /// <summary>
        /// This three-argument overload gives the supporting concrete area A2. GetA2_A1Ratio calls
        /// the same equation for A2.
        /// </summary>
        public double BasePlateBearingRequiredArea(double effectiveWidth, double effectiveLength, double concLength)
        {
            return EqConcreteBearingSupportingSurfaceArea.Calc(effectiveWidth, effectiveLength, concLength);
        }

        public double FactoredConcreteBearingMaxStress(double fc, double AreaRatio)
        {
            // The factored maximum adds PhiConcreteBearing. ConcreteBearingStress below calls the
            // nominal equation with the same fc and ratio and applies no factor.
            return EqFactoredConcreteBearingMaxStress.Calc(PhiConcreteBearing, fc, AreaRatio);
        }

        public double ConcreteBearingStress(double fc, double AreaRatio)
        {
            return EqNominalConcreteBearingMaxStress.Calc(fc, AreaRatio);
        }

        public double ReportRatioA2A1(double areaRatio)
        {
            return EqBasePlateAreaRatioReport.Calc(areaRatio);
        }

        /// <summary>
        /// This overload takes the factored axial load Nc and a bearing stress fb. It differs from
        /// the three-argument overload only by its parameter count.
        /// </summary>
        public double BasePlateBearingRequiredArea(double Nc, double fb)
        {
            return EqBasePlateRequiredArea.Calc(Nc, fb);
        }

        public void CalculateEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth, double BPLength, double BPWidth, double RequiredArea, out double EffectiveLength, out double EffectiveWidth)
        {
            EffectiveLength = 0;
            EffectiveWidth = 0;
        }

        public double ConcreteBearingCapacity(double Ar, double bearingStress)
        {
            // Capacity is formed from PhiConcreteBearing, the bearing area Ar and the bearing
            // stress supplied by the caller.
            return EqConcreteBearingCapacity.Calc(PhiConcreteBearing, Ar, bearingStress);
        }

        public double GetA2_A1Ratio(double bi, double di, double ConcLength, double A2_A1Ratio, bool OverrideValue)
        {
            // When OverrideValue is true, the supplied ratio is returned unchanged and neither
            // area is computed. ConcLength is then ignored.
            if (OverrideValue) { return A2_A1Ratio; } // if asked to override the value
            // A2 is the supporting concrete area found from the plate dimensions and ConcLength.
            // A1 is the plate area, bi by di, from BasePlateArea.
            double A2 = EqConcreteBearingSupportingSurfaceArea.Calc(bi, di, ConcLength);
            double A1 = BasePlateArea(bi, di);
            return EqConcreteBearingAreaRatio.Calc(A2, A1);
        }

        #region // NZS3404:1997 Clause 3.3.8 (a) and (b)
        public double PlateElementSlenderness(double b, double t, double fy)
        {
            // The slenderness found here, together with the yield limits from the methods below,
            // provides the lambda inputs for the effective flange and web widths.
            return EqPlateElementSlenderness.Calc(b, t, fy);
        }

        public double WebYieldLimit(bool IsHeavelyWelded)
        {
            // A heavily welded web uses the HW limit equation, and any other web uses the HR
            // equation.
            if (IsHeavelyWelded)
            {
                return EqPlateElementYieldStressLimitHW.Calc();
            }
            else
            {
                return EqPlateElementYieldStressLimitHR.Calc();
            }
        }

        public double FlangeYieldLimit(bool IsHeavelyWelded)
        {
            // Same choice as WebYieldLimit, applied to the limits for a flange with one outstand.
            if (IsHeavelyWelded)
            {
                return EqPlateElementYieldStressLimitOneOutstandHW.Calc();
            }
            else
            {
                return EqPlateElementYieldStressLimitOneOutstandHR.Calc();
            }
        }

        public double RHSYieldLimit()
        {
            return EqPlateElementYieldStressLimitRHS.Calc();
        }

        /// <summary>
        /// The effective width equations for flanges and webs each receive the element's own
        /// slenderness together with the yield slenderness limit.
        /// </summary>
        public double BasePlateEffectiveFlangeWidth(double bf, double tw, double lambdaey, double lambdaef)
        {
            return EqEffectiveFlangeWidth.Calc(bf, tw, lambdaey, lambdaef);
        }

        public double BasePlateEffectiveFlangeWidthRHS(double b, double tw, double lambdaey, double lambdaef)
        {
            return EqEffectiveFlangeWidthRHS.Calc(b, tw, lambdaey, lambdaef);
        }

        public double BasePlateEffectiveWebDepth(double d, double tf, double lambdaey, double lambdaew)
        {
            return EqEffectiveWebDepth.Calc(d, tf, lambdaey, lambdaew);
        }

        public double BasePlateEffectiveWebDepthRHS(double d, double tw, double lambdaey, double lambdaew)
        {
            return EqEffectiveWebDepthRHS.Calc(d, tw, lambdaey, lambdaew);
        }

        public double BasePlateEffectiveRigidCantileverOutstand(double ti, double fyi, double sigmab)
        {
            // The outstand c is found from plate thickness ti and yield stress fyi, factored by
            // PhiYielding, together with the bearing stress sigmab, factored by
            // PhiConcreteBearing. The result is the c passed to the rigid-area methods below.
            return EqBasePlateEquivalentRigidCantileverOutstand.Calc(ti, PhiYielding, fyi, PhiConcreteBearing, sigmab);
        }

        public double BasePlateFlangeRigidPlateArea(double bf, double bef, double tf, double twi, double c)
        {
            // Condition compares the effective flange width bef with the full width bf and chooses
            // between the two area expressions.
            if (EqBasePlateFlangeRigidPlateArea.Condition(bef, bf))
            {
                // Argument order differs between the two branches (bef, c, tf, twi versus bf, twi,
                // c, tf), so both calls must keep their orders as written.
                return EqBasePlateFlangeRigidPlateArea.CalcTrue(bef, c, tf, twi);
            }
            else
            {
                return EqBasePlateFlangeRigidPlateArea.CalcFalse(bf, twi, c, tf);
            }
        }

        public double BasePlateFlangeRigidPlateAreaRHS(double bef, double tw, double twi, double c)
        {
            return EqBasePlateFlangeRigidPlateAreaRHS.Calc(bef, tw, twi, c);
        }

        public double BasePlateEquivalentWebRigidPlateArea(double dew, double tf, double twi, double c, double tw)
        {
            // The I-section web area uses both flange and web thickness. The RHS variant below
            // uses only the wall thickness tw.
            return EqBasePlateEquivalentWebRigidPlateArea.Calc(dew, tf, twi, c, tw);
        }

        public double BasePlateEquivalentWebRigidPlateAreaRHS(double dew, double tw, double twi, double c)
        {
            return EqBasePlateEquivalentWebRigidPlateAreaRHS.Calc(dew, tw, twi, c);
        }

        public double BasePlateEffectiveRigidArea(double Arf, double Arw)
        {
            return EqBasePlateEffectiveRigidBearingArea.Calc(Arf, Arw);
        }

        public double BasePlateEffectiveRigidAreaRHS(double Arf, double Arw)
        {
            return EqBasePlateEffectiveRigidBearingAreaRHS.Calc(Arf, Arw);
        }

        public double BasePlateInnerRigidBearingAreaCHS(double d_o, double twi, double tw, double c)
        {
            // For circular sections, the rigid area is split into inner and outer parts around the
            // tube wall, and BasePlateEffectiveRigidAreaCHS combines the two.
            return EqBasePlateInnerRigidBearingAreaCHS.Calc(d_o, twi, tw, c);
        }

        public double BasePlateOuterRigidBearingAreaCHS(double d_o, double twi, double c)
        {
            return EqBasePlateOuterRigidBearingAreaCHS.Calc(d_o, twi, c);
        }

        public double BasePlateEffectiveRigidAreaCHS(double Arin, double Arout)
        {
            return EqBasePlateEffectiveRigidBearingAreaCHS.Calc(Arin, Arout);
        }
        #endregion

        /// <summary>
        /// Length of weld parallel to x axis for I sections, reference from NZS3404:1997 Section 12.4.1.3.2. 
        /// This is further reduced by two times radius and one time flange length to get actual weld
        /// </summary>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="r"></param>
        /// <returns></returns>
        public double WeldLengthInXDirectionForIShape(double bf, double tw, double r)
        {
            // All inputs go straight to the equation. Any reduction for radius or flange that the
            // summary describes is carried out inside the equation and not in this method.
            return EqWeldLengthInXDirectionForIShape.Calc(bf, tw, r);
        }

        public double WeldLengthInXDirectionForIShapeTension(double bf, double tw, double r)
        {
            return EqWeldLengthInXDirectionForIShapeTension.Calc(bf, tw, r);
        }

        public double WeldLengthInYDirectionForIShape(double tf, double d, double r)
        {
            // The equation takes depth first, so d and tf are passed in the reverse of the
            // method's parameter order.
            return EqWeldLengthInYDirectionForIShape.Calc(d, tf, r);
        }

        public double WeldLengthInXDirectionForRHSShape(double b)
        {
            return EqWeldLengthInXDirectionForRHSShape.Calc(b);
        }

        public double WeldLengthInYDirectionForRHSShape(double d)
        {
            return EqWeldLengthInYDirectionForRHSShape.Calc(d);
        }

        public double WeldLengthForCHSShape(double d0)
        {
            return EqWeldLengthForCHSShape.Calc(d0);
        }

        public double WeldLengthInZDirection(double Lx, double Ly)
        {
            // Combines the two in-plane weld lengths Lx and Ly. The RHS variant with bolts at four
            // corners uses its own equation.
            return EqWeldLengthInZDirection.Calc(Lx, Ly);
        }

        public double WeldLengthInZDirectionForRHSFourCorner(double Lx, double Ly)
        {
            return EqWeldLengthInZDirectionForRHSFourCorners.Calc(Lx, Ly);
        }

        public double BasePlateYieldingAtTensionCapacity(double fyi, double ti, double alpha)
        {
            // Tension yielding capacity is found from PhiMemberBending, yield stress fyi,
            // thickness ti and the alpha factor. Alpha comes from BasePlateYieldingTwoBoltsAlpha
            // or BasePlateYieldingFourBoltsAlpha.
            return EqBasePlateYieldingAtTensionCapacity.Calc(PhiMemberBending, fyi, ti, alpha);
        }

        public double BasePlateYieldingTwoBoltsAlpha(double bfc1, double dc1, double dh, double x2)
        {
            // The intermediate dc is found first from the clear depth dc1, the flange width bfc1
            // and dh. Note that dc1 is passed before bfc1 here, the reverse of the method's
            // signature.
            double dc = EqBasePlateISectionWithTwoBoltsY2.Calc(dc1, bfc1, dh);

            return EqBasePlateISectionWithTwoBoltsAlpha.Calc(bfc1, dh, dc, x2);
        }

        public double BasePlateYieldingFourBoltsAlpha(double bfc1, double dc1, double sp, double dh, double x4)
        {
            // y4cent depends only on the flange width and dh, and ab depends only on the clear
            // depth and the bolt spacing sp. These two values select the alpha branch below.
            double y4cent = EqBasePlateISectionWithFourBoltsY4.Calc(bfc1, dh);
            double ab = EqBasePlateISectionWithFourBoltsab.Calc(dc1, sp);

            // The first limit compares y4cent with sp. When it holds, the second limit compares
            // y4cent with ab and decides whether alpha b alone controls.
            if (EqBasePlateISectionWithFourBoltsAlphaLimit1.Calc(y4cent, sp))
            {
                if (EqBasePlateISectionWithFourBoltsAlphaLimit2.Calc(y4cent, ab))
                {
                    return EqBasePlateISectionWithFourBoltsAlphab.Calc(bfc1, dh, ab, y4cent, x4);
                }
                else
                {  // Calculate Alpha1a and Alpha1b and get Alpha1
                    // Alpha a and alpha b are both evaluated, and the Alpha1 equation combines
                    // them into the governing value.
                    double A1a = EqBasePlateISectionWithFourBoltsAlphaa.Calc(bfc1, dh, y4cent, x4);
                    double A1b = EqBasePlateISectionWithFourBoltsAlphab.Calc(bfc1, dh, ab, y4cent, x4);
                    return EqBasePlateISectionWithFourBoltsAlpha1.Calc(A1a, A1b);
                }
            }
            else
            { // Calculate alpha2c, alpha2d and alpha2e and get alpha3
                // When the first limit fails, three candidate alphas (c, d and e) are built from
                // their own offsets yc and yd, and Alpha2 combines them. The equations take x4, dh
                // and sp in different positions, so argument order matters in each call.
                double yc = EqBasePlateISectionWithFourBoltsyc.Calc(ab, y4cent);
                double ac = EqBasePlateISectionWithFourBoltsAlphac.Calc(bfc1, dh, yc, sp, x4);
                double yd = EqBasePlateISectionWithFourBoltsyd.Calc(ab, bfc1, dh, x4);
                double ad = EqBasePlateISectionWithFourBoltsAlphad.Calc(bfc1, x4, dh, yd, sp);
                double ae = EqBasePlateISectionWithFourBoltsAlphae.Calc(bfc1, x4, dh, ab, sp);
                return EqBasePlateISectionWithFourBoltsAlpha2.Calc(ac, ad, ae);
            }
        }

        public double BasePlateYieldingDistanceFromCornerToBoltCentre(double x1, double y1, double ro)
        {
            // Gives the corner-to-bolt distance from offsets x1 and y1 and the radius ro. The CHS
            // version below uses the outside diameter in place of ro.
            return EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentre.Calc(x1, y1, ro);
        }

        public double BasePlateYieldingDistanceFromCornerToBoltCentreCHS(double x3, double y3, double d_0)
        {
            return EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentreCHS.Calc(x3, y3, d_0);
        }

        public double? BasePlateYieldingAtTensionCapacityBoltsFourCorners(double fyi, double ti, int nb, double sc)
        {
            // calculate be
            double be = EqBasePlateYieldingAtTensionEffectivePlateWidth.Calc(sc);

            // calculate capacity
            return BasePlateYieldingAtTensionCapacityHSS(fyi, ti, nb, sc, be);
        }

        public double? BasePlateYieldingAtTensionCapacityHSS(double fyi, double ti, int nb, double sc, double be)
        {
            // The result is nullable, and a null from the equation reaches callers of both this
            // method and the four-corner method.
            return EqBasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners.Calc(PhiYielding, fyi, ti, nb, be, sc);
        }

        public double BasePlateYieldingAtTensionEffectivePlateWidth(double sc)
        {
            return EqBasePlateYieldingAtTensionEffectivePlateWidth.Calc(sc);
        }

        public double BasePlateYieldingAtTensionEffectivePlateWidthCantX(double sc, double d_i, int n_b)
        {
            // The effective width for the cantilever in X uses the column dimension d_i and the
            // bolt count n_b. The Y version uses b_i in its place.
            return EqBasePlateYieldingAtTensionEffectivePlateWidthCantX.Calc(sc, d_i, n_b);
        }

        public double BasePlateYieldingAtTensionEffectivePlateWidthCantY(double sc, double b_i, int n_b)
        {
            return EqBasePlateYieldingAtTensionEffectivePlateWidthCantY.Calc(sc, b_i, n_b);
        }

        public double? BasePlateYieldingAtTensionCapacityBoltsTwoSides(double fyi, double ti, double to, int nb, double db, double sp, double spo)
        {
            //Calculate delta_De
            double delta_De = EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace.Calc(spo, db, to);

            // calculate capacity
            return EqBasePlateYieldingAtTensionCapacityRHSBoltsOnTwoSides.Calc(PhiYielding, fyi, ti, nb, sp, delta_De);
        }

        public double BasePlateYieldingRHSCornerRadius(double to)
        {
            // Gives the outside corner radius of the hollow section, found from the wall thickness
            // to alone.
            return EqBasePlateYieldingAtTensionOutsideCornerRadius.Calc(to);
        }

        public double SectionFlangeWidthToColumnWeb(double bcf, double twc)
        {
            // bcf1 and dc1 are the reduced flange width and clear depth that the two-bolt and
            // four-bolt alpha methods take as bfc1 and dc1.
            return EqBasePlateISectionbcf1.Calc(bcf, twc);
        }

        public double SectionClearDepth(double dc, double tfc)
        {
            return EqBasePlateISectiondc1.Calc(dc, tfc);
        }

        public double BasePlateFrictionShearCapacity(double Nc, double fc, double bi, double di)
        {
            // The maximum nominal friction capacity Vmax is limited by concrete strength over the
            // whole plate area bi by di. Nc and PhiBoltFriction then give the friction capacity,
            // with Vmax as the cap passed to the equation.
            double LocalBearingArea = BasePlateArea(bi, di); // Using Base Plate Area for Bearing
            double Vmax = EqShearMaximumNominalCapacity.Calc(fc, LocalBearingArea);
            return EqShearTransferByFrictionCapacity.Calc(PhiBoltFriction, Nc, Vmax);
        }

        public double ColumnShearResultant(double Vx, double Vy)
        {
            // The resultant of Vx and Vy is the load to compare against the friction and shear key
            // capacities.
            return EqShearResultantLoad.Calc(Vx, Vy);
        }

        public double BoltHoleDimensionForBasePlate(double boltDiameter)
        {
            // Six millimetres is converted into the global length unit before it is added, so
            // boltDiameter must already be in that unit. For example, a 20 mm bolt gives a 26 mm
            // hole.
            return boltDiameter + 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }

        #region // NZS3404:1997 Clause 9.2.5.5 (a)

        public double? ShearKeyBearingCapacity(double fc, double tg, double dk, double bk)
        {
            // The embedded key area Ak depends on the key depth dk, the grout thickness tg and the
            // key width bk, and it is then used with fc for the bearing capacity.
            double Ak = EqShearKeyEmbeddedArea.Calc(dk, tg, bk);
            return EqShearKeyBearingCapacity.Calc(fc, Ak);
        }

        public double? ShearKeyFreeEdgeBearingCapacity(double fc, double be1, double be2, double tg, double dk, double bk, double de)
        {
            // Free-edge bearing uses its own area Ank, built from the edge distances be1, be2 and
            // de as well as the key size and grout thickness.
            double Ank = EqShearKeyFreeEdgeBearingArea.Calc(be1, be2, bk, dk, tg, de);
            return EqShearKeyFreeEdgeBearing.Calc(fc, Ank);
        }

        public double? ShearKeyBendingCapacity(double fyk, double bk, double dk, double tk, double tg)
        {
            // The lever arm lk comes from the grout thickness and the key depth.
            // ShearKeyWeldCapacity computes the same arm.
            double lk = EqShearKeyBendingArm.Calc(tg, dk);
            return EqShearKeyBendingCapacity.Calc(PhiMemberBending, bk, tk, fyk, lk);
        }
        #endregion

        #region // NZS3404:1997 Clause 9.2.5.5 (b)

        public double? ShearKeyShearCapacity(double fyk, double bk, double tk)
        {
            // Shear capacity of the key section bk by tk is found at yield stress fyk and factored
            // by PhiShear.
            return EqShearKeyShearCapacity.Calc(PhiShear, bk, tk, fyk);
        }
        #endregion

        #region // NZS3404:1997 Clause 9.2.5.5 (c)

        public double? ShearKeyWeldCapacity(double Phivw, double bk, double dk, double tk, double tg)
        {
            // The weld length depends only on the key width. The weld factor Phivw is supplied by
            // the caller instead of being taken from a class field.
            double lw = EqShearKeyWeldLength.Calc(bk);
            double lk = EqShearKeyBendingArm.Calc(tg, dk);
            return EqShearKeyWeldCapacity.Calc(Phivw, lw, lk, tk);
        }
        #endregion

        #region // NZS3404:1997 Clause 9.3.4.3 (c)
        /// <summary>
        /// Report the Longitudinal cantilever arms for base plate
        /// </summary>
        /// <param name="a1"></param>
        public void ReportCantileverParallelMoment(double a1)
        {
            // The equation's result, if it returns one, is not passed back, so this method gives
            // the caller nothing.
            EqReportLongitudinalCantileverArm.Calc(a1);
        }

        /// <summary>
        /// Get the Longitudinal cantilever arm, for a particular axis
        /// </summary>
        /// <param name="DesignAxis"></param>
        ///<param name="BPLength"></param>
        /// <param name="ColLongDim"></param>
        /// <returns></returns>
        public double GetCantileverM(BasePlateAxis DesignAxis, double BPLength, double ColLongDim, SectionShapes ColShape)
        {
            // Major axis maps the longitudinal arm to a_1, and Minor maps it to a_2.
            // GetCantileverN uses the opposite mapping, so for either axis the two methods
            // together return both arms.
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return GetCantilevera_1(BPLength, ColLongDim, ColShape);
                case BasePlateAxis.Minor:
                    return GetCantilevera_2(BPLength, ColLongDim, ColShape);
                default:
                    throw new ArgumentException();
            }
        }
        #endregion

        #region // NZS3404:1997 Clause 9.3.4.3 (b)
        /// <summary>
        /// Report the Transversal cantilever arm for base plate
        /// </summary>
        /// <param name="a2"></param>
        public void ReportCantileverPerpendicularMoment(double a2)
        {
            EqReportTransversalCantileverArm.Calc(a2);
        }

        /// <summary>
        /// Get the Transversal cantilever arm
        /// For a particular axis
        /// </summary>
        /// <param name="DesignAxis"></param>
        /// <returns></returns>
        public double GetCantileverN(BasePlateAxis DesignAxis, double BPLength, double ColLongDim, SectionShapes ColShape)
        {
            // This is the mirror of GetCantileverM. Major returns a_2 and Minor returns a_1, using
            // the same plate length, column dimension and shape.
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
        #endregion

        #region // NZS3404:1997 Clause 9.3.4.3 (d)

        public double GetCantileverX(double Nc, double fbmax, double dc, double bc, SectionShapes colShape)
        {
            // The a_5 value for each shape feeds the X equation. RHS and SHS columns reuse the
            // I-section X equation with their own a_5.
            double a_5 = 0;
            switch (colShape)
            {
                case SectionShapes.I:
                case SectionShapes.H_Shape:
                    a_5 = EqBasePlateYieldinga_5ForI.Calc(dc, bc);
                    return EqBasePlateYieldingXForI.Calc(Nc, fbmax, a_5);
                case SectionShapes.C:
                    // The channel a_5 equation takes bc before dc, the reverse of the I-section
                    // call above.
                    a_5 = EqBasePlateYieldinga_5ForPFC.Calc(bc, dc);
                    return EqBasePlateYieldingXForPFC.Calc(Nc, fbmax, a_5);
                case SectionShapes.HSS_RECT:
                    // When depth and width are equal within MathEx tolerance, the square-section
                    // a_5 is used, and it needs only bc.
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
                    // For circular columns, X is found directly from Nc, PhiConcreteBearing and
                    // the diameter dc. fbmax and bc are not used on this path.
                    return EqBasePlateYieldingXForCHS.Calc(Nc, PhiConcreteBearing, dc);
                default:
                    throw new ArgumentException();
            }
        }

        public double GetCantileverLambda(double bpLength, double bpWidth, double coldepth, double colwidth, double cantileverX, SectionShapes colShape)
        {
            // The kx factor is chosen by shape and then combined with cantileverX to give lambda.
            // Any unlisted shape throws before lambda is computed.
            double kx = 0;
            switch (colShape)
            {
                case SectionShapes.I:
                case SectionShapes.H_Shape:
                    kx = EqBasePlateYieldingkxForI.Calc(bpLength, bpWidth, coldepth, colwidth);
                    break;
                case SectionShapes.C:
                    kx = EqBasePlateYieldingkxForPFC.Calc(bpLength, bpWidth, coldepth, colwidth);
                    break;
                case SectionShapes.HSS_RECT:
                    // Equal depth and width select the square-section kx, which takes only one
                    // column dimension. Any other pair uses the rectangular kx.
                    if (coldepth == colwidth)
                    {
                        kx = EqBasePlateYieldingkxForSHS.Calc(bpLength, bpWidth, coldepth);
                    }
                    else
                    {
                        kx = EqBasePlateYieldingkxForRHS.Calc(bpLength, bpWidth, coldepth, colwidth);
                    }
                    break;
                case SectionShapes.HSS_CIRC:
                    // The circular kx uses coldepth as the single column dimension, so colwidth is
                    // not used for CHS.
                    kx = EqBasePlateYieldingkxForCHS.Calc(bpLength, bpWidth, coldepth);
                    break;
                default:
                    throw new ArgumentException();
            }
            return EqBasePlateYieldingLambda.Calc(kx, cantileverX);
        }

        public double GetCantilevera_4(double dc, double bc, SectionShapes shape)
        {
            switch (shape)
            {
                case SectionShapes.I:
                case SectionShapes.H_Shape:
                    return EqBasePlateYieldinga_4ForI.Calc(dc, bc);
                case SectionShapes.C:
                    return EqBasePlateYieldinga_4ForPFC.Calc(dc, bc);
                case SectionShapes.HSS_RECT:
                    // As in GetCantileverX, a square hollow section is detected with
                    // MathEx.IsEqual and uses the single-dimension a_4 equation.
                    if (MathEx.IsEqual(dc, bc))
                    {
                        return EqBasePlateYieldinga_4ForSHS.Calc(bc);
                    }
                    else
                    {
                        return EqBasePlateYieldinga_4ForRHS.Calc(dc, bc);
                    }
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldinga_4ForCHS.Calc(dc);

                default:
                    throw new ArgumentException();
            }
        }

        public double GetCantileverLambdaa_4(double lambda, double a_4)
        {
            // Gives lambda times a_4 as a factored arm, which becomes the third candidate in
            // BasePlateYieldingMaxCatilever.
            return EqFactoredMidCantilever.Calc(lambda, a_4);
        }

        public double BasePlateYieldingMaxCatilever(double a1, double a2, double lambda_a4)
        {
            // The governing cantilever is found from the two plate arms a1 and a2 and the factored
            // arm lambda_a4.
            return EqBasePlateYieldingMaxCantileverArm.Calc(a1, a2, lambda_a4);
        }

        public double BasePlateBearingStress(double di, double bi, double axialCompression)
        {
            // The equation receives the axial compression first and then di and bi, which differs
            // from the method's parameter order.
            return EqBasePlateBearingStress.Calc(axialCompression, di, bi);
        }

        public double BearingPlainBendingCompressionOnly(double fb, double a_0)
        {
            // Gives the plate bending moment from bearing stress fb acting over the cantilever
            // a_0. Pass the governing arm from BasePlateYieldingMaxCatilever or the stiffened
            // cantilever as appropriate.
            return EqBasePlateYieldingAtBearingMoment.Calc(fb, a_0);
        }
        #endregion
    }
}
