/*
 * Computes weld group section properties by shape, weld forces per unit length on round and
 * rectangular hollow sections, bolt bearing, tearout, slip and shear strengths, and shear lag
 * factors U. Most methods pick or reorder inputs and hand them to a static Eq* formula's Calc, or
 * to m_specificationChanges, which holds the rules that vary with the specification in force. The
 * bearing and tearout methods share one path: CalculateBearingInitialParameters turns edge
 * distance and spacing into clear distances Lc and Spc, GetBearingCoefK1/K2 pick coefficients from
 * the hole type, and both go on with a resistance factor. The slip path runs
 * GetAvailableShearPerBolt to GetHsc and GetSlipStrengthLevel, then GetSlipResistance and
 * GetBoltSlipResistance. The methods keep no state between calls; they read only PhiOmega, PhiV,
 * m_specificationChanges and ReferencesStorage.
 */
using AISCSpecifications.AISC360._2005.Equations;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Math = System.Math;

namespace AISCSpecifications.AISC360
{
    public partial class SpecificationAISC : SpecificationBase
    {
        #region Weld Group

        /// <summary>
        /// Picks the Iwy formula for the shape. The same three inputs d, b and a go to each formula
        /// in a different order or subset, so argument positions must match each Eq class's Calc
        /// signature when a case is edited.
        /// </summary>
        public double WeldGroupIwy(WeldGroupType weldGroupType, double d, double b, double a)
        {
            // x and y serve only as out targets for the centroid call in the two channel cases
            // that need it.
            double x = 0;
            double y = 0;
            switch (weldGroupType)
            {
                case WeldGroupType.Line:
                    // A single line has no y-axis term here and returns 0 without calling any
                    // formula.
                    return 0;
                case WeldGroupType.DoubleLine:
                    // DoubleLine reuses the vertical toe-to-toe channel formula with a fixed at 0,
                    // so it behaves as that shape with no third dimension.
                    return EqWGWeldCToeToToeVerticalIwy.Calc(b, d, 0);
                case WeldGroupType.ChannelsVertical:
                    return EqWGWeldCToeToToeVerticalIwy.Calc(b, d, a);
                case WeldGroupType.ChannelsHorizontal:
                    return EqWGWeldCToeToToeHorizontalIwy.Calc(b, a);
                case WeldGroupType.ChannelUnequalFlanges:
                    // This shape's Iwy needs the centroid x, so the centroid is worked out first
                    // and its y is ignored.
                    WeldGroupCentroid(WeldGroupType.ChannelUnequalFlanges, d, b, a, out x, out y);
                    return EqWGWeldCUnequalFlangesIwy.Calc(a, x, d, b);
                case WeldGroupType.ChannelWithLips:
                    WeldGroupCentroid(WeldGroupType.ChannelWithLips, d, b, a, out x, out y);
                    return EqWGWeldCWithLipsIwy.Calc(a, b, x, d);
                case WeldGroupType.Rectangle:
                    return EqWGWeldRectangleIwy.Calc(b, d);
                case WeldGroupType.ISection:
                    return EqWGWeldISectionIwy.Calc(b);
                case WeldGroupType.Circular:
                    return EqWGWeldCircleIwy.Calc(d);
                default:
                    // Any shape not listed throws an ArgumentException with no message; the other
                    // dispatchers below do the same.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Picks the Iwx formula for the shape. As in WeldGroupIwy, DoubleLine is the vertical
        /// channel formula with a = 0. Rectangle passes (d, b) here but (b, d) in WeldGroupIwy, so
        /// the order is set by each formula and is not shared.
        /// </summary>
        public double WeldGroupIwx(WeldGroupType weldGroupType, double d, double b, double a)
        {
            switch (weldGroupType)
            {
                case WeldGroupType.Line:
                    return EqWGWeldLineIwx.Calc(d);
                case WeldGroupType.DoubleLine:
                    return EqWGWeldCToeToToeVerticalIwx.Calc(0, d);
                case WeldGroupType.ChannelsVertical:
                    return EqWGWeldCToeToToeVerticalIwx.Calc(a, d);
                case WeldGroupType.ChannelsHorizontal:
                    return EqWGWeldCToeToToeHorizontalIwx.Calc(b, d, a);
                case WeldGroupType.ChannelUnequalFlanges:
                    double x = 0;
                    double y = 0;
                    // Unlike ChannelWithLips, this shape's Iwx depends on the centroid, and it
                    // uses only the centroid's y.
                    WeldGroupCentroid(WeldGroupType.ChannelUnequalFlanges, d, b, a, out x, out y);
                    return EqWGWeldCUnequalFlangesIwx.Calc(a, d, y, b);
                case WeldGroupType.ChannelWithLips:
                    return EqWGWeldCWithLipsIwx.Calc(a, d, b);
                case WeldGroupType.Rectangle:
                    return EqWGWeldRectangleIwx.Calc(d, b);
                case WeldGroupType.ISection:
                    return EqWGWeldISectionIwx.Calc(b, d);
                case WeldGroupType.Circular:
                    return EqWGWeldCircleIwx.Calc(d);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Picks the polar moment formula for the shape. Simple shapes have a direct formula of d,
        /// b and a. ChannelUnequalFlanges, ChannelWithLips and Circular build it from the Iwx and
        /// Iwy this class computes, so changing those cases also changes Iwp.
        /// </summary>
        public double WeldGroupIwp(WeldGroupType weldGroupType, double d, double b, double a)
        {
            double x = 0;
            double y = 0;
            double iwy = 0;
            switch (weldGroupType)
            {
                case WeldGroupType.Line:
                    return EqWGWeldLineIwp.Calc(d);
                case WeldGroupType.DoubleLine:
                    return EqWGWeldCToeToToeVerticalIwp.Calc(0, d, b);
                case WeldGroupType.ChannelsVertical:
                    return EqWGWeldCToeToToeVerticalIwp.Calc(a, d, b);
                case WeldGroupType.ChannelsHorizontal:
                    return EqWGWeldCToeToToeHorizontalIwp.Calc(b, d, a);
                case WeldGroupType.ChannelUnequalFlanges:
                    // Both axis moments are taken from the sibling methods with the type fixed, so
                    // this path cannot reach their default throw.
                    double iwx = WeldGroupIwx(WeldGroupType.ChannelUnequalFlanges, d, b, a);
                    iwy = WeldGroupIwy(WeldGroupType.ChannelUnequalFlanges, d, b, a);
                    return EqWGWeldCUnequalFlangesIwp.Calc(iwx, iwy);
                case WeldGroupType.ChannelWithLips:
                    double iwx1 = WeldGroupIwx(WeldGroupType.ChannelWithLips, d, b, a);
                    iwy = WeldGroupIwy(WeldGroupType.ChannelWithLips, d, b, a);
                    return EqWGWeldCWithLipsIwp.Calc(iwx1, iwy);
                case WeldGroupType.Rectangle:
                    return EqWGWeldRectangleIwp.Calc(d, b);
                case WeldGroupType.ISection:
                    return EqWGWeldISectionIwp.Calc(b, d);
                case WeldGroupType.Circular:
                    x = 0;
                    y = 0;
                    WeldGroupCentroid(WeldGroupType.Circular, d, b, a, out x, out y);
                    // For a circle the polar value is combined from the two axis values, each of
                    // which depends only on d.
                    double iwx2 = WeldGroupIwx(WeldGroupType.Circular, d, b, a);
                    iwy = WeldGroupIwy(WeldGroupType.Circular, d, b, a);
                    return EqWGWeldCircleIwp.Calc(iwx2, iwy);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the weld group centroid through out parameters. Each shape calls its own GCX and
        /// GCY formulas. Line sets x to 0 and takes y from the line formula. DoubleLine mixes the
        /// channel x formula with the line y formula. An unknown shape throws.
        /// </summary>
        public void WeldGroupCentroid(WeldGroupType weldGroupType, double d, double b, double a, out double x, out double y)
        {
            // Out parameters are set up front so they hold a value on every path before the
            // switch.
            x = 0;
            y = 0;
            switch (weldGroupType)
            {
                case WeldGroupType.Line:
                    x = 0;
                    y = EqWGWeldLineGCY.Calc(d);
                    return;
                case WeldGroupType.DoubleLine:
                    // DoubleLine has no GCY formula of its own and borrows the single line's y.
                    x = EqWGWeldCToeToToeVerticalGCX.Calc(b);
                    y = EqWGWeldLineGCY.Calc(d);
                    return;
                case WeldGroupType.ChannelsVertical:
                    x = EqWGWeldCToeToToeVerticalGCX.Calc(b);
                    y = EqWGWeldCToeToToeVerticalGCY.Calc(d);
                    return;
                case WeldGroupType.ChannelsHorizontal:
                    x = EqWGWeldCToeToToeHorizontalGCX.Calc(b);
                    y = EqWGWeldCToeToToeHorizontalGCY.Calc(d);
                    return;
                case WeldGroupType.ChannelUnequalFlanges:
                    // Only the unequal-flange and lipped-channel x values depend on a; the other
                    // shapes use b or d alone.
                    x = EqWGWeldCUnequalFlangesGCX.Calc(a, b, d);
                    y = EqWGWeldCUnequalFlangesGCY.Calc(a, d, b);
                    return;
                case WeldGroupType.ChannelWithLips:
                    x = EqWGWeldCWithLipsGCX.Calc(a, b, d);
                    y = EqWGWeldCWithLipsGCY.Calc(d);
                    return;
                case WeldGroupType.Rectangle:
                    x = EqWGWeldRectangleGCX.Calc(b);
                    y = EqWGWeldRectangleGCY.Calc(d);
                    return;
                case WeldGroupType.ISection:
                    x = EqWGWeldISectionGCX.Calc(b);
                    y = EqWGWeldISectionGCY.Calc(d);
                    return;
                case WeldGroupType.Circular:
                    // A circle's centroid comes from its diameter alone on both axes.
                    x = EqWGWeldCircleGCX.Calc(d);
                    y = EqWGWeldCircleGCY.Calc(d);
                    return;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Combines two perpendicular force-per-length components into one resultant by the shared
        /// formula, without changing their signs first.
        /// </summary>
        public double WeldResultantDesignForcePerUnitLengthYZ(double vy, double vz)
        {
            return EqWeldResultantShearUnitLength.Calc(vy, vz);
        }

        /// <summary>
        /// Effective weld length is derived from Lcirc before Vy is spread over it. Vy is made
        /// absolute, so Vy = -10 and Vy = 10 give the same result.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthCHS(double Vy, double Lcirc)
        {
            double Lw = EqWeldEffectiveLengthCHS.Calc(Lcirc);

            return EqWeldResultantYCHS.Calc(Math.Abs(Vy), Lw);
        }

        /// <summary>
        /// Nj and M are both made absolute before they are combined, so an opposite-signed axial
        /// force and moment cannot lower the result by cancelling.
        /// </summary>
        public double WeldResultantForceZPerUnitLengthCHS(double Nj, double M, double Lcirc, double dmax, double Iwx)
        {
            return EqWeldResultantZCHS.Calc(Math.Abs(Nj), Lcirc, Math.Abs(M), dmax, Iwx);
        }

        public double WeldEllipticalMaxDepthCHS(double d, double THETA)
        {
            return EqEllipticalMaxDepth.Calc(d, THETA);
        }

        public double WeldCircunferenceLengthCHS(double rmax, double rmin, double R)
        {
            return EqWeldCircunLength.Calc(rmax, rmin, R);
        }

        public double WeldMinMaxRatioCHS(double rmax, double rmin)
        {
            return EqMinMaxDiffRatio.Calc(rmax,rmin);
        }

        /// <summary>
        /// K2 is derived from the two radii and then passed to the inertia formula along with those
        /// radii and R.
        /// </summary>
        public double WeldSecondMomentInertiaCHS(double rmax, double rmin, double R)
        {
            // Inertia moment: EQ INV - 8
            double K2 = EqWeldLengthK2.Calc(rmax, rmin);

            return EqWeldGroupSecondInertiaCHS.Calc(rmax,rmin,K2,R);
        }

        public double WeldEllipticalRadiousXCHS(double d)
        {
            return EqEllipticalRadiousX.Calc(d);
        }

        public double WeldEllipticalRadiousYCHS(double d, double alpha)
        {
            return EqEllipticalRadiousY.Calc(d, alpha);
        }

        /// <summary>
        /// As in the CHS version, the shear is made absolute, so only its size counts.
        /// </summary>
        public double WeldResultantForceYPerUnitLengthRHS(double Vy, double dw)
        {
            // Primary shear force component:
            return EqWeldResultantYRHS.Calc(Math.Abs(Vy), dw);
        }

        /// <summary>
        /// Axial force and moment are made absolute before combining, as in the CHS version.
        /// </summary>
        public double WeldResultantForceZPerUnitLengthRHS(double Nj, double M, double dw, double b, double Iwx)
        {
            return EqWeldResultantZRHS.Calc(Math.Abs(Nj), dw, b, Math.Abs(M), Iwx);
        }

        public double WeldSecondMomentInertiaRHS(double dw, double b)
        {
            // Second moment of inertia around y axis: (only for Fo)
            return EqWeldGroupSecondInertiaRHS.Calc(dw, b);
        }

        public double WeldProjectedDepthRHS(double d, double alpha)
        {
            // Projected depth:
            return EqProjectedDepth.Calc(d, alpha);
        }

        #endregion Weld Group

        /// <summary>
        /// Bearing coefficient K1. A long slot whose direction SlotDirectionExtension reports as
        /// not vertical gets 1.0 whatever HoleDef is. Otherwise HoleDef true gives 1.2 and false
        /// gives 1.5.
        /// </summary>
        public double GetBearingCoefK1(HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot)
        {
            if (HoleType == HoleTypes.LongSlot && (!SlotDirectionExtension.IsVertical(VertSlot)))
                return 1.0;
            if (HoleDef)
                return 1.2;
            else
                return 1.5;
        }

        /// <summary>
        /// Same branch order as K1, and each value is exactly twice K1's: 2.0, 2.4 and 3.0 against
        /// 1.0, 1.2 and 1.5. The two methods must be changed together to keep that pairing.
        /// </summary>
        public double GetBearingCoefK2(HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot)
        {
            if (HoleType == HoleTypes.LongSlot && (!SlotDirectionExtension.IsVertical(VertSlot)))
                return 2.0;
            if (HoleDef)
                return 2.4;
            else
                return 3.0;
        }

        public double GetBoltSlipResistance(double PhiOmega, double mu, double Du, double hsc, double Tb, double ks, int BoltRows, int Ns)
        {
            // Inserts a fixed 1.0 between hsc and Tb in the call, so callers cannot set that
            // argument.
            return m_specificationChanges.BoltSlipResistance(PhiOmega, mu, Du, hsc, 1.0, Tb, ks, BoltRows, Ns);
        }

        /// <summary>
        /// Maps a hole type to its hole factor: Standard gives 1.0, Oversize and ShortSlot 0.85,
        /// LongSlot 0.7. Any other enum value keeps the starting value of 1.
        /// </summary>
        public double GetHsc_SideHsc(HoleTypes HoleType, HoleTypes HoleType1, HoleTypes HoleType2)
        {
            double HscSide = 1;
            switch (HoleType)
            {
                case HoleTypes.Standard:
                    HscSide = 1.0;
                    break;
                case HoleTypes.Oversize:
                    HscSide = 0.85;
                    break;
                case HoleTypes.ShortSlot:
                    HscSide = 0.85;
                    break;
                case HoleTypes.LongSlot:
                    HscSide = 0.7;
                    break;
            }
            return HscSide;
        }

        /// <summary>
        /// Returns the grade's tensile strength in ksi, converted into the global unit system.
        /// Metric variants share their inch grade's value. Any unlisted grade falls back to the
        /// A307 value of 60 ksi instead of throwing.
        /// </summary>
        public double BoltMinimumTensileStrength(BoltGrade Grade)
        {
            switch (Grade)
            {
                case BoltGrade.A307:
                    return 60.0 * GlobalUnitSystem.Stress.ksi;
                case BoltGrade.A325:
                case BoltGrade.A325M:
                    return 120.0 * GlobalUnitSystem.Stress.ksi;
                case BoltGrade.A490:
                case BoltGrade.A490M:
                    return 150.0 * GlobalUnitSystem.Stress.ksi;
                case BoltGrade.F3043:
                    return 200.0 * GlobalUnitSystem.Stress.ksi;
                default:
                    return 60.0 * GlobalUnitSystem.Stress.ksi;
            }
        }

        /// <summary>
        /// Turns edge distance and spacing into clear distances using the nominal hole dimension,
        /// always taken with LF = true. Lc always comes from the edge distance. Spc stays 0 for a
        /// single column of bolts and is computed from Spacing only when there is more than one
        /// column.
        /// </summary>
        public void CalculateBearingInitialParameters(double Diameter, HoleTypes HoleType, SlotDirection VertSlot, double EdgeDist, double Spacing, bool oneColumnBolts, out double Lc, out double Spc)
        {
            Spc = 0.0;
            double HoleDim = GetNominalHoleDimension(Diameter, HoleType, true, VertSlot);

            //Lc should be clear edge distance
            if (oneColumnBolts)
            {
                Lc = EqClearEndDistanceForBearing.Calc(EdgeDist, HoleDim);
                Spc = 0;
            }
            else
            {
                Lc = EqClearEndDistanceForBearing.Calc(EdgeDist, HoleDim);
                Spc = EqDistanceBetweenHolesForBearing.Calc(Spacing, HoleDim);
            }
        }

        public double BearingBase(double Diameter, HoleTypes holeType, SlotDirection vertSlot, bool holeDef, double leV, double spaV, int nrow, int ncol, double overriddenTp, double overriddenFu, double connectorNumber, bool oneColumnBolts, double PhiFactor)
        {
            double Lc, Spc;
            // Lc, Spc and both coefficients come from the same hole type and slot direction, so
            // they stay consistent with one another.
            CalculateBearingInitialParameters(Diameter, holeType, vertSlot, leV, spaV, oneColumnBolts, out Lc, out Spc);

            // Takes the factor from the caller instead of the class-wide PhiOmega, which lets the
            // Bearing overloads choose it.
            return m_specificationChanges.BearingBase(Diameter, Lc, Spc, overriddenTp, overriddenFu, connectorNumber, nrow, ncol, PhiFactor, GetBearingCoefK1(holeType, holeDef, vertSlot), GetBearingCoefK2(holeType, holeDef, vertSlot), oneColumnBolts);
        }

        /// <summary>
        /// Same clear distances as BearingBase, but only K1 and the class PhiOmega are passed on.
        /// The nullable result is whatever m_specificationChanges returns.
        /// </summary>
        public double? Tearout(double Diameter, HoleTypes holeType, SlotDirection vertSlot, bool holeDef, double leV, double spaV, int nrow, int ncol, double overriddenTp, double overriddenFu, double connectorNumber, bool oneColumnBolts)
        {
            double Lc, Spc;
            CalculateBearingInitialParameters(Diameter, holeType, vertSlot, leV, spaV, oneColumnBolts, out Lc, out Spc);

            return m_specificationChanges.Tearout(connectorNumber, Lc, Spc, overriddenTp, overriddenFu, nrow, ncol, PhiOmega, GetBearingCoefK1(holeType, holeDef, vertSlot), oneColumnBolts);
        }

        public double EccentricBearingBase(double diameter, HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot, double LeV, double SpaV, double Thickness, double Fu, double ConnectorNumber, double BoltGroupCoefficient, int NRow, int NCol)
        {
            double Lc, Spc;
            // The eccentric methods always pass false for oneColumnBolts, so Spc is always
            // computed from SpaV.
            CalculateBearingInitialParameters(diameter, HoleType, VertSlot, LeV, SpaV, false, out Lc, out Spc);

            return m_specificationChanges.EccentricBearingStrengthAtBoltHoles(PhiOmega, ConnectorNumber, BoltGroupCoefficient, GetBearingCoefK1(HoleType, HoleDef, VertSlot), GetBearingCoefK2(HoleType, HoleDef, VertSlot), Lc, Spc, Thickness, Fu, diameter);
        }

        /// <summary>
        /// Per-bolt bearing strength is computed from the given lc without any hole deduction, then
        /// scaled by connectorNumber and PhiOmega through EqAvailableStrength.
        /// </summary>
        public double BearingStrengthAtBoltHoles(double connectorNumber, HoleTypes holeType, bool holeDef, SlotDirection vertSlot, double lc, double thickness, double Fu, double diameter)
        {
            double coefficient1 = GetBearingCoefK1(holeType, holeDef, vertSlot);
            double coefficient2 = GetBearingCoefK2(holeType, holeDef, vertSlot);

            double BearingStrength = m_specificationChanges.BearingStrengthAtBoltHoles(coefficient1, coefficient2, lc, thickness, Fu, diameter);

            return EqAvailableStrength.Calc(connectorNumber, PhiOmega, BearingStrength);
        }

        public double? EccentricTearout(double diameter, HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot, double LeV, double SpaV, double Thickness, double Fu, double ConnectorNumber, double BoltGroupCoefficient, int NRow, int NCol)
        {
            double Lc, Spc;
            // Same setup as EccentricBearingBase, but tearout uses K1 only.
            CalculateBearingInitialParameters(diameter, HoleType, VertSlot, LeV, SpaV, false, out Lc, out Spc);

            return m_specificationChanges.EccentricTearoutStrengthAtBoltHoles(PhiOmega, ConnectorNumber, BoltGroupCoefficient, GetBearingCoefK1(HoleType, HoleDef, VertSlot), Lc, Spc, Thickness, Fu);
        }

        public double EccentricBearingBaseVerticalForce(double diameter, HoleTypes holeType, SlotDirection VertSlot, ConnectionTypes connectionType, bool HoleDef, int nrow, int ncol, double leV, double spaV, double OverriddenTp, double OverriddenFu, double ConnectorNumber, double BoltGroupCoefficient)
        {
            double Lc, Spc;
            // Passes hole type and HoleDef on as well, alongside the coefficients derived from
            // them.
            CalculateBearingInitialParameters(diameter, holeType, VertSlot, leV, spaV, false, out Lc, out Spc);

            return m_specificationChanges.EccentricBearingBaseVerticalForce(diameter, holeType, HoleDef, VertSlot, Lc, Spc, OverriddenTp, OverriddenFu, ConnectorNumber, BoltGroupCoefficient, nrow, ncol, PhiOmega, GetBearingCoefK1(holeType, HoleDef, VertSlot), GetBearingCoefK2(holeType, HoleDef, VertSlot));
        }

        public double? EccentricTearoutVerticalForce(double diameter, HoleTypes holeType, SlotDirection VertSlot, ConnectionTypes connectionType, bool HoleDef, int nrow, int ncol, double leV, double spaV, double OverriddenTp, double OverriddenFu, double ConnectorNumber, double BoltGroupCoefficient)
        {
            double Lc, Spc;
            // The vertical-force tearout takes both row and column counts but only K1.
            CalculateBearingInitialParameters(diameter, holeType, VertSlot, leV, spaV, false, out Lc, out Spc);

            return m_specificationChanges.EccentricTearoutVerticalForce(ConnectorNumber, PhiOmega, BoltGroupCoefficient, GetBearingCoefK1(holeType, HoleDef, VertSlot), Lc, Spc, OverriddenTp, OverriddenFu, nrow, ncol);
        }

        public double GetNominalHoleDimension(double boltDiameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            return m_specificationChanges.GetNominalHoleDimension(boltDiameter, HoleType, LF, VertSlot);
        }
        
        public double GetBoltRequiredShearStress(double ShearForce, double BoltArea, int TotalBoltsNumber)
        {
            return EqBoltRequiredShearStress.Calc(ShearForce, BoltArea, TotalBoltsNumber);
        }
        public double GetNominalTensileStressCombined(double Fnv, double Fnt, double fv)
        {
            // Arguments are reordered for the formula: Fnt and fv come first, then PhiOmega, then
            // Fnv.
            return EqBoltNominalTensileStressCombined.Calc(Fnt, fv, PhiOmega, Fnv);
        }
        public double GetBoltOutOfPlaneShearPerBolt(double Force, int BoltsNumber)
        {
            return EqBoltOutOfPlaneShearPerBolt.Calc(Force, BoltsNumber);
        }
        public double GetEffectiveWidthOfCompressionBlock(double Thickness, double Width)
        {
            return EqCompressionBlockEffectiveWidth.Calc(Thickness, Width);
        }
        public double GetMomentEquilibrium(double SumAb, double y, double beff, double d)
        {
            return EqMomentEquilibrium.Calc(SumAb, y, beff, d);
        }

        public double GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(double K1, double K2, double spc, double Thickness, double Fu, double diameter)
        {
            return m_specificationChanges.GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(K1, K2, spc, Thickness, Fu, diameter);
        }

        public double BoltGroupShear(double Rn, double C, int connectorNumber)
        {
            // Reorders to (count, coefficient, per-bolt strength) for the formula.
            return EqBoltGroupShear.Calc(connectorNumber, C, Rn);
        }
        public double BoltGroupShearWithReductionFactor(double availableShearPerBolt, double CFactor, double ConnectorNumber, double ReductionFactor, bool ConsiderAngleToCalculateShear)
        {
            // Passes count, coefficient, per-bolt shear and reduction factor to the formula in
            // that order.
            return EqBoltGroupShearWithFactor.Calc(ConnectorNumber, CFactor, availableShearPerBolt, ReductionFactor);
        }

        public double BoltGroupSlipResistance(int BoltNumber, double SlipResistance)
        {
            return EqBoltGroupSlipResistance.Calc(SlipResistance, BoltNumber);
        }

        /// <summary>
        /// The reduction factor ks is always computed with the strength level A resistance factor
        /// and the constant 1.13, using Tu, Tb and NBolts. The final resistance uses the requested
        /// level's factor, the same 1.13, the given row count and Ns fixed at 1.
        /// </summary>
        public double GetSlipResistance(double Tu, double Tb, double Mu, double Hsc, int NBolts, int Nrows, StrengthLevel StrengthLevel)
        {
            double ks = m_specificationChanges.BoltSlipReductionFactor(Tu, PhiOmegaSC(StrengthLevel.A), 1.13, Tb, NBolts);
            return GetBoltSlipResistance(PhiOmegaSC(StrengthLevel), Mu, 1.13, Hsc, Tb, ks, Nrows, 1);
        }
        /// <summary>
        /// Returns slip resistance for pretensioned bolts, otherwise bearing-type shear strength
        /// PhiV x Fnv x area. Fnv is looked up on both paths but used only on the second.
        /// </summary>
        public double GetAvailableShearPerBolt(double minimumPretension, BoltGrade grade, BoltThreads threads, bool isPreStressed, BoltSlipClass slipClass, double area, SlotDirection VertSlot, HoleTypes HoleType1, HoleTypes HoleType2, int NBolts, int BoltRows, double Tu, double ForceAngle, bool ConsiderAngleToCalculateShear)
        {
            double Pt = minimumPretension;
            double UnitedStates_Fnv = GetBoltFv(grade, threads);
            double AreaNomImperial = area;
            if (isPreStressed)
            {
                // The hole factor is the smaller of the two plies' values, so the worse hole
                // governs.
                double Hsc = GetHsc(HoleType1, HoleType2);
                bool Predicado;
                double Du = GetBoltSlipCoefficientMu(slipClass);
                // The flag passed as LF to the strength level lookup is true unless the angle is
                // considered. Then it is true only when the absolute angle equals exactly 90.0, so
                // 89.9 gives false.
                if (ConsiderAngleToCalculateShear)
                {
                    Predicado = (Math.Abs(ForceAngle) == 90.0);
                }
                else
                {
                    Predicado = true;
                }
                // The slip path always passes a row count of 1, whatever BoltRows is.
                return GetSlipResistance(Tu, Pt, Du, Hsc, NBolts, 1, GetSlipStrengthLevel(HoleType1, HoleType2, Predicado, VertSlot));
            }
            else
            {
                return EqBoltAvailableShearStrength.Calc(PhiV, UnitedStates_Fnv, AreaNomImperial);
            }
        }
        public StrengthLevel GetSlipStrengthLevel(HoleTypes HoleType1, HoleTypes HoleType2, bool LF, SlotDirection VertSlot)
        {
            return m_specificationChanges.SlipStrengthLevel(HoleType1, HoleType2, LF, VertSlot);
        }
        /// <summary>
        /// Gets the nominal hole dimension first, then converts it into the area reduction by
        /// formula.
        /// </summary>
        public double GetAreaReduction(double boltDiameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            double HoleDimensions = GetNominalHoleDimension(boltDiameter, HoleType, LF, VertSlot);
            return EqAreaReduction.Calc(HoleDimensions);
        }
        public double GetEffectiveArea(double An, double U)
        {
            return EqEffectiveNetArea.Calc(An, U);
        }
        /// <summary>
        /// Example: Standard with LongSlot gives min(1.0, 0.7) = 0.7. The order of the two hole
        /// types does not change the result.
        /// </summary>
        public double GetHsc(HoleTypes HoleType1, HoleTypes HoleType2)
        {
            return Math.Min(GetHsc_SideHsc(HoleType1, HoleType1, HoleType2), GetHsc_SideHsc(HoleType2, HoleType1, HoleType2));
        }

        /// <summary>
        /// Starting bearing value over the whole group. For example, nrow = 3 and ncol = 2 multiply
        /// the single-bolt term 0.8 x PhiOmega x Fnv x Ab by 6.
        /// </summary>
        public double GetBearingInitialValue(BoltGrade boltGrade, BoltThreads threads, double boltArea, int nrow, int ncol)
        {
            // 0.8 x PhiOmega x Fnv x Ab x Nrow x Ncol
            return (0.8 * PhiOmega * GetBoltFv(boltGrade, threads) * boltArea * nrow * ncol);
        }

        #region 

        /// <summary>
        /// This overload uses the class-wide PhiOmega. The next one lets the caller supply the
        /// factor, and both go through BearingBase.
        /// </summary>
        public double Bearing(double Diameter, HoleTypes holeType, SlotDirection vertSlot, double LeV, double spaV, int nrow, int ncol, double OverriddenTp, double OverriddenFu, bool HoleDef, double connectorNumber, bool oneColumnBolts)
        {
            return BearingBase(Diameter, holeType, vertSlot, HoleDef, LeV, spaV, nrow, ncol, OverriddenTp, OverriddenFu, connectorNumber, oneColumnBolts, PhiOmega);
        }

        public double Bearing(double Diameter, HoleTypes holeType, SlotDirection vertSlot, double LeV, double spaV, int nrow, int ncol, double OverriddenTp, double OverriddenFu, bool HoleDef, double connectorNumber, bool oneColumnBolts, double PhiFactor)
        {
            return BearingBase(Diameter, holeType, vertSlot, HoleDef, LeV, spaV, nrow, ncol, OverriddenTp, OverriddenFu, connectorNumber, oneColumnBolts, PhiFactor);
        }
        #endregion
        
        public double BoltReductionFactorDueFillers(double FillerThickness, double tfb)
        {            
            return m_specificationChanges.BoltReductionFactorDueFillers(FillerThickness, tfb);
        }

        /// <summary>
        /// The projected bearing area is the product of bearing length and thickness. It is then
        /// used with the material Fy and PhiOmega in the milled-surface bearing formula.
        /// </summary>
        public double TopSideBoltBearing(double bearingLength, double thickness, double materialFy)
        {
            double BearingArea = EqBearingStrengthProjectedBearingArea.Calc(bearingLength, thickness);
            return EqBearingStrengthForMilledSurfaces.Calc(PhiOmega, materialFy, BearingArea);
        }

        public bool NewDimensionalLimitationsApplies()
        {
            return m_specificationChanges.NewDimensionalLimitationsApply();
        }
        public bool StabilizerPlatesApplies()
        {
            return m_specificationChanges.StabilizerPlatesApply();
        }
        public void NumberOfBoltsLimits(out int? MinN, out int? MaxN)
        {
            m_specificationChanges.NumberOfBoltsLimits(out MinN, out MaxN);
        }
        public double MaxDistanceBoltLineWeldLine()
        {
            return m_specificationChanges.MaxDistanceBoltLineWeldLine();
        }
        public void DesignValuesForConventinalSinglePlateShear(int nr, HoleTypes HoleType, double a, double Diameter, out bool HoleTypeValid, out bool EccentricityCanBeIgnored, out double Eccentricity, out double? MaxTp)
        {
            m_specificationChanges.DesignValuesForConventinalSinglePlateShear(nr, HoleType, a, Diameter, out HoleTypeValid, out EccentricityCanBeIgnored, out Eccentricity, out MaxTp);
        }
        public double RecommendedBoltEccentricityForSinglePlateManualConfiguration(int ncol, double spaH, double boltLineWeldLineDistance)
        {
            // eb = (ncol - 1) x spaH / 2 + boltLineWeldLineDistance. With ncol = 2, spaH = 3 and a
            // distance of 2 it gives 1.5 + 2 = 3.5, and with one column it is just the distance.
            // The value is wrapped as a Distance so it can be formatted.
            var distance = (((ncol - 1) * spaH / 2 + boltLineWeldLineDistance).FromDataType(DataType.Distance)); // eb (Generic Shear-SP1):min. (1 7/8" +  ((3 - 1) x 3)/2)                       

            // The equation text is recorded only while reference storage is enabled. The returned
            // number is the same either way.
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Min. eb={distance.ToString(true)}", "", PriorityType.Medium);
            }

            return (distance.ToDouble());
        }

        /// <summary>
        /// Set Fv values according to AISC tables
        /// </summary>
        /// <returns> Nominal shear stress in gross area. Units: F (Stress)
        /// </returns>
        /// <param name="boltGrade">Bolt grade</param>
        /// <param name="boltTheads">Bolt threads condition</param>
        public double GetBoltFv(BoltGrade boltGrade, BoltThreads boltTheads)
        {
            // Fnv is derived from the grade's tensile strength together with the thread condition,
            // so grade fallbacks in BoltMinimumTensileStrength carry through here.
            return m_specificationChanges.BoltNominalShearStress(BoltMinimumTensileStrength(boltGrade), boltTheads);
        }

        /// <summary>
        /// Ft is 0.75 of the tensile strength, so a 120 ksi grade gives 90 ksi and a 150 ksi grade
        /// gives 112.5 ksi.
        /// </summary>
        public double GetBoltFt(BoltGrade boltGrade)
        {
            return 0.75 * BoltMinimumTensileStrength(boltGrade);
        }
        public double GetBoltSlipCoefficientMu(BoltSlipClass slipClass)
        {
            return m_specificationChanges.BoltSlipCoefficient(slipClass);
        }

        /// <summary>
        /// Get revised bolt shear strength due to edge bolt bearing
        /// </summary>
        /// <param name="Ncol">Number of bolt columns, normal to force</param>
        /// <returns> Revised bolt shear strength due to edge bolt bearing. Unities: Stress x Area (Force)
        /// </returns>        
        public double GetRevisedBoltShearStrengthDueToEdgeBoltBearing(double PhiOmegaRnbe, double PhiOmegaRns, int Ncol)
        {
            // Passes the edge-bolt bearing value, the column count and the bolt shear strength to
            // the formula in that order.
            return EqRevisedGussetClawBoltShearStrength.Calc(PhiOmegaRnbe, Ncol, PhiOmegaRns);
        }

        /// <summary>
        /// Case I - Axially loaded tensile mambers other tha plates and round HSS- ShearLagFactor: U
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        public double ShearLagFactorCaseI()
        {
            return EqShearLagCaseI.Calc();
        }

        /// <summary>
        /// Case II - Axially loaded tensile mambers other than plates and round HSS- ShearLagFactor: U
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        /// <param name="xecc"> Distance from connecting elemnts; slanted; eccentric. Units:Linear distance</param>
        /// <param name="l">Connection length. Units:Linear distance</param>
        public double ShearLagFactorCaseII(double xecc, double l)
        {
            return EqShearLagCaseII.Calc(xecc, l);
        }

        /// <summary>
        /// Case V - Round HSS- ShearLagFactor: U
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        /// <param name="xecc">centroid. Units:Linear distance</param>
        /// <param name="D">HSS diameter. Units:Linear distance</param>
        /// <param name="l">Connection length. Units:Linear distance</param>
        public double ShearLagFactorCaseV(double xecc, double D, double l)
        {
            // D takes part only in the condition. When it holds, a fixed factor that needs no
            // inputs is returned; otherwise the factor comes from xecc and l.
            if (EqShearLagCaseV.Condition(l, D))
            {
                return EqShearLagCaseV.CalcTrue();
            }
            else
            {
                return EqShearLagCaseV.CalcFalse(xecc, l);
            }
        }

        /// <summary>
        /// Case VI - U = (B2 + 2*B*H)/(4*(B + H)), where xbar is from the side of the HSS closest to the gusset.a - Rectangular HSS
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        /// <param name="OutOfPlaneDepth">Out-of-plane depth?. Units:Linear distance</param>
        /// <param name="MemberSectionb">Member Section b. Units:Linear distance</param>
        /// <param name="MemberSectiona">Member Section a?. Units:Linear distance</param>
        public double ShearLagCaseVIaXbar(double OutOfPlaneDepth, double MemberSectionb, double MemberSectiona)
        {
            // Computes (OutOfPlaneDepth² + 2·b·a) / (4·(b + a)). With 4, 4 and 6 it gives (16 +
            // 48) / 40 = 1.6. b + a must not be zero.
            return (Math.Pow(OutOfPlaneDepth, 2) + 2 * MemberSectionb * MemberSectiona) / (4 * (MemberSectionb + MemberSectiona));
        }

        /// <summary>
        /// Case VI - U = (B2 + 2*B*H)/(4*(B + H)), where xbar is from the side of the HSS closest to the gusset.a - Rectangular HSS
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        /// <param name="OutOfPlaneWidth_B">Out-of-plane depth. Units:Linear distance</param>
        /// <param name="InPlaneDepth_H">In-plane Depth. Units:Linear distance</param>
        public double ShearLagCaseVIaXbar(double OutOfPlaneWidth_B, double InPlaneDepth_H)
        {
            // Matches the three-argument overload with its first two inputs equal: B = 4 and H = 6
            // give the same 1.6.
            return ((Math.Pow(OutOfPlaneWidth_B, 2) + 2 * OutOfPlaneWidth_B * InPlaneDepth_H) / (4 * (OutOfPlaneWidth_B + InPlaneDepth_H)));
        }

        /// <summary>
        /// Case VII - Single coeficient factor: Parameter a is used in source code - ShearLagFactor: U
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        /// <param name="bf">Flange width. Units:Linear distance</param>
        /// <param name="depth">Member depth-Denoted as d. Units:Linear distance</param>
        public double ShearLagFactorCaseVIIa(double bf, double depth)
        {
            // bf and depth only choose between two fixed results; neither branch uses them
            // further.
            if (EqShearLagCaseVIIa.Condition(bf, depth))
            {
                return EqShearLagCaseVIIa.CalcTrue();
            }
            else
            {
                return EqShearLagCaseVIIa.CalcFalse();
            }
        }

        /// <summary>
        /// Case VII - This factor is derived based on the angle fillet weld factor-  This method does not provide any input parameters.
        /// The optional parameters are already parameterized in EqShearLagCaseVIIb as single  - ShearLagFactor: U
        /// </summary>   
        public double ShearLagFactorCaseVIIb()
        {
            return EqShearLagCaseVIIb.Calc();
        }

        /// <summary>
        /// Case VIII 1/2*(2+n/sqrt(1+n*n)), if n>=1.3 - ShearLagFactor: U
        /// Case VIII 1/2*(1+1.3/sqrt(1+n*n)), if n<1.3 - ShearLagFactor: U
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        /// <param name="n">Single Coefficient number n</param> 

        public double ShearLagFactorCaseVIII(double n)
        {
            // n only picks the branch, and both branches take no arguments, so any dependence on n
            // lies inside EqShearLagCaseVIII.
            if (EqShearLagCaseVIII.Condition(n))
            {
                return EqShearLagCaseVIII.CalcTrue();
            }
            else
            {
                return EqShearLagCaseVIII.CalcFalse();
            }
        }

        /// <summary>
        /// The strength of longitudinal welds shall be taken as the effective area of the weld(s) multiplied by 0.6*Fy* Ubs of the connection material.
        /// A rational analysis shall be used to determine the distribution of stress along the longitudinal welds. For welds meeting the criterion
        /// stated in Section B3.4 (Design of Connections), the limit state of shear lag may be considered not to apply. Otherwise, if l/w<1.5,
        /// Ubs = 0.6. If 1.5 ≤ l/w < 2.0, Ubs = 0.75. Otherwise, Ubs =0.9.
        /// </summary>        
        /// <returns> Shear lag factor- ShearLagFactor: U
        /// </returns>
        /// <param name="x_ecc">External path from the chonection centroid.</param> 
        /// <param name="l">Weld length-Denoted as d. Units:Linear distance</param>
        /// <param name="w">Member fillet weld size-Denoted as w. Units:Linear distance</param> 
        /// <param name="heelWeldLength">Weld length: Length of that fillet weld located at heel.</param> 
        /// <param name="toeWeldLength">Weld length: Length of that fillet weld located at toe.</param>
        public double ShearLagFactorForLongitudinalWelds(double x_ecc, double l, double w, double heelWeldLength, double toeWeldLength)
        {
            // Every input, including the heel and toe weld lengths, goes unchanged to
            // m_specificationChanges, which computes the factor.
            return m_specificationChanges.ShearLagFactorForLongitudinalWelds(x_ecc, l, w, heelWeldLength, toeWeldLength);
        }

    }
}
