/*
 * Selects and evaluates the design-code equation classes for steel connection checks: fillet weld
 * group centroids, second moments and per-unit-length forces, weld forces on circular and
 * rectangular hollow sections, bolt spacing and edge distances, and plate shear, bending and
 * block-shear capacities. The weld group methods share one switch over FilletWeldGroupType, and
 * some cases reuse the centroid or the axis second moments from sibling methods, so a change to
 * one shape's formula carries into the others. Plate shear capacities are built from a bending
 * capacity and a shear capacity that meet in ShearAndBendingInteractionCapacity. Overloads without
 * a connector count use one. Some results depend on m_designParameters, namely the edge type,
 * corrosion exposure and the aligned-element shear setting.
 */
using System;
using System.Collections;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using Angle = Bentley.GeometryNET.Angle;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using Equations = NZSConnectionDesign.NZS3404_1997.Equations;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        /// <summary>
        /// The built-up branch calls CalcFalse, which also takes both flange thicknesses. The
        /// rolled branch calls CalcTrue with only the depth, web thickness, web yield stress and
        /// phi_s.
        /// </summary>
        public double WebShearWithMaximumFlexureCapacity(bool isBuiltUp, double phi_s, double d, double t_w, double t_fTop, double t_fBottom, double f_yw)
        {
            if (isBuiltUp)
                return Equations.EqWebShearWithMaximumFlexureCapacity.CalcFalse(phi_s, d, t_fTop, t_fBottom, t_w, f_yw);
            return Equations.EqWebShearWithMaximumFlexureCapacity.CalcTrue(phi_s, d, t_w, f_yw);
        }

        /// <summary>
        /// Passes the direct force Fx and its length Lx, together with the torsion Mz, the y offset
        /// and the polar moment Iwp, to the x-direction equation. Iwp is the value WeldGroupIwp
        /// gives. WeldGroupDesignForceY mirrors this using the x offset.
        /// </summary>
        public double WeldGroupDesignForceX(double Fx, double Lx, double Mz, double y, double Iwp)
        {
            return Equations.EqWGDesignForcePerUnitLengthX.Calc(Fx, Lx, Mz, y, Iwp);
        }

        public double WeldGroupDesignForceY(double Fy, double Ly, double Mz, double x, double Iwp)
        {
            return Equations.EqWGDesignForcePerUnitLengthY.Calc(Fy, Ly, Mz, x, Iwp);
        }

        public double WeldGroupDesignForceZ(double Fz, double Lz, double Mx, double My, double x, double y, double Iwx, double Iwy)
        {
            // WeldGroupIwy returns exactly 0 for Unknown and Line groups. Those groups therefore
            // take the reduced equation, which leaves out My, x and Iwy.
            if (MathEx.IsZero(Iwy))
                return Equations.EqWGDesignForcePerUnitLengthZ_2.Calc(Fz, Lz, Mx, y, Iwx);
            return Equations.EqWGDesignForcePerUnitLengthZ.Calc(Fz, Lz, Mx, y, Iwx, My, x, Iwy);
        }

        /// <summary>
        /// Returns the weld group second moment about y from a closed-form equation for each shape.
        /// The two channel shapes first need the centroid x from WeldGroupCentroid. Rectangle,
        /// ISection and Circular use only b or d.
        /// </summary>
        public double WeldGroupIwy(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            double x = 0.0;
            double y = 0.0;
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Unknown:
                    {
                        // A zero here is what sends WeldGroupDesignForceZ to its reduced form for
                        // Unknown groups.
                        return 0;
                    }
                case FilletWeldGroupType.Line:
                    {
                        return 0;
                    }
                case FilletWeldGroupType.DoubleLine:
                    {
                        return Equations.EqWGWeldCToeToToeVerticalIwy.Calc(b, d, a);
                    }
                case FilletWeldGroupType.TopAndBottomLine:
                    {
                        return Equations.EqWGWeldCToeToToeHorizontalIwy.Calc(b, a);
                    }
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    {
                        // The centroid must be found before the equation is called, because the
                        // equation uses the x distance of the centroid.
                        WeldGroupCentroid(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a, out x, out y);
                        return Equations.EqWGWeldCUnequalFlangesIwy.Calc(a, x, d, b);
                    }
                case FilletWeldGroupType.ChannelWithLips:
                    {
                        WeldGroupCentroid(FilletWeldGroupType.ChannelWithLips, d, b, a, out x, out y);
                        return Equations.EqWGWeldCWithLipsIwy.Calc(a, b, x, d);
                    }
                case FilletWeldGroupType.Rectangle:
                    {
                        return Equations.EqWGWeldRectangleIwy.Calc(b, d);
                    }
                case FilletWeldGroupType.ISection:
                    {
                        return Equations.EqWGWeldISectionIwy.Calc(b);
                    }
                case FilletWeldGroupType.Circular:
                    {
                        return Equations.EqWGWeldCircleIwy.Calc(d);
                    }
                default:
                    // Any FilletWeldGroupType value not listed above throws an ArgumentException
                    // with no message. The other three weld group switches do the same.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the second moment about x for each shape. Only ChannelUnequalFlanges needs the
        /// centroid, and it uses its y coordinate.
        /// </summary>
        public double WeldGroupIwx(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Unknown:
                    {
                        return Equations.EqWGWeldLineIwx.Calc(d);
                    }
                case FilletWeldGroupType.Line:
                    {
                        // Line passes a factor of 2.0 to the same equation class that Unknown
                        // calls with d alone, so the two types give different values for the same
                        // d.
                        return Equations.EqWGWeldLineIwx.Calc(2.0, d);
                    }
                case FilletWeldGroupType.DoubleLine:
                    {
                        return Equations.EqWGWeldCToeToToeVerticalIwx.Calc(a, d);
                    }
                case FilletWeldGroupType.TopAndBottomLine:
                    {
                        return Equations.EqWGWeldCToeToToeHorizontalIwx.Calc(b, d, a);
                    }
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    {
                        double x = 0;
                        double y = 0;
                        // The unequal-flange equation takes the centroid's y distance, so the
                        // centroid is computed first. Its x output is discarded.
                        WeldGroupCentroid(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a, out x, out y);
                        return Equations.EqWGWeldCUnequalFlangesIwx.Calc(a, d, y, b);
                    }
                case FilletWeldGroupType.ChannelWithLips:
                    {
                        return Equations.EqWGWeldCWithLipsIwx.Calc(a, d, b);
                    }
                case FilletWeldGroupType.Rectangle:
                    {
                        return Equations.EqWGWeldRectangleIwx.Calc(d, b);
                    }
                case FilletWeldGroupType.ISection:
                    {
                        return Equations.EqWGWeldISectionIwx.Calc(b, d);
                    }
                case FilletWeldGroupType.Circular:
                    {
                        return Equations.EqWGWeldCircleIwx.Calc(d);
                    }
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the polar second moment. Most shapes have their own closed form. The channel and
        /// circular cases instead add up the axis values from WeldGroupIwx and WeldGroupIwy, so any
        /// change to those methods changes Iwp as well.
        /// </summary>
        public double WeldGroupIwp(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            double x = 0.0;
            double y = 0.0;
            double Iwy = 0;
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Unknown:
                    {
                        return Equations.EqWGWeldLineIwp.Calc(d);
                    }
                case FilletWeldGroupType.Line:
                    {
                        return Equations.EqWGWeldLineIwp.Calc(2, d);
                    }
                case FilletWeldGroupType.DoubleLine:
                    {
                        return Equations.EqWGWeldCToeToToeVerticalIwp.Calc(a, d, b);
                    }
                case FilletWeldGroupType.TopAndBottomLine:
                    {
                        return Equations.EqWGWeldCToeToToeHorizontalIwp.Calc(b, d, a);
                    }
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    {
                        // Each of these calls recomputes the centroid internally. The result then
                        // goes through the channel-specific polar equation rather than a bare sum.
                        double Iwx = WeldGroupIwx(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a);
                        Iwy = WeldGroupIwy(FilletWeldGroupType.ChannelUnequalFlanges, d, b, a);
                        return Equations.EqWGWeldCUnequalFlangesIwp.Calc(Iwx, Iwy);
                    }
                case FilletWeldGroupType.ChannelWithLips:
                    {
                        double Iwx = WeldGroupIwx(FilletWeldGroupType.ChannelWithLips, d, b, a);
                        Iwy = WeldGroupIwy(FilletWeldGroupType.ChannelWithLips, d, b, a);
                        return Equations.EqWGWeldCWithLipsIwp.Calc(Iwx, Iwy);
                    }
                case FilletWeldGroupType.Rectangle:
                    {
                        return Equations.EqWGWeldRectangleIwp.Calc(d, b);
                    }
                case FilletWeldGroupType.ISection:
                    {
                        return Equations.EqWGWeldISectionIwp.Calc(b, d);
                    }
                case FilletWeldGroupType.Circular:
                    {
                        x = 0.0;
                        y = 0.0;
                        WeldGroupCentroid(FilletWeldGroupType.Circular, d, b, a, out x, out y);
                        // The circle uses the same approach as the channels: it combines the two
                        // axis second moments through its own polar equation.
                        double Iwx = WeldGroupIwx(FilletWeldGroupType.Circular, d, b, a);
                        Iwy = WeldGroupIwy(FilletWeldGroupType.Circular, d, b, a);
                        return Equations.EqWGWeldCircleIwp.Calc(Iwx, Iwy);
                    }
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Writes the weld group centroid into x and y, measured by the equations for each shape
        /// from b, d and, for the channels, a.
        /// </summary>
        public void WeldGroupCentroid(FilletWeldGroupType weldGroupType, double d, double b, double a, out double x, out double y)
        {
            // Both outputs start at zero so they are always assigned. Every listed case then
            // overwrites both before returning.
            x = 0.0;
            y = 0.0;
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Unknown:
                    {
                        // Unknown and Line groups lie on the y axis, so x stays zero and only y
                        // depends on the length d.
                        x = 0;
                        y = Equations.EqWGWeldLineGCY.Calc(d);
                        return;
                    }
                case FilletWeldGroupType.Line:
                    {
                        x = 0;
                        y = Equations.EqWGWeldLineGCY.Calc(d);
                        return;
                    }
                case FilletWeldGroupType.DoubleLine:
                    {
                        x = Equations.EqWGWeldCToeToToeVerticalGCX.Calc(b);
                        y = Equations.EqWGWeldCToeToToeVerticalGCY.Calc(d);
                        return;
                    }
                case FilletWeldGroupType.TopAndBottomLine:
                    {
                        x = Equations.EqWGWeldCToeToToeHorizontalGCX.Calc(b);
                        y = Equations.EqWGWeldCToeToToeHorizontalGCY.Calc(d);
                        return;
                    }
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    {
                        // For unequal flanges both coordinates depend on a, b and d. For lipped
                        // channels only x does, and y comes from d alone.
                        x = Equations.EqWGWeldCUnequalFlangesGCX.Calc(a, b, d);
                        y = Equations.EqWGWeldCUnequalFlangesGCY.Calc(a, d, b);
                        return;
                    }
                case FilletWeldGroupType.ChannelWithLips:
                    {
                        x = Equations.EqWGWeldCWithLipsGCX.Calc(a, b, d);
                        y = Equations.EqWGWeldCWithLipsGCY.Calc(d);
                        return;
                    }
                case FilletWeldGroupType.Rectangle:
                    {
                        x = Equations.EqWGWeldRectangleGCX.Calc(b);
                        y = Equations.EqWGWeldRectangleGCY.Calc(d);
                        return;
                    }
                case FilletWeldGroupType.ISection:
                    {
                        x = Equations.EqWGWeldISectionGCX.Calc(b);
                        y = Equations.EqWGWeldISectionGCY.Calc(d);
                        return;
                    }
                case FilletWeldGroupType.Circular:
                    {
                        x = Equations.EqWGWeldCircleGCX.Calc(d);
                        y = Equations.EqWGWeldCircleGCY.Calc(d);
                        return;
                    }
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Combines the two perpendicular per-unit-length components into one resultant through the
        /// shared equation.
        /// </summary>
        public double WeldResultantDesignForcePerUnitLengthYZ(double vy, double vz)
        {
            return Equations.EqWeldResultantShearUnitLength.Calc(vy, vz);
        }

        /// <summary>
        /// The effective weld length comes from the equation set in the LanroNex namespace, not the
        /// local Equations alias. The magnitude of Vy is then spread over that length, so the sign
        /// of the shear has no effect.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthCHS(double Vy, double Lcirc)
        {
            double leff = LanroNex.NZS3404_1997.Equations.EqWeldEffectiveLengthCHS.Calc(Lcirc);
            return Equations.EqWeldResultantYCHS.Calc(Math.Abs(Vy), leff);
        }

        /// <summary>
        /// Takes absolute values of the axial force and the moment before combining them with the
        /// circumference Lcirc, the maximum depth dmax and Iwx. A negative load gives the same
        /// result as its positive counterpart.
        /// </summary>
        public double WeldResultantForceZPerUnitLengthCHS(double Nj, double M, double Lcirc, double dmax, double Iwx)
        {
            return Equations.EqWeldResultantZCHS.Calc(Math.Abs(Nj), Lcirc, Math.Abs(M), dmax, Iwx);
        }

        /// <summary>
        /// The elliptical radius and projected-depth methods below pass radians instead, so the
        /// Angle unit matters for each equation.
        /// </summary>
        public double WeldEllipticalMaxDepthCHS(double d, Angle THETA)
        {
            // The equation takes the angle in degrees.
            return Equations.EqEllipticalMaxDepth.Calc(d, THETA.Degrees);
        }

        /// <summary>
        /// Also uses the LanroNex equation set, taking the maximum and minimum radii and R.
        /// </summary>
        public double WeldCircunferenceLengthCHS(double rmax, double rmin, double R)
        {
            return LanroNex.NZS3404_1997.Equations.EqWeldCircunLength.Calc(rmax, rmin, R);
        }

        public double WeldMinMaxRatioCHS(double rmax, double rmin)
        {
            return Equations.EqMinMaxDiffRatio.Calc(rmax, rmin);
        }

        /// <summary>
        /// The factor k2 is derived from the two radii first, then passed with the same radii and R
        /// to the second-moment equation.
        /// </summary>
        public double WeldSecondMomentInertiaCHS(double rmax, double rmin, double R)
        {
            double k2 = Equations.EqWeldLengthK2.Calc(rmax, rmin);
            return Equations.EqWeldGroupSecondInertiaCHS.Calc(rmax, rmin, k2, R);
        }

        public double WeldEllipticalRadiousXCHS(double d)
        {
            return Equations.EqEllipticalRadiousX.Calc(d);
        }

        /// <summary>
        /// The equation receives alpha in radians.
        /// </summary>
        public double WeldEllipticalRadiousYCHS(double d, Angle alpha)
        {
            return Equations.EqEllipticalRadiousY.Calc(d, alpha.Radians);
        }

        /// <summary>
        /// Only the magnitude of Vy is used, spread over the weld depth dw.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthRHS(double Vy, double dw)
        {
            return Equations.EqWeldResultantYRHS.Calc(Math.Abs(Vy), dw);
        }

        /// <summary>
        /// The axial force and the moment are both taken as magnitudes, so tension and compression
        /// give the same per-unit-length force.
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
        /// Projects the depth d through alpha, which is passed in radians.
        /// </summary>
        public double WeldProjectedDepthRHS(double d, Angle alpha)
        {
            return Equations.EqProjectedDepth.Calc(d, alpha.Radians);
        }

        /// <summary>
        /// For example, a 6 mm fillet gives a throat of 6 / 1.414 ≈ 4.24 mm.
        /// </summary>
        public double FilletWeldEffectiveThroatSize(double weldSize)
        {
            // ut = s/sqrt(2)
            return weldSize/Math.Pow(2, 0.5);
        }

        /// <summary>
        /// Returns the design parameter directly, with no calculation.
        /// </summary>
        public bool ShearResistedForAligmentElementsOnly => m_designParameters.ShearResistedForAlignedElementsOnly;

        public double GetMinimumBoltSpacing(double boltDiameter)
        {
            return Equations.EqMinimumBoltSpacing.Calc(boltDiameter);
        }

        /// <summary>
        /// Corrosion exposure in m_designParameters decides whether CalcTrue or CalcFalse limits
        /// the spacing for the thinner plate.
        /// </summary>
        public double GetMaximumBoltSpacing(double thinnerPlateThickness)
        {
            if (Equations.EqMaximumBoltSpacing.Condition(m_designParameters.IsCorrosionExposed))
                return Equations.EqMaximumBoltSpacing.CalcTrue(thinnerPlateThickness);
            return Equations.EqMaximumBoltSpacing.CalcFalse(thinnerPlateThickness);
        }

        /// <summary>
        /// The edge type comes from m_designParameters. For example, a 20 bolt diameter gives 35
        /// for sheared edges, 30 for machine-cut edges and 25 for rolled edges.
        /// </summary>
        public double GetMinimumEdgeDistance(double boltDiameter)
        {
            switch (m_designParameters.EdgeType)
            {
                case ElementEdgeType.Sheared: return 1.75 * boltDiameter;
                case ElementEdgeType.MachineCut: return 1.5 * boltDiameter;
                case ElementEdgeType.RolledEdge: return 1.25 * boltDiameter;
                // Any other edge type value falls back to the machine-cut factor of 1.5.
                default: return 1.5 * boltDiameter;
            }
        }

        /// <summary>
        /// Standard holes keep the given centre-to-edge distance. All four slotted kinds are
        /// reduced by the hole dimension in BaseMinEdgeDistance.
        /// </summary>
        public double CalculatedEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            switch (holeType)
            {
                case HoleTypes.Standard:
                    return centerEdgeDistance;

                case HoleTypes.ShortSlot:
                case HoleTypes.WShortSlotted:
                case HoleTypes.LongSlot:
                case HoleTypes.WLongSlotted:
                    return BaseMinEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance);

                // Any other hole type, such as an oversize hole not listed here, throws an
                // ArgumentException.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Subtracts the hole dimension from BoltHoleDimension, which depends on hole type, stress
        /// direction and slot direction, and adds back half the bolt diameter. For example, with e
        /// = 40, a hole dimension of 22 and a diameter of 20, the result is 40 − 22 + 10 = 28.
        /// </summary>
        public double BaseMinEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            // minimum edge distance, e'
            // where hole is large enough to provide sufficient edge
            // distance to design bearing capacity defined in 9.2.2.3?
            // e' = e - BoltHoleDimension + dhole *0.5, 9.2.2.4?
            return (centerEdgeDistance - BoltHoleDimension(diameter, holeType, hasVerticalStress, slotDirection) + diameter/2.0);
        }

        /// <summary>
        /// Uses the same factors as the overload above, but takes the edge type from the caller
        /// rather than from m_designParameters.
        /// </summary>
        public double GetMinimumEdgeDistance(double boltDiameter, ElementEdgeType edgeType)
        {
            switch (edgeType)
            {
                case ElementEdgeType.Sheared: return 1.75 * boltDiameter;
                case ElementEdgeType.MachineCut: return 1.5 * boltDiameter;
                case ElementEdgeType.RolledEdge: return 1.25 * boltDiameter;
                default: return 1.5 * boltDiameter;
            }
        }

        /// <summary>
        /// Builds a new array of 14 standard thicknesses on each call. Each value is scaled by the
        /// millimetre factor, so the values are in the current unit system.
        /// </summary>
        private double[] AllowedPlateThicknesses()
        {
            return new double[]
            {
                5.0 * GlobalUnitSystem.Length.mm, 6.0 * GlobalUnitSystem.Length.mm, 8.0 * GlobalUnitSystem.Length.mm,
                10.0 * GlobalUnitSystem.Length.mm, 12.0 * GlobalUnitSystem.Length.mm, 16.0 * GlobalUnitSystem.Length.mm,
                20.0 * GlobalUnitSystem.Length.mm, 25.0 * GlobalUnitSystem.Length.mm, 28.0 * GlobalUnitSystem.Length.mm,
                32.0 * GlobalUnitSystem.Length.mm, 36.0 * GlobalUnitSystem.Length.mm, 40.0 * GlobalUnitSystem.Length.mm,
                45.0 * GlobalUnitSystem.Length.mm, 50.0 * GlobalUnitSystem.Length.mm
            };
        }

        public double MinimumConnectorOnWebLength(double depth)
        {
            return Equations.EqShearConnectionMinimumDepth.Calc(depth);
        }

        public double CleatConnectorMinimumLength(double connectedLength)
        {
            return Equations.EqCAMinCleatLength.Calc(connectedLength);
        }

        /// <summary>
        /// The top-location case uses the edge distance e and the ktop factor. Otherwise the length
        /// is limited by the clearances dct and dcb with both ktop and kbot, and e is not used.
        /// </summary>
        public double MaximumConnectorOnWebLength(bool topLocation, double d, double e, double dct, double dcb, double ktop, double kbot)
        {
            if (topLocation)
                return Equations.EqMaxConnectorLengthLocationTop.Calc(d, e, dcb, ktop);
            return Equations.EqMaxConnectorLength.Calc(d, dct, ktop, dcb, kbot);
        }

        /// <summary>
        /// ArrayList.Contains compares the boxed doubles with exact equality. A thickness that
        /// differs from a listed value only by rounding, say after a unit conversion, is not
        /// accepted.
        /// </summary>
        public bool IsAllowedPlateThickness(double thickness)
        {
            return new ArrayList(AllowedPlateThicknesses()).Contains(thickness);
        }

        /// <summary>
        /// The connector count is converted to double and multiplies the single-plate capacity,
        /// with the PhiShear factor applied inside the equation.
        /// </summary>
        public double ConnectorShearCapacity(double fyi, double di, double ti, int connectorNumber)
        {
            // NZS 8.3.2.3: Vcp = Phi*0.55*k*Agi*fyi
            return Equations.EqPlateShearCapacity.Calc(Convert.ToDouble(connectorNumber), PhiShear, fyi, di, ti);
        }

        /// <summary>
        /// Gives the same result as ConnectorShearCapacity and is used by the gross shear capacity
        /// methods.
        /// </summary>
        public double PlateShearCapacitySimple(double fyi, double di, double ti, int connectorNumber)
        {
            return ConnectorShearCapacity(fyi, di, ti, connectorNumber);
        }

        public double PlateElasticModulus(double ti, double di)
        {
            // NZS Clause 5.2.5.3
            return Equations.EqPlateElasticModulus.Calc(ti, di);
        }

        public double PlatePlasticModulus(double ti, double di)
        {
            return Equations.EqPlatePlasticModulus.Calc(ti, di);
        }

        /// <summary>
        /// Finds which element, flange or web, is nearer its yield slenderness limit, then
        /// classifies the section by that element's slenderness. It returns the compact,
        /// non-compact or slender modulus for that class.
        /// </summary>
        public double EffectiveSectionModulus(double flange_b, double flange_t, double web_b, double web_t, double beam_fy, int flangeLambdasp, int flangeLambdasy, int webLambdasp, int webLambdasy, double elasticSectionModulus, double plasticSectionModulus)
        {
            double flange_Lambda_s = Equations.EqFlangeLambda_s.Calc(flange_b, web_t, flange_t, beam_fy);
            double web_Lambda_s = Equations.EqWebLambda_s.Calc(web_b, web_t, beam_fy);
            // The ratio is slenderness over the yield limit. The integer limit is promoted to
            // double, so there is no integer division.
            double lambdasOverSyFlange = flange_Lambda_s / flangeLambdasy;
            double lambdasOverSyWeb = web_Lambda_s / webLambdasy;
            // IsGreaterThan is strict, so equal ratios make the web the governing element.
            bool isFlange = MathEx.IsGreaterThan(lambdasOverSyFlange, lambdasOverSyWeb);

            int sp;
            int sy;
            bool limit1;
            bool limit2;
            bool limit3;
            if (isFlange)
            {
                sp = flangeLambdasp;
                sy = flangeLambdasy;
                limit1 = Equations.EqFlangeLambda_sLimit1.Calc(flange_Lambda_s);
                limit2 = Equations.EqFlangeLambda_sLimit2.Calc(flange_Lambda_s);
                limit3 = Equations.EqFlangeLambda_sLimit3.Calc(flange_Lambda_s);
            }
            else
            {
                sp = webLambdasp;
                sy = webLambdasy;
                limit1 = Equations.EqWebLambda_sLimit1.Calc(web_Lambda_s);
                limit2 = Equations.EqWebLambda_sLimit2.Calc(web_Lambda_s);
                limit3 = Equations.EqWebLambda_sLimit3.Calc(web_Lambda_s);
            }

            // The compact value is always computed, because the non-compact equation also takes it
            // as an input.
            double z_e = Equations.EqEffectiveSectionModulusCompact.Calc(elasticSectionModulus, plasticSectionModulus);

            double lambda_s = isFlange ? flange_Lambda_s : web_Lambda_s;

            // The limits are tested in order, and the first one that holds decides the result. If
            // none holds, the method falls back to the plastic modulus of the flange plate.
            if (limit1)
                return z_e;

            if (limit2)
                return Equations.EqEffectiveSectionModulusNonCompact.Calc(plasticSectionModulus, sy, lambda_s, sp, z_e);
            if (limit3)
                return Equations.EqEffectiveSectionModulusSlender.Calc(plasticSectionModulus, sy, lambda_s);
            return PlatePlasticModulus(flange_t, flange_b);
        }

        /// <summary>
        /// The overload treats the plate as a single connector.
        /// </summary>
        public double PlateGrossSectionBendingCapacity(double fyi, double ti, double di, double e)
        {
            return PlateGrossSectionBendingCapacity(fyi, ti, di, e, 1);
        }

        public double PlateGrossSectionBendingCapacity(double fyi, double ti, double di, double e, int connectorNumber)
        {
            // return Mpe_Phi = Φbf*b*t^2/(4*e)*fyi
            return Equations.EqPlateBendingCapacity.Calc(connectorNumber, PhiMemberBending, fyi, ti, di, e);
        }

        public double PlateNetSectionBendingCapacity(double fui, double ti, double di, double e, double dh, int np)
        {
            return PlateNetSectionBendingCapacity(fui, ti, di, e, dh, np, 1);
        }

        /// <summary>
        /// The gross area is the full plate depth times thickness. SectionNetArea removes np holes
        /// of size dh, and both areas are passed to the equation so it can use their ratio.
        /// </summary>
        public double PlateNetSectionBendingCapacity(double fui, double ti, double di, double e, double dh, int np, int connectorNumber)
        {
            // return Mue_Phi = Φbf*α*b/(b1+b2)*t^2/(4*e)*fui
            double A_g = di * ti;
            double A_n = SectionNetArea(A_g, np, ti, dh);

            return Equations.EqPlateNetBendingCapacity.Calc(connectorNumber, PhiMemberBending, A_n, A_g, fui, ti, di, e);
        }

        public double PlateAxialLoadRatio(double Nw, double N_wcp, double dw, double ti, double fyi)
        {
            return Equations.EqPlateAxialLoadRatio.Calc(Nw, N_wcp, dw, ti, fyi);
        }

        /// <summary>
        /// The axial ratio alpha_v is computed first and feeds the reduced bending equation. The
        /// plate's connector count is passed in the N_wcp position of PlateAxialLoadRatio.
        /// </summary>
        public double PlateGrossSectionBendingCapacityReduced(double Nw, double fyi, double ti, double di, double e, int connectorNumber)
        {
            // return Mpe_Phi = Φbf*b*t^2/(4*e)*fyi
            double alpha_v = PlateAxialLoadRatio(Nw, connectorNumber, di, ti, fyi);
            return Equations.EqPlateBendingCapacityReduced.Calc(PhiMemberBending, alpha_v, fyi, ti, di, e);
        }

        public double PlateNetSectionBendingCapacityReduced(double Nw, double fui, double fyi, double ti, double di, double e, double dh, int np, int connectorNumber)
        {
            // return Mue_Phi = Φbf*α*b/(b1+b2)*t^2/(4*e)*fui
            double A_g = di * ti;
            double A_n = SectionNetArea(A_g, np, ti, dh);
            double alpha_v = PlateAxialLoadRatio(Nw, connectorNumber, di, ti, fyi);

            return Equations.EqPlateNetBendingCapacityReduced.Calc(PhiMemberBending, alpha_v, A_n, A_g, fui, ti, di, e);
        }

        /// <summary>
        /// The shear magnitude is used, so the sign of V has no effect. When the condition holds,
        /// the factor 2.2 − 1.6·|V|/phiVs is checked first and the result is zero once the factor
        /// is negative. For example, with phiVs = 100 a shear of 150 gives 2.2 − 2.4 = −0.2, so 0
        /// is returned. A shear of 80 gives 0.92, so CalcTrue is evaluated.
        /// </summary>
        public double ShearAndBendingInteractionCapacity(double V, double phiVs, double phiVvd)
        {
            if (Equations.EqShearAndBendingInteractionCapacity.Condition(Math.Abs(V), phiVs))
            {
                double interactionFactor = 2.2 - 1.6 * Math.Abs(V) / phiVs;
                if (interactionFactor < 0) return 0;
                return Equations.EqShearAndBendingInteractionCapacity.CalcTrue(phiVvd, Math.Abs(V), phiVs);
            }
            return Equations.EqShearAndBendingInteractionCapacity.CalcFalse(phiVvd);
        }

        /// <summary>
        /// The overload treats the plate as a single connector.
        /// </summary>
        public double PlateGrossShearCapacity(double V, double e, double fyi, double ti, double di)
        {
            return PlateGrossShearCapacity(V, e, fyi, ti, di, 1);
        }

        /// <summary>
        /// Combines the gross bending capacity at eccentricity e with the plate shear capacity,
        /// both scaled by the connector count, through the interaction method.
        /// </summary>
        public double PlateGrossShearCapacity(double V, double e, double fyi, double ti, double di, int connectorNumber)
        {
            // Calculate Mpe_phi
            double phiVvd = PlateGrossSectionBendingCapacity(fyi, ti, di, e, connectorNumber);
            double phiVs = PlateShearCapacitySimple(fyi, di, ti, connectorNumber);
            // Combined V*/V > 0.36*Phi*Vvd.
            return ShearAndBendingInteractionCapacity(V, phiVvd, phiVs);
        }

        /// <summary>
        /// The same as PlateGrossShearCapacity, except that the bending capacity is reduced by the
        /// axial force N through PlateAxialLoadRatio.
        /// </summary>
        public double PlateGrossShearCapacityReduced(double V, double N, double e, double fyi, double ti, double di, int connectorNumber)
        {
            // Calculate Mpe_phi
            double phiVvd = PlateGrossSectionBendingCapacityReduced(N, fyi, ti, di, e, connectorNumber);
            double phiVs = PlateShearCapacitySimple(fyi, di, ti, connectorNumber);
            // Combined V*/V > 0.36*Phi*Vvd.
            return ShearAndBendingInteractionCapacity(V, phiVvd, phiVs);
        }

        /// <summary>
        /// Works on the net section. The shear side uses the shear rupture capacity of the net
        /// area, and the bending side uses the net-section bending capacity with the same hole
        /// count and size.
        /// </summary>
        public double PlateNetShearCapacity(double V, double fui, double ti, double di, double dh, double e, int np, int connectorNumber)
        {
            // For materials with (fy/fu) greater than 0.85 Reduce the area by fy/(0.85*fyi) (TD-75)
            double A_n = SectionNetArea(di * ti, np, ti, dh);
            double phiVvd = PlateNetSectionBendingCapacity(fui, ti, di, e, dh, np, connectorNumber);
            double phiVs = ShearRupture(fui, A_n, connectorNumber);

            return ShearAndBendingInteractionCapacity(V, phiVvd, phiVs);
        }

        /// <summary>
        /// Unlike PlateNetShearCapacity, this method gets the net area from the SectionNetArea
        /// overload that also takes connectorNumber, and it uses the axial-reduced net bending
        /// capacity.
        /// </summary>
        public double PlateNetShearCapacityReduced(double V, double N, double fyi, double fui, double ti, double di, double dh, double e, int np, int connectorNumber)
        {
            // For materials with (fy/fu) greater than 0.85 Reduce the area by fy/(0.85*fyi) (TD-75)
            double A_n = SectionNetArea(di * ti, np, ti, dh, connectorNumber);
            double phiVvd = PlateNetSectionBendingCapacityReduced(N, fui, fyi, ti, di, e, dh, np, connectorNumber);
            double phiVs = ShearRupture(fui, A_n, connectorNumber);

            return ShearAndBendingInteractionCapacity(V, phiVvd, phiVs);
        }

        /// <summary>
        /// The connector count is converted to double and scales the block shear capacity.
        /// PhiBlockShear is applied inside the equation.
        /// </summary>
        public double PlateBlockShearCapacity(double fui, double fyi, double Ant, double Agv, int connectorNumber)
        {
            return Equations.EqPlateBlockShearCapacity.Calc(Convert.ToDouble(connectorNumber), PhiBlockShear, Ant, fui, fyi, Agv);
        }

        public double PlateBlockShearCapacity(double fui, double fyi, double Ant, double Agv)
        {
            return PlateBlockShearCapacity(fui, fyi, Ant, Agv, 1);
        }

        /// <summary>
        /// A single column (n_c below 2) takes the tension path from ae7 less a hole. With two or
        /// more columns, CalcFalse also adds the gauge sg2. The bolt count itself is not passed to
        /// either equation.
        /// </summary>
        public double WebSidePlateBlockShearAnt(double ae7, double dh, double ti, int n_c, double sg2)
        {
            // TD77 - CisConnect - the minimum edge distance is used to calculate the net area in tension (Ae7 is not used)
            // Here we simplify that assumption and use 'Ae7' distance given
            if (Equations.EqWSPBlockShearAnt.Condition(n_c < 2))
                return Equations.EqWSPBlockShearAnt.CalcTrue(ae7, dh, ti);
            return Equations.EqWSPBlockShearAnt.CalcFalse(sg2, ae7, dh, ti);
        }

        /// <summary>
        /// The bolt count is converted to double for the equation.
        /// </summary>
        public double WebSidePlateBlockShearAgv(double ae6, double sp, double ti, int np)
        {
            // return Agv = (np-1)*sp + ae6 * ti;
            return Equations.EqWSPBlockShearAgv.Calc(Convert.ToDouble(np), sp, ae6, ti);
        }

        /// <summary>
        /// The net shear area is derived from the gross shear area from WebSidePlateBlockShearAgv,
        /// so that method must be called first.
        /// </summary>
        public double WebSidePlateBlockShearAnv(double Agv, double dh, double ti, int np)
        {
            // return Anv = Agv - np*(dh)*ti
            return Equations.EqWSPPlateBlockShearAnv.Calc(Agv, Convert.ToDouble(np), dh, ti);
        }

        /// <summary>
        /// The overload without a count treats the plate as a single connector.
        /// </summary>
        public double PlateGrossAreaInTensionAtg(double b, double t, int connectorNumber)
        {
            return Equations.EqPlateGrossAreaInTensionAtg.Calc(Convert.ToDouble(connectorNumber), b, t);
        }

        public double PlateGrossAreaInTensionAtg(double b, double t)
        {
            return PlateGrossAreaInTensionAtg(b, t, 1);
        }

        public double PlateBlockShearAntTensionCaseI(double t, int np, double sp, double dh)
        {
            return Equations.EqPlateBlockShearAntTensionCaseI.Calc(t, Convert.ToDouble(np), sp, dh);
        }

        public double PlateBlockShearAntTensionCaseII(double t, int np, double sp, double dh, double ae6)
        {
            return Equations.EqPlateBlockShearAntTensionCaseII.Calc(t, Convert.ToDouble(np), sp, dh, ae6);
        }

        public double PlateBlockShearAnvTensionCaseI(double t, double ae7, double sg2, double dh, int nc)
        {
            return Equations.EqPlateBlockShearAnvTensionCaseI.Calc(t, ae7, sg2, dh, Convert.ToDouble(nc));
        }

        public double PlateBlockShearAnvTensionCaseII(double t, double ae7, double sg2, double dh, int nc)
        {
            return Equations.EqPlateBlockShearAnvTensionCaseII.Calc(t, ae7, sg2, dh, Convert.ToDouble(nc));
        }

        public double PlateBlockShearAgvTensionCaseI(double t, double ae7, double sg2, int nc)
        {
            return Equations.EqPlateBlockShearAgvTensionCaseI.Calc(t, ae7, sg2, Convert.ToDouble(nc));
        }
    }
}
