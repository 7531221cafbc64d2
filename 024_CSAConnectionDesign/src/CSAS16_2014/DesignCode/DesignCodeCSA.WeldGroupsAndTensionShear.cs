/*
 * Weld-group, hole-size and plate-resistance checks for a partial class, almost all of which pass
 * their inputs, plus class-level resistance factors (Phi, Phiu, Phiw, Phis, PhiShearYielding), to
 * a Calc method on the Equations objects. Weld-group geometry runs through one FilletWeldGroupType
 * switch per property: centroid, Iwx, Iwy and polar Iwp. Iwp reuses Iwx and Iwy for some shapes. A
 * zero Iwy selects the simpler out-of-plane force equation. Bolt hole sizes come from the hole
 * type, with a slot-direction override, and feed rupture widths and net lengths or areas. Length
 * thresholds are built from GlobalUnitSystem.Length.mm, so inputs must be in that same unit
 * system.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    public partial class DesignCodeCSA
    {
        /// <summary>
        /// Overload that first derives the weld-group coefficient c from the group geometry, the
        /// fillet arrangement and the load angle, then uses the same strength equation as the
        /// overload that takes c directly, with Phiw as the resistance factor.
        /// </summary>
        public double GetWeldGroupAvailableStrength(int ConnectorNumber, FilletArrangeType FilletType, double weldSize, Weld Weld, double ForceAngle, double Lw, double Ltop, double Lbot, double WeldsEccentricity)
        {
            //Compute c factor for the weld group
            double c;
            // WeldGroupCFactors fills c only through the out parameter, so c has no value of its
            // own until this call returns.
            WeldGroupCFactors(Weld, FilletType, Lw, Ltop, Lbot, WeldsEccentricity, ForceAngle, out c);

            //Calcular fuerza disponible con cara crtica de acuerdo al tipo de grupo de soldaduras
            return Equations.EqWeldGroupAvailableStrength.Calc(ConnectorNumber, Phiw, c, Lw, weldSize);
        }

        /// <summary>
        /// Use this when c is already known, for example from a table or an earlier call, to skip
        /// the geometric c computation; ConnectorNumber is passed through to the equation
        /// unchanged.
        /// </summary>
        public double GetWeldGroupAvailableStrength(int ConnectorNumber, double c, double Lw, double weldSize)
        {
            //Calcular fuerza disponible con cara crtica de acuerdo al tipo de grupo de soldaduras
            return Equations.EqWeldGroupAvailableStrength.Calc(ConnectorNumber, Phiw, c, Lw, weldSize);
        }

        /// <summary>
        /// Argument order differs from this method's parameters: the equation takes Force first,
        /// then b, L, the Phiu factor and fexx.
        /// </summary>
        public double GetDoubleAngleSupportRequiredMinimumWeldSize(double b, double L, double fexx, double Force)
        {
            return Equations.EqDoubleAngleSupportRequiredMinimumWeldSize.Calc(Force, b, L, Phiu, fexx);
        }

        /// <summary>
        /// The equation receives the weldSize argument exactly as passed in, not the value returned
        /// by the WeldSizeToWeldD call.
        /// </summary>
        public double DoubleAngleSupportWeldStrength(double fexx, double weldSize, double L, double b)
        {
            SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(weldSize);

            return Equations.EqDoubleAngleSupportWeldStrength.Calc( Phiu, fexx, weldSize, L, b);
        }

        /// <summary>
        /// Five sizes from 4 mm to 12 mm, each scaled by the global length unit; a new array is
        /// built on every call, so a caller may change it without affecting later calls.
        /// </summary>
        public double[] AllowedWeldSizesAccordingToWebSidePlateThickness()
        {
            double[] weldSizeList = new double[]
                    {
                        4*GlobalUnitSystem.Length.mm,
                        6*GlobalUnitSystem.Length.mm,
                        8*GlobalUnitSystem.Length.mm,
                        10*GlobalUnitSystem.Length.mm,
                        12*GlobalUnitSystem.Length.mm
                    };
            return weldSizeList;
        }

        /// <summary>
        /// Base-metal shear resistance of a complete or partial joint penetration groove weld,
        /// taken from the shear area and the base metal's ultimate strength with Phiw.
        /// </summary>
        public double CompleteAndPartialJPGWShearResistanceBaseMetal(double shearArea, double fu)
        {
            return Equations.EqCompleteAndPartialJPGWBaseMetal.Calc(Phiw, shearArea, fu);
        }

        /// <summary>
        /// Uses the same equation object as the base-metal method, with effective throat and xu in
        /// place of shear area and fu.
        /// </summary>
        public double CompleteAndPartialJPGWShearResistanceWeldMetal(double effectiveThroat, double xu)
        {
            return Equations.EqCompleteAndPartialJPGWBaseMetal.Calc(Phiw, effectiveThroat, xu);
        }

        /// <summary>
        /// Models a support weld as two parallel lines on either face of a web of thickness tw and
        /// returns both second moments through the out parameters.
        /// </summary>
        public void GetSupportWeldInertia(
                            double tw,
                            double weldLength,
                            out double Ixx, out double Iyy)
        {
            // Each inner array is one weld line given by its two end points, at x = +tw/2 and x =
            // -tw/2, running from +weldLength/2 to -weldLength/2. For example, tw = 10 mm and
            // weldLength = 200 mm gives lines at x = ±5 mm spanning y = ±100 mm, centred on the
            // origin.
            xyz[][] weldPointsLocation = new xyz[][]{
                                    new xyz[]{
                                        new xyz(tw/2.0, weldLength/2.0),
                                        new xyz(tw/2.0, -weldLength/2.0)},
                                    new xyz[]{
                                        new xyz(-tw/2.0, weldLength/2.0),
                                        new xyz(-tw/2.0, -weldLength/2.0)}
                            };


            // WeldInertias computes Ixx and Iyy from these point pairs, so the origin used above
            // is the axis about which both moments are taken.
            WeldInertias(weldPointsLocation, out Ixx, out Iyy);
        }

        public double WeldThroat(double weldSize)
        {
            return Equations.EqWeldEffectiveThroat.Calc(weldSize);
        }

        public double EffectiveWeldThroatArea(double weldThroat, double weldLength)
        {
            return Equations.EqWeldAw.Calc(weldThroat, weldLength);
        }

        /// <summary>
        /// Tensile resistance per unit weld length of a partial joint penetration groove weld, from
        /// thickness tw, fu and Phiw.
        /// </summary>
        public double PJGWTensileResistancePerUnitLength(double tw, double fu)
        {
            return Equations.EqPartialJPGWTensileResistancePerUnitLength.Calc(Phiw, tw, fu);
        }

        /// <summary>
        /// Takes the column flange, column web and stiffener thicknesses in that order; how the
        /// three are combined is left to the equation.
        /// </summary>
        public double TransverseStiffenerThickerPartJoined(double tfc, double twc, double t)
        {
            return Equations.EqTransverseStiffenerThickerPartJoined.Calc(tfc, twc, t);
        }

        /// <summary>
        /// The flag chooses which pair goes to the equation: column flange against beam flange when
        /// true, column flange against beam web when false.
        /// </summary>
        public double ThickerPartJoined(bool flange, double tfc, double tfb, double twb)
        {
            if (flange)
                return Equations.EqFlangeThickerPartJoined.Calc(tfc, tfb);
            else
                return Equations.EqWebThickerPartJoined.Calc(tfc, twb);
        }

        /// <summary>
        /// Nullable result: one of four minimum-size limits chosen by thickness band, or null if no
        /// band matches.
        /// </summary>
        public double? JoinedPartsMinimumWeldSize(double thickerPartJoined)
        {
            // The bands share their end points, and the earlier test wins at each one: exactly 6
            // mm takes limit 1, exactly 12 mm takes limit 2, and exactly 20 mm takes limit 3. The
            // MathEx comparisons apply tolerance, so values within it of a boundary count as
            // equal.
            if (MathEx.IsLessOrEqualThan(thickerPartJoined, 6 * GlobalUnitSystem.Length.mm))
                return Equations.EqMinimumWeldSizeLimit1.Calc();
            else if (MathEx.IsLessOrEqualThan(thickerPartJoined, 12 * GlobalUnitSystem.Length.mm) && MathEx.IsGreaterOrEqualThan(thickerPartJoined, 6 * GlobalUnitSystem.Length.mm))
                return Equations.EqMinimumWeldSizeLimit2.Calc();
            else if (MathEx.IsLessOrEqualThan(thickerPartJoined, 20 * GlobalUnitSystem.Length.mm) && MathEx.IsGreaterOrEqualThan(thickerPartJoined, 12 * GlobalUnitSystem.Length.mm))
                return Equations.EqMinimumWeldSizeLimit3.Calc();
            else if (MathEx.IsGreaterOrEqualThan(thickerPartJoined, 20 * GlobalUnitSystem.Length.mm))
                return Equations.EqMinimumWeldSizeLimit4.Calc();
            else return null;
        }

        /// <summary>
        /// Two thickness bands split at 6 mm: strictly thinner uses limit 1, and 6 mm and above
        /// uses limit 2. Both equations receive the thickness itself.
        /// </summary>
        public double JoinedPartsMaximumWeldSize(double thickerPartJoined)
        {
            if (MathExtensions.MathEx.IsLessThan(thickerPartJoined, 6 * GlobalUnitSystem.Length.mm))
                return Equations.EqMaximumWeldSizeLimit1.Calc(thickerPartJoined);
            else
                if (MathExtensions.MathEx.IsGreaterOrEqualThan(thickerPartJoined, 6 * GlobalUnitSystem.Length.mm))
                return Equations.EqMaximumWeldSizeLimit2.Calc(thickerPartJoined);
            else
                return thickerPartJoined;
        }

        /// <summary>
        /// Concentric in-plane force per unit length along X, from the X load Pux spread over the
        /// length Lx.
        /// </summary>
        public double WeldGroupConcentricDesignForceX(double Pux, double Lx)
        {
            return Equations.EqWGConForcePerUnitLengthX.Calc(Pux, Lx);
        }

        /// <summary>
        /// Moment part of the X force per unit length, from the torsional moment Muz, the distance
        /// cy and the polar moment Iwp. Note that X pairs with cy here, while Y pairs with cx
        /// below.
        /// </summary>
        public double WeldGroupMomentDesignForceX(double Muz, double cy, double Iwp)
        {
            return Equations.EqWGMomForcePerUnitLengthX.Calc(Muz, cy, Iwp);
        }

        public double WeldGroupConcentricDesignForceY(double Puy, double Ly)
        {
            return Equations.EqWGConForcePerUnitLengthY.Calc(Puy, Ly);
        }

        public double WeldGroupMomentDesignForceY(double Muz, double cx, double Iwp)
        {
            return Equations.EqWGMomForcePerUnitLengthY.Calc(Muz, cx, Iwp);
        }

        /// <summary>
        /// Combines the concentric and moment parts along X into one design force per unit length.
        /// </summary>
        public double WeldGroupDesignForceX(double rpux, double rmux)
        {
            return Equations.EqWGDesignForcePerUnitLengthX.Calc(rpux, rmux);
        }

        /// <summary>
        /// Combines the Y concentric and moment parts by passing them to
        /// EqWGDesignForcePerUnitLengthX.
        /// </summary>
        public double WeldGroupDesignForceY(double rpuy, double rmuy)
        {
            return Equations.EqWGDesignForcePerUnitLengthX.Calc(rpuy, rmuy);
        }

        /// <summary>
        /// Out-of-plane force per unit length from the axial load Puz over length Lz plus bending
        /// about both axes.
        /// </summary>
        public double WeldGroupDesignForceZ(double Puz, double Lz, double Mux, double cy, double Iwx, double Muy, double cx, double Iwy)
        {
            // Line and DoubleLine groups get Iwy = 0 from WeldGroupIwy. A zero Iwy sends the call
            // to the variant that leaves out the Muy, cx and Iwy terms, so the Muy term is never
            // divided by zero.
            if (MathExtensions.MathEx.IsZero(Iwy))
                return Equations.EqWGDesignForcePerUnitLengthZ_2.Calc(Puz, Lz, Mux, cy, Iwx);
            else
                return Equations.EqWGDesignForcePerUnitLengthZ.Calc(Puz, Lz, Mux, cy, Iwx, Muy, cx, Iwy);
        }

        /// <summary>
        /// Resultant of the three per-unit-length components rux, ruy and ruz.
        /// </summary>
        public double WeldGroupResultantForcePerUnitLength(double rux, double ruy, double ruz)
        {
            return Equations.EqWGResultantDesignForce.Calc(rux, ruy, ruz);
        }

        /// <summary>
        /// Same as the three-component resultant, but only the in-plane components rux and ruy go
        /// to the equation.
        /// </summary>
        public double WeldGroupResultantForceInPlanePerUnitLength(double rux, double ruy)
        {
            return Equations.EqWGResultantDesignForcePlane.Calc(rux,ruy);
        }

        /// <summary>
        /// Second moment about the Y axis for each weld-group shape. The dimensions d, b and a are
        /// passed as each shape's equation needs them, and some shapes ignore some of them.
        /// </summary>
        public double WeldGroupIwy(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            //center of gravity
            double cx = 0;
            double cy = 0;

            switch (weldGroupType)
            {
                // Single and double line groups return zero here, which WeldGroupDesignForceZ then
                // treats as a signal to skip the Muy term.
                case FilletWeldGroupType.Line:
                    return 0;
                case FilletWeldGroupType.DoubleLine:
                    return 0;
                case FilletWeldGroupType.ChannelsVertical:
                    return Equations.EqWGWeldCToeToToeVerticalIwy.Calc(b, d, a);
                case FilletWeldGroupType.ChannelsHorizontal:
                    return Equations.EqWGWeldCToeToToeHorizontalIwy.Calc(b, a);
                // For both channel shapes the centroid must be computed first, because their Iwy
                // equations take the centroid's x offset cx.
                case FilletWeldGroupType.ChannelUnequalFlanges:

                    WeldGroupCentroid(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a, out cx, out cy);
                    return Equations.EqWGWeldCUnequalFlangesIwy.Calc(a, cx, d, b);

                case FilletWeldGroupType.ChannelWithLips:

                    WeldGroupCentroid(FilletWeldGroupType.ChannelWithLips, d, b, a, out cx, out cy);
                    return Equations.EqWGWeldCWithLipsIwy.Calc(a, b, cx, d);

                case FilletWeldGroupType.Rectangle:
                    return Equations.EqWGWeldRectangleIwy.Calc(b, d);
                case FilletWeldGroupType.ISection:
                    return Equations.EqWGWeldISectionIwy.Calc(b);
                case FilletWeldGroupType.Circular:
                    return Equations.EqWGWeldCircleIwy.Calc(d);
                // An unlisted group type throws ArgumentException without a message; the Iwx, Iwp
                // and centroid switches do the same.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Second moment about the X axis for each weld-group shape. The only case that computes a
        /// centroid first is the unequal-flange channel, which needs its y offset.
        /// </summary>
        public double WeldGroupIwx(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    return Equations.EqWGWeldLineIwx.Calc(d);
                case FilletWeldGroupType.DoubleLine:
                    // Reuses the single-line equation with a count of 2, so a double line is
                    // treated as two equal lines of length d.
                    return Equations.EqWGWeldLineIwx.Calc(2, d);
                case FilletWeldGroupType.ChannelsVertical:
                    return Equations.EqWGWeldCToeToToeVerticalIwx.Calc(a, d);
                case FilletWeldGroupType.ChannelsHorizontal:
                    return Equations.EqWGWeldCToeToToeHorizontalIwx.Calc(b, d, a);
                // The centroid's x result is computed but not passed on; this case gives the
                // equation only cy.
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    double cxUnequalFlanges = 0;
                    double cyUnequalFlanges = 0;
                    WeldGroupCentroid(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a, out cxUnequalFlanges, out cyUnequalFlanges);

                    return Equations.EqWGWeldCUnequalFlangesIwx.Calc(a, d, cyUnequalFlanges, b);
                case FilletWeldGroupType.ChannelWithLips:
                    return Equations.EqWGWeldCWithLipsIwx.Calc(a, d, b);
                case FilletWeldGroupType.Rectangle:
                    return Equations.EqWGWeldRectangleIwx.Calc(d, b);
                case FilletWeldGroupType.ISection:
                    return Equations.EqWGWeldISectionIwx.Calc(b, d);
                case FilletWeldGroupType.Circular:
                    return Equations.EqWGWeldCircleIwx.Calc(d);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Polar moment of the weld group. Most shapes have their own closed-form equation, while
        /// the two asymmetric channels and the circle build it from their Iwx and Iwy.
        /// </summary>
        public double WeldGroupIwp(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            //center of gravity
            double cx = 0;
            double cy = 0;
            double Ixx = 0;
            double Iyy = 0;
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    return Equations.EqWGWeldLineIwp.Calc(d);
                case FilletWeldGroupType.DoubleLine:
                    return Equations.EqWGWeldLineIwp.Calc(2, d);
                case FilletWeldGroupType.ChannelsVertical:
                    return Equations.EqWGWeldCToeToToeVerticalIwp.Calc(a, d, b);
                case FilletWeldGroupType.ChannelsHorizontal:
                    return Equations.EqWGWeldCToeToToeHorizontalIwp.Calc(b, d, a);
                // These cases call WeldGroupIwx and WeldGroupIwy, so they recompute the centroid
                // inside those calls and depend on the same inputs being valid there.
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    Ixx = WeldGroupIwx(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a);
                    Iyy = WeldGroupIwy(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a);
                    return Equations.EqWGWeldCUnequalFlangesIwp.Calc(Ixx, Iyy);
                case FilletWeldGroupType.ChannelWithLips:
                    Ixx = WeldGroupIwx(FilletWeldGroupType.ChannelWithLips, d, b, a);
                    Iyy = WeldGroupIwy(FilletWeldGroupType.ChannelWithLips, d, b, a);
                    return Equations.EqWGWeldCWithLipsIwp.Calc(Ixx, Iyy);
                case FilletWeldGroupType.Rectangle:
                    return Equations.EqWGWeldRectangleIwp.Calc(d, b);
                case FilletWeldGroupType.ISection:
                    return Equations.EqWGWeldISectionIwp.Calc(b, d);
                // For the circle the centroid is computed, but only Ixx and Iyy reach the Iwp
                // equation.
                case FilletWeldGroupType.Circular:
                    cx = 0;
                    cy = 0;
                    WeldGroupCentroid(FilletWeldGroupType.Circular, d, b, a, out cx, out cy);
                    Ixx = WeldGroupIwx(FilletWeldGroupType.Circular, d, b, a);
                    Iyy = WeldGroupIwy(FilletWeldGroupType.Circular, d, b, a);
                    return Equations.EqWGWeldCircleIwp.Calc(Ixx, Iyy);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the centroid offsets x and y for the given shape. Each shape uses only some of
        /// d, b and a; for example, line groups depend on d alone and set x to zero.
        /// </summary>
        public void WeldGroupCentroid(FilletWeldGroupType weldGroupType, double d, double b, double a, out double x, out double y)
        {
            // Both outputs must be set before the switch because the default case throws, and C#
            // requires out parameters to be assigned on every path that returns.
            x = 0;
            y = 0;

            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    x = 0;
                    y = Equations.EqWGWeldLineGCY.Calc(d);
                    break;
                case FilletWeldGroupType.DoubleLine:
                    x = 0;
                    y = Equations.EqWGWeldLineGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelsVertical:
                    x = Equations.EqWGWeldCToeToToeVerticalGCX.Calc(b);
                    y = Equations.EqWGWeldCToeToToeVerticalGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelsHorizontal:
                    x = Equations.EqWGWeldCToeToToeHorizontalGCX.Calc(b);
                    y = Equations.EqWGWeldCToeToToeHorizontalGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    x = Equations.EqWGWeldCUnequalFlangesGCX.Calc(a, b, d);
                    y = Equations.EqWGWeldCUnequalFlangesGCY.Calc(a, d, b);
                    break;
                case FilletWeldGroupType.ChannelWithLips:
                    x = Equations.EqWGWeldCWithLipsGCX.Calc(a, b, d);
                    y = Equations.EqWGWeldCWithLipsGCY.Calc(d);
                    break;
                case FilletWeldGroupType.Rectangle:
                    x = Equations.EqWGWeldRectangleGCX.Calc(b);
                    y = Equations.EqWGWeldRectangleGCY.Calc(d);
                    break;
                case FilletWeldGroupType.ISection:
                    x = Equations.EqWGWeldISectionGCX.Calc(b);
                    y = Equations.EqWGWeldISectionGCY.Calc(d);
                    break;
                case FilletWeldGroupType.Circular:
                    x = Equations.EqWGWeldCircleGCX.Calc(d);
                    y = Equations.EqWGWeldCircleGCY.Calc(d);
                    break;
                default:
                    throw new ArgumentException();
            }
            return;
        }

        /// <summary>
        /// Resultant per unit length of the two shear components vy and vz.
        /// </summary>
        public double WeldResultantDesignForcePerUnitLengthYZ(double vy, double vz)
        {
            return Equations.EqWeldResultantShearUnitLength.Calc(vy, vz);
        }

        /// <summary>
        /// Round hollow section case: the circumference Lcirc is first turned into an effective
        /// weld length, then the absolute shear is spread over it, so the sign of Vy does not
        /// affect the result.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthCHS(double Vy, double Lcirc)
        {
            double Lw = Equations.EqWeldEffectiveLengthCHS.Calc(Lcirc);
            return Equations.EqWeldResultantYCHS.Calc(Math.Abs(Vy), Lw);
        }

        /// <summary>
        /// The axial load Nj and moment M enter as magnitudes, so tension and compression, or
        /// either bending sense, give the same out-of-plane force; dmax and Iwx supply the bending
        /// term.
        /// </summary>
        public double WeldResultantForceZPerUnitLengthCHS(double Nj, double M, double Lcirc, double dmax, double Iwx)
        {
            return Equations.EqWeldResultantZCHS.Calc(Math.Abs(Nj), Lcirc, Math.Abs(M), dmax, Iwx);
        }

        /// <summary>
        /// Maximum depth of the elliptical weld profile from the branch diameter d and the
        /// intersection angle THETA.
        /// </summary>
        public double WeldEllipticalMaxDepthCHS(double d, double THETA)
        {
            return Equations.EqEllipticalMaxDepth.Calc(d, THETA);
        }

        /// <summary>
        /// Weld length around the intersection from the two radii rmax, rmin and R.
        /// </summary>
        public double WeldCircunferenceLengthCHS(double rmax, double rmin, double R)
        {
            return Equations.EqWeldCircunLength.Calc(rmax, rmin, R);
        }

        public double WeldMinMaxRatioCHS(double rmax, double rmin)
        {
            return Equations.EqMinMaxDiffRatio.Calc(rmax, rmin);
        }

        /// <summary>
        /// Second moment of the round-section weld group, which needs the intermediate factor k2
        /// from the two radii.
        /// </summary>
        public double WeldSecondMomentInertiaCHS(double rmax, double rmin, double R)
        {
            // k2 depends only on rmax and rmin and is computed before the inertia equation uses it
            // together with R.
            double k2 = Equations.EqWeldLengthK2.Calc(rmax, rmin);
            return Equations.EqWeldGroupSecondInertiaCHS.Calc(rmax, rmin, k2, R);
        }

        /// <summary>
        /// X and Y radii of the elliptical weld line; only the Y radius depends on the angle alpha.
        /// </summary>
        public double WeldEllipticalRadiousXCHS(double d)
        {
            return Equations.EqEllipticalRadiousX.Calc(d);
        }

        public double WeldEllipticalRadiousYCHS(double d, double alpha)
        {
            return Equations.EqEllipticalRadiousY.Calc(d, alpha);
        }

        /// <summary>
        /// Rectangular hollow section case: the magnitude of Vy is spread over the weld depth dw.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthRHS(double Vy, double dw)
        {
            return Equations.EqWeldResultantYRHS.Calc(Math.Abs(Vy), dw);
        }

        /// <summary>
        /// As in the round case, Nj and M enter as magnitudes; the weld depth dw, width b and Iwx
        /// give the axial and bending parts.
        /// </summary>
        public double WeldResultantForceZPerUnitLengthRHS(double Nj, double M, double dw, double b, double Iwx)
        {
            return Equations.EqWeldResultantZRHS.Calc(Math.Abs(Nj), dw, b, Math.Abs(M), Iwx);
        }

        public double WeldSecondMomentInertiaRHS(double dw, double b)
        {
            return Equations.EqWeldGroupSecondInertiaRHS.Calc(dw, b);
        }

        /// <summary>
        /// Weld depth as projected at the angle alpha, from the member depth d.
        /// </summary>
        public double WeldProjectedDepthRHS(double d, double alpha)
        {
            return Equations.EqProjectedDepth.Calc(d, alpha);

        }

        /// <summary>
        /// Oversize hole diameter by bolt-diameter band, with a 4, 6, 7 or 8 mm allowance. Adding
        /// MathEx.ZERO before the strict test puts a diameter at, or within tolerance below, a
        /// boundary into the higher band. For example, 20 mm gives 24 mm, 22 mm gives 28 mm, 24 mm
        /// gives 31 mm, and 27 mm gives 35 mm.
        /// </summary>
        private double OversizeHoleDimension(double boltDiameter)
        {
            if (boltDiameter + MathEx.ZERO < 22 * GlobalUnitSystem.Length.mm)
                return boltDiameter + 4 * GlobalUnitSystem.Length.mm;
            else if (boltDiameter + MathEx.ZERO < 24 * GlobalUnitSystem.Length.mm)
                return boltDiameter + 6 * GlobalUnitSystem.Length.mm;
            else if (boltDiameter + MathEx.ZERO < 27 * GlobalUnitSystem.Length.mm)
                return boltDiameter + 7 * GlobalUnitSystem.Length.mm;
            else return boltDiameter + 8 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Candidate plate thicknesses in ascending order, as bare numbers not scaled by
        /// GlobalUnitSystem.Length.mm, so the caller must apply the unit; a new array is built on
        /// every call.
        /// </summary>
        public double[] OptimizationThicknessList()
        {
            double[] thicknessList = new double[]
                    {
                        5,6,8,10,12,16,20,25,28,32,36,40,45,50
                    };
            return thicknessList;
        }

        /// <summary>
        /// Hole dimension in the direction that matters for the check, chosen by hole type.
        /// </summary>
        public double BoltHoleDimension(double boltDiameter, HoleTypes holeType, bool VerticalStress, SlotDirection VerticalSlot)
        {
            HoleTypes _holeType = holeType;

            // When the stress direction and the slot direction differ, the hole's length lies
            // across the stress, so any type other than Oversize is sized as Standard. This also
            // stops a mismatched Kidney hole from reaching the throw below.
            if (VerticalStress != VerticalSlot.IsVertical() &&
                holeType != HoleTypes.Oversize)
                            {
                _holeType = HoleTypes.Standard;
            }

            // For a 20 mm bolt: Standard gives 22 mm, Oversize gives 24 mm, ShortSlot gives 26 mm,
            // and LongSlot gives 50 mm.
            switch (_holeType)
            {
                case HoleTypes.Standard:
                    return boltDiameter + 2 * GlobalUnitSystem.Length.mm;
                case HoleTypes.Oversize:
                    return OversizeHoleDimension(boltDiameter);
                case HoleTypes.ShortSlot:
                    // A short slot is the oversize dimension plus 2 mm along the slot.
                    return OversizeHoleDimension(boltDiameter) + 2 * GlobalUnitSystem.Length.mm; ;
                case HoleTypes.LongSlot:
                    // The long slot scales with the bolt size alone, at 2.5 times the diameter,
                    // with no fixed allowance.
                    return 2.5 * boltDiameter;
                // A Kidney hole whose slot matches the stress direction throws a plain Exception
                // without a message.
                case HoleTypes.Kidney:
                    throw new Exception();
                default:
                    return boltDiameter + 2 * GlobalUnitSystem.Length.mm;
            }
        }

        /// <summary>
        /// Finds the hole dimension with the same direction rules, then turns it into the width to
        /// deduct for rupture.
        /// </summary>
        public double BoltHoleWidthForRupture(double boltDiameter, HoleTypes holeType,
                                                bool verticalStress, SlotDirection slotDirection)
        {
            double boltHoleDimension = BoltHoleDimension(boltDiameter, holeType, verticalStress, slotDirection); ;
            return BoltHoleWidthForRupture(boltHoleDimension);
        }

        /// <summary>
        /// Overload for callers that already have a hole dimension.
        /// </summary>
        public double BoltHoleWidthForRupture(double boltHoleDimension)
        {
            return Equations.EqHoleWidthForRupture.Calc(boltHoleDimension);
        }

        public double PlateRadiusOfGyration(double thickness)
        {
            return Equations.EqPlateRadiusOfGyration.Calc(thickness);
        }

        /// <summary>
        /// Net shear length: the gross length reduced for boltNumber holes, each of width
        /// holeWidth.
        /// </summary>
        public double ShearNetLength(double length, int boltNumber, double holeWidth)
        {
            return Equations.EqNetLengthForRupture.Calc(length, boltNumber, holeWidth);
        }

        /// <summary>
        /// Net tension area from the gross width less the hole widths, multiplied by thickness.
        /// </summary>
        public double TensionNetArea(double width, int boltNumber, double holeWidth, double thickness)
        {
            return Equations.EqNetAreaTension.Calc(width, boltNumber, holeWidth, thickness);
        }

        /// <summary>
        /// Tension yielding resistance from gross area and Fy with Phi; connectorNumber is passed
        /// through to the equation.
        /// </summary>
        public double TensionYielding(double grossArea, double materialFy, int connectorNumber)
        {
            return Equations.EqTensionYielding.Calc(connectorNumber, Phi, grossArea, materialFy);
        }

        /// <summary>
        /// Single-connector overload that passes 1.
        /// </summary>
        public double TensionYielding(double grossArea, double materialFy)
        {
            return TensionYielding(grossArea, materialFy, 1);
        }

        /// <summary>
        /// Design stresses rather than forces: tension yielding uses Phi and shear yielding uses
        /// Phis.
        /// </summary>
        public double TensionYieldingDesignStress(double materialFy)
        {
            return Equations.EqTensionYieldingDesignStress.Calc(Phi, materialFy);
        }

        public double ShearYieldingDesignStress(double materialFy)
        {
            return Equations.EqShearYieldingDesignStress.Calc(Phis, materialFy);
        }

        /// <summary>
        /// Tension rupture resistance on the effective net area with Phiu; the next overload passes
        /// a connector count of 1.
        /// </summary>
        public double TensionRupture(double effectiveNetArea, double materialFu, int connectorNumber)
        {
            return Equations.EqTensionRupture.Calc(connectorNumber, Phiu, effectiveNetArea, materialFu);
        }

        public double TensionRupture(double effectiveNetArea, double materialFu)
        {
            return TensionRupture(effectiveNetArea, materialFu, 1);
        }

        /// <summary>
        /// Minimum web connector length from the available depth.
        /// </summary>
        public double MinWebConnectorLength(double availableDepth)
        {
            return Equations.EqMinWebConnectorLength.Calc(availableDepth);
        }

        /// <summary>
        /// Encroachment allowance by fillet radius band. The bands are inclusive at their upper
        /// edge: up to 8, 12, 18 and 24 mm give 3, 4, 5 and 6 mm, and anything larger gives 7 mm.
        /// </summary>
        private double WebConnectorEncroachment(double filletRadius)
        {
            if (MathEx.IsLessOrEqualThan(filletRadius, 8 * GlobalUnitSystem.Length.mm))
                return 3 * GlobalUnitSystem.Length.mm;
            else if (MathEx.IsLessOrEqualThan(filletRadius, 12 * GlobalUnitSystem.Length.mm))
                return 4 * GlobalUnitSystem.Length.mm;
            else if (MathEx.IsLessOrEqualThan(filletRadius, 18 * GlobalUnitSystem.Length.mm))
                return 5 * GlobalUnitSystem.Length.mm;
            else if (MathEx.IsLessOrEqualThan(filletRadius, 24 * GlobalUnitSystem.Length.mm))
                return 6 * GlobalUnitSystem.Length.mm;
            else
                return 7 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Largest web connector length that fits between the flange fillets of the supported
        /// member.
        /// </summary>
        public double MaxWebConnectorLength(bool topLocation, double d, double d_top, double dct, double dcb, double ktop, double kbot, double tftop, double tfbot)
        {
            // The fillet radius is taken as k minus flange thickness. For example, k = 30 mm and
            // tf = 18 mm give 12 mm, which maps to a 4 mm encroachment.
            double FilletRadiusEncroachmentTop = WebConnectorEncroachment(ktop - tftop);
            double FilletRadiusEncroachmentBot = WebConnectorEncroachment(kbot - tfbot);
            // The smaller of the two allowances is kept for the case where both flanges limit the
            // length.
            double FilletRadiusEncroachment = Math.Min(FilletRadiusEncroachmentTop, FilletRadiusEncroachmentBot);



            // At the top location only the top fillet's own allowance is used, with d_top and dcb.
            // Otherwise both fillets, the depths dct and dcb, and the smaller allowance go in.
            if (topLocation)
            {
                return Equations.EqMaxWebConnectorLengthTop.Calc(d, d_top, dcb, ktop, FilletRadiusEncroachmentTop);
            }
            else
            {
                return Equations.EqMaxWebConnectorLength.Calc(d, dct, ktop, FilletRadiusEncroachment, dcb, kbot);
            }
        }

        /// <summary>
        /// Shear yielding on the gross plate area.
        /// </summary>
        public double ShearYielding(double Fy, double tp, double length, double ConnectorNumber)
        {
            double area1 = 1;
            // Gross shear area is length times plate thickness. For example, 300 mm by 10 mm gives
            // 3000 mm².
            double area2 = length * tp;
            double shearYieldingS16_01 = Equations.EqShearYielding.Calc(ConnectorNumber, PhiShearYielding, area2, Fy);
            return shearYieldingS16_01;
        }

        /// <summary>
        /// Shear rupture on the net area: the effective length, typically a net length, times plate
        /// thickness, with Phiu.
        /// </summary>
        public double ShearRupture(double Fu, double tp, double effectiveLength, double ConnectorNumber)
        {
            double area1 = effectiveLength * tp;
            double shearRuptureS16_01 = Equations.EqShearRupture.Calc(ConnectorNumber, Phiu, area1, Fu);
            return shearRuptureS16_01;
        }

        /// <summary>
        /// Flexural yielding of the plate under the eccentric shear, using the plastic modulus of
        /// the full tp by L rectangle and Phi.
        /// </summary>
        public double ShearFlexuralYielding(double tp, double L, double Fy, double eccentricity, double ConnectorNumber)
        {
            return Equations.EqShearFlexuralYielding.Calc(ConnectorNumber, Phi, Fy, PlasticSectionModulus(tp, L), eccentricity);
        }

        public double PlasticSectionModulus(double tp, double L)
        {
            return Equations.EqPlasticSectionModulusRectangle.Calc(tp, L);
        }

        /// <summary>
        /// Flexural rupture of the plate at the bolt line, with eccentricity as the lever arm and
        /// Phiu.
        /// </summary>
        public double ShearFlexuralRuptureAtPlate(double Fu, double boltDiameter, double holeLength, double tp, double L, double spaV, int nrow, double eccentricity, double ConnectorNumber)
        {
            // BoltedPlatePlasticSectionModulus uses the bolt diameter, hole length, vertical
            // spacing spaV and row count nrow, which the gross-section modulus in
            // PlasticSectionModulus does not take.
            double Zp = BoltedPlatePlasticSectionModulus(boltDiameter, holeLength, tp, L, spaV, nrow);
            return Equations.EqShearFlexuralRupture.Calc(ConnectorNumber, Phiu, Fu, Zp, eccentricity);
        }
    }
}
