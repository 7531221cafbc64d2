/*
 * Wraps the IS 800-07 connection-design equations used for bolts, bolt groups, bolt holes, end
 * plates, splices, yield lines and T-stub prying checks, as one part of the partial class
 * DesignCodeIS. Most members pass their arguments to a static Eq class's Calc, or to its Condition
 * with CalcTrue or CalcFalse. Along the way they add partial safety factors from
 * m_partialSafetyFactors, switches from m_designParameters and the length and moment tolerances. A
 * few members compute directly: bolt gross area, bolt group inertia about a given centre, hole
 * clearances, alpha-chart ratios for yield lines, moment transformation parameters and yield
 * strength by plate thickness. The splice resultant methods call the smaller force methods in a
 * fixed order and combine their results.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.Equations;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Calculators;
using static ConnectionDesignFramework.Design.ReferencesStorage;
using static ISConnectionDesign.IS800_07.Equations.EqEffectiveLengthMode1;
using static ISConnectionDesign.IS800_07.Equations.EqEffectiveLengthMode2;

namespace ISConnectionDesign.IS800_07.DesignCode
{
    public partial class DesignCodeIS : IEffectiveLengths
    {
        #region Analysis

        #region HSFG bolts

        public double BoltHSFGTensionStrength(double boltHSFGNominalTensionCapacity)
        {
            // The nominal capacity is paired with the friction partial safety factor from
            // FrictionResistancePartialSafectyFactor rather than gamma_m0 or gamma_m1.
            return EqBoltHSFGTensionStrength.Calc(boltHSFGNominalTensionCapacity, FrictionResistancePartialSafectyFactor());
        }

        public double BoltHSFGNominalTensionCapacity(double fub, double Anb, double fyb, double Asb)
        {
            // Both the gamma_m1 and gamma_m0 factors are supplied here, so callers pass only
            // material strengths and areas.
            return EqBoltHSFGNominalTensionCapacity.Calc(fub, Anb, fyb, Asb, m_partialSafetyFactors.gamma_m1, m_partialSafetyFactors.gamma_m0);
        }

        public double BoltHSFGTensionShearInteraction(double Vsf, double Vdf, double Tf, double Tdf)
        {
            return EqBoltHSFGTensionShearInteraction.Calc(Vsf, Vdf, Tf, Tdf);
        }

        #endregion

        #region Bolt Group

        public double RectangularUniformBoltGroupInertia(int ncol, int nrow, double spacing, double pitch)
        {
            // A new engine is built on every call, so no bolt layout is kept between calls;
            // AssignCoordinatesToBoltGroupEngine fills in the grid before the inertia is read.
            var boltGroupEngine = new TBoltGroupEngine();
            AssignCoordinatesToBoltGroupEngine(boltGroupEngine, ncol, nrow, spacing, pitch);
            return boltGroupEngine.GetInertia();
        }

        public double RectangularUniformBoltGroupInertia(xyz center, int ncol, int nrow, double spacing, double pitch)
        {
            // The grid is laid out with its first bolt at the origin: columns step by pitch along
            // x, rows step by spacing along y, and z is zero. The center argument must be given in
            // that same frame.
            var allBolts = new List<xyz>();
            for (var row = 0; row < nrow; row++)
                for (var col = 0; col < ncol; col++)
                    allBolts.Add(new xyz(col*pitch, row*spacing, 0));
            var inertia = 0.0;
            // The result is the polar moment, the sum of squared distances from center to each
            // bolt. For a 2x2 grid with spacing = pitch = 100 and center (50, 50, 0), each squared
            // distance is 5000, giving 20000. A zero ncol or nrow gives 0.
            foreach (var point in allBolts) inertia += Math.Pow(center.DistanceToPoint(point), 2);
            return inertia;
        }

        public xyz RectangularUniformBoltGroupCentre(int ncol, int nrow, double spacing, double pitch)
        {
            // The same engine setup as the inertia overload is used, so the centre matches the
            // grid that overload builds.
            var boltGroupEngine = new TBoltGroupEngine();
            AssignCoordinatesToBoltGroupEngine(boltGroupEngine, ncol, nrow, spacing, pitch);
            return boltGroupEngine.GetBoltGroupCentre();
        }

        public double BoltGroupIndividualShearLoad(
            double Px, double Py, double Mecc, double n,
            double xi, double yi, double Ibg)
        {
            // The equation takes its arguments in a different order (Px, n, Mecc, yi, Ibg, Py, xi)
            // from this method's signature, so keep the mapping when editing either side.
            return EqBoltGroupIndividualShearLoad.Calc(Px, n, Mecc, yi, Ibg, Py, xi);
        }

        #endregion

        #region Bolt

        public double BoltGrossArea(double boltDiameter)
        {
            // This is the area of a circle, pi/4 times d squared; for d = 20 mm it gives about
            // 314.16 mm² in the global unit system.
            return Math.PI/4*Math.Pow(boltDiameter, 2);
        }

        public double MinimumBoltSpacing(double boltDiameter)
        {
            return EqBoltMinimumSpacing.Calc(boltDiameter);
        }

        public double MaximumBoltSpacing(StressType stressType, double thickness)
        {
            // Tension and compression members use their own spacing limits. StressType.None
            // selects the gauge limit, and any other value throws.
            switch (stressType)
            {
                case StressType.Tension:
                    return EqBoltMaximumSpacingTensionMember.Calc(thickness);
                case StressType.Compression:
                    return EqBoltMaximumSpacingCompressionMember.Calc(thickness);
                case StressType.None:
                    return EqBoltMaximumGaugeMember.Calc(thickness);
                default:
                    throw new ArgumentException("Invalid stress type for bolt spacing");
            }
        }

        #region Bolt Holes

        public double MinimumEdgeDistance(
            double diameter,
            HoleTypes holeType,
            bool verticalStress,
            SlotDirection slotDirection)
        {
            // The limit is based on the hole size, not the bolt diameter, so the hole-type and
            // slot-orientation rules of BoltHoleDimension apply here too.
            var holeDimension = BoltHoleDimension(diameter, holeType, verticalStress, slotDirection);
            // The ShearedEdges design switch chooses between the two edge-distance formulas.
            if (EqBoltHoleMinimumEdgeDistance.Condition(m_designParameters.ShearedEdges))
                return EqBoltHoleMinimumEdgeDistance.CalcTrue(holeDimension);
            return EqBoltHoleMinimumEdgeDistance.CalcFalse(holeDimension);
        }

        public double BoltHoleDimension(
            double boltDiameter,
            HoleTypes holeType,
            bool verticalStress,
            SlotDirection slotDirection)
        {
            double adds;
            double addb;
            double addo;
            double addh;

            // A slot that does not run along the stress direction is sized as a standard hole.
            // Oversize holes are excluded from this, so they keep their oversize clearance
            // whatever the orientation.
            var effectiveHoleType = holeType;
            if (verticalStress != slotDirection.IsVertical() && holeType != HoleTypes.Oversize)
                effectiveHoleType = HoleTypes.Standard;

            // Each band's upper bound includes the length tolerance, so a diameter of exactly 14,
            // 22 or 24 mm falls in the lower band. For example, 22 mm gets 2/4/6 mm clearances,
            // not 2/6/8.
            if (boltDiameter < 14*GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                // In each band, adds is the standard clearance, addb the oversize one, addo the
                // short-slot one and addh the long-slot one. addh is 2.5 times the diameter in
                // every band.
                adds = 1*GlobalUnitSystem.Length.mm;
                addb = 3*GlobalUnitSystem.Length.mm;
                addo = 4*GlobalUnitSystem.Length.mm;
                addh = (2.5*boltDiameter);
            }
            else if (boltDiameter < 22*GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                adds = 2*GlobalUnitSystem.Length.mm;
                addb = 4*GlobalUnitSystem.Length.mm;
                addo = 6*GlobalUnitSystem.Length.mm;
                addh = (2.5*boltDiameter);
            }
            else if (boltDiameter < 24*GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                adds = 2*GlobalUnitSystem.Length.mm;
                addb = 6*GlobalUnitSystem.Length.mm;
                addo = 8*GlobalUnitSystem.Length.mm;
                addh = (2.5*boltDiameter);
            }
            else
            {
                adds = 3*GlobalUnitSystem.Length.mm;
                addb = 8*GlobalUnitSystem.Length.mm;
                addo = 10*GlobalUnitSystem.Length.mm;
                addh = (2.5*boltDiameter);
            }

            // The hole size is the diameter plus the chosen clearance. For d = 20 mm: standard 22,
            // oversize 24, short slot 26, and long slot 20 + 50 = 70 mm. NONEQUAL and any unknown
            // type fall back to the long-slot size.
            switch (effectiveHoleType)
            {
                case HoleTypes.Standard:
                    return boltDiameter + adds;
                case HoleTypes.Oversize:
                    return boltDiameter + addb;
                case HoleTypes.ShortSlot:
                    return boltDiameter + addo;
                case HoleTypes.LongSlot:
                    return boltDiameter + addh;
                case HoleTypes.NONEQUAL:
                default:
                    return boltDiameter + addh;
            }
        }

        public double MaximumEdgeDistance(double thickness, double fy)
        {
            // The IsCorrosionExposed switch selects the formula; only the non-exposed branch
            // depends on the yield strength fy.
            if (EqBoltHoleMaximumEdgeDistance.Condition(m_designParameters.IsCorrosionExposed))
                return EqBoltHoleMaximumEdgeDistance.CalcTrue(thickness);
            return EqBoltHoleMaximumEdgeDistance.CalcFalse(thickness, fy);
        }

        public double EdgeDistance(HoleTypes holeTypes, double boltDiameter, double edgeDistance, bool slotInCheckDirection)
        {
            // The given edge distance is adjusted for the hole type. Standard holes return it
            // unchanged, and NONEQUAL or an unknown type throws.
            switch (holeTypes)
            {
                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                    // Both dimensions come from BoltHoleDimension with the same fixed orientation
                    // arguments, so they differ only through the hole type passed.
                    var standardHoleDimension = BoltHoleDimension(
                        boltDiameter,
                        HoleTypes.Standard,
                        true,
                        SlotDirection.Horizontal);
                    var slottedHoleDimension = BoltHoleDimension(
                        boltDiameter,
                        holeTypes,
                        true,
                        SlotDirection.Horizontal);
                    // The slotted-hole correction applies only when the slot runs in the direction
                    // being checked; otherwise the plain edge distance is returned.
                    if (slotInCheckDirection)
                        return EqEdgeDistanceSlottedHole.Calc(
                            edgeDistance,
                            slottedHoleDimension,
                            standardHoleDimension);
                    return edgeDistance;
                case HoleTypes.Oversize:
                    // Oversize holes are always corrected, whatever the direction, using the
                    // difference between the standard and oversize hole sizes inside the equation.
                    standardHoleDimension = BoltHoleDimension(
                        boltDiameter,
                        HoleTypes.Standard,
                        true,
                        SlotDirection.Horizontal);
                    var oversizeHoleDimension = BoltHoleDimension(
                        boltDiameter,
                        holeTypes,
                        true,
                        SlotDirection.Horizontal);
                    return EqEdgeDistanceOversizeHole.Calc(
                        edgeDistance,
                        standardHoleDimension,
                        oversizeHoleDimension);
                case HoleTypes.Standard:
                    return edgeDistance;
                case HoleTypes.NONEQUAL:
                default:
                    throw new ArgumentException("Invalid hole type for end distance calculation");
            }
        }

        #endregion

        #endregion

        #region End Plate
        public double EndPlateSupportingColumnTyingResistance(double Mplrdu, double eta1, double beta1, double gamma1)
        {
            // Note the order of the factors: the equation takes beta1 before eta1.
            return EqDesignEPColumnTyingResistance.Calc(Mplrdu, beta1, eta1, gamma1);
        }
        public double EndPlateSupportingColumnTyingMpl(double tw, double fu)
        {
            // The plastic moment uses gamma_m0, and the equation takes fu before tw.
            return EqDesignEPColumnTyingMpl.Calc(fu, tw, m_partialSafetyFactors.gamma_m0);
        }
        public double EndPlateSupportingColumnWebTyingEta1(int n1, double p1, double d2, double d0)
        {
            // The web-tying eta1 equation receives d0 before d2, the reverse of this signature.
            return EqDesignEPColumnWebTyingEta1.Calc(n1, p1, d0, d2);
        }
        public double EndPlateSupportingColumnWebTyingBeta1(double p, double d2)
        {
            return EqDesignEPColumnWebTyingBeta1.Calc(p, d2);
        }
        public double EndPlateSupportingColumnWebTyingGamma1(double d0, double d2)
        {
            return EqDesignEPColumnWebTyingGamma1.Calc(d0, d2);
        }
        public double EndPlateSupportingColumnWallTyingEta1(int n1, double p1, double d0, double B, double t)
        {
            // Unlike the web variants, the wall-tying factors depend on the column width B and
            // thickness t instead of d2.
            return EqDesignEPColumnWallTyingEta1.Calc(n1, p1, d0, B, t);
        }
        public double EndPlateSupportingColumnWallTyingBeta1(double p, double B, double t)
        {
            return EqDesignEPColumnWallTyingBeta1.Calc(p, B, t);
        }
        public double EndPlateSupportingColumnWallTyingGamma1(double d0, double B, double t)
        {
            return EqDesignEPColumnWallTyingGamma1.Calc(d0, B, t);
        }
        public double BoltGroupCGDistanceToSupport(double zp, double p2, int n2)
        {
            // The bolt count n2 is passed before its pitch p2.
            return EqBoltGroupCGDistanceToSupport.Calc(zp, n2, p2);
        }
        #endregion

        #region Fin Plate
        /// <summary>
        /// This exposes the design switch so that fin plate checks can tell whether a second
        /// connection shares the supporting web.
        /// </summary>
        public bool HasOppositeConnectionOnWeb => m_designParameters.HasOppositeConnectionOnWeb;
        #endregion

        #region Bolting part
        #region Bolt calculations

        public double BoltShearCapacitySplice(double Vdsb, double d, double Ljoint, double lgrip, double tpk, int n)
        {
            // The long-joint reduction applies only when the condition on joint length and
            // diameter holds; otherwise CalcFalse supplies the unreduced factor.
            double betaLf;
            if (!EqBoltLongJointReductionFactor.Condition(Ljoint, d))
                betaLf = EqBoltLongJointReductionFactor.CalcFalse();
            else
                betaLf = EqBoltLongJointReductionFactor.CalcTrue(Ljoint, d);

            // The grip-length factor needs betaLf, so the long-joint factor must be computed
            // first.
            var betaLg = EqBoltLargeGripLengthFactor.Condition(lgrip, d)
                ? EqBoltLargeGripLengthFactor.CalcTrue()
                : EqBoltLargeGripLengthFactor.CalcFalse(d, lgrip, betaLf);

            // The packing factor depends only on the packing thickness tpk.
            var betaPk = EqBoltThroughPackingBetaFactor.Condition(tpk)
                ? EqBoltThroughPackingBetaFactor.CalcTrue()
                : EqBoltThroughPackingBetaFactor.CalcFalse(tpk);

            // The three reduction factors scale the single-bolt shear capacity Vdsb for n bolts.
            return EqBoltShearCapacitySplice.Calc(betaLf, betaLg, betaPk, n, Vdsb);
        }

        public double BoltSlipCapacitySplice(double Vdsf, double d, double Ljoint, int n)
        {
            // Slip capacity uses only the long-joint factor; grip length and packing do not enter.
            return EqBoltSlipCapacitySplice.Calc(
                EqBoltLongJointReductionFactor.Condition(Ljoint, d)
                    ? EqBoltLongJointReductionFactor.CalcTrue(Ljoint, d)
                    : EqBoltLongJointReductionFactor.CalcFalse(),
                n,
                Vdsf);
        }

        public double BoltGroupBearingCapacitySplice(double Vdpb, int n, int connectorNumber)
        {
            // connectorNumber comes before n in the equation's arguments.
            return EqBoltGroupBearingCapacitySplice.Calc(connectorNumber, n, Vdpb);
        }

        #endregion

        #region Web Splice

        #region Using polar coordinates - vectorial calculation

        public double WebSpliceMomentDueEccentricity(double V, double ecc)
        {
            return EqWebSpliceMomentDueEccentricity.Calc(V, ecc);
        }

        public double WebSpliceForceDueToAxial(double P, double A, double hb, double tfTop, double tfBottom, double tw)
        {
            // The web area is derived from the depth, both flange thicknesses and the web
            // thickness, and then used with the gross area A to share the axial force P.
            return EqWebSpliceForceDueToAxial.Calc(EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw), A, P);
        }

        public double WebSpliceMoment(double M, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            double Iws;
            // When the flanges are set to carry the whole moment, the web inertia is zero, so the
            // web moment comes from Iws = 0 instead of the web's share of Iy.
            if (m_designParameters.BeamFlangesCarryWholeMoment)
                Iws = 0;
            else
                Iws = WebSpliceMemberWebInertia(hb, tfTop, tfBottom, tw);
            return EqWebSpliceMoment.Calc(Iws, Iy, M);
        }

        public double BoltForceComponentDueToShear(double V, int n)
        {
            return EqWebSpliceBoltForceComponentDueToShear.Calc(V, n);
        }

        public double BoltForceComponentDueToAxial(double FwN, int n)
        {
            return EqWebSpliceBoltForceComponentDueToAxial.Calc(FwN, n);
        }

        /// <summary>
        /// The moment-induced force on the extreme bolt comes from the web moment plus the
        /// eccentricity moment, at distance zmax, over the group inertia Ibg.
        /// </summary>
        double WebSpliceExtremeBoltsHorizontalForceDueMoment(double Mw, double Mecc, double zmax, double Ibg)
        {
            return EqWebSpliceExtremeBoltsHorizontalForceDueMoment.Calc(Mw, Mecc, zmax, Ibg);
        }

        double WebSpliceExtremeBoltsVerticalForceDueMoment(double Mw, double Mecc, double xmax, double Ibg)
        {
            return EqWebSpliceExtremeBoltsVerticalForceDueMoment.Calc(Mw, Mecc, xmax, Ibg);
        }

        public double FlangeSpliceCriticBoltResultantShearDueToMinorAxisMoment(
           double V, double Mw, double mecc,
           double xmax, double zmax, double Ibg,
           int n)
        {
            // No axial force enters here. The shear component takes the first slot of the
            // resultant equation, which WebSpliceCriticBoltResultantShear fills with the axial
            // component, and the third slot is zero.
            var Fxn = BoltForceComponentDueToShear(V, n);
            var Fzm = WebSpliceExtremeBoltsHorizontalForceDueMoment(Mw, mecc, zmax, Ibg);
            var Fxm = WebSpliceExtremeBoltsVerticalForceDueMoment(Mw, mecc, xmax, Ibg);

            return EqWebSpliceResultantUnitaryBoltShear.Calc(
                Fxn, 
                Fzm, 
                0, 
                Fxm);
        }

        //n - Số bulông ở cánh bụng.
        public double WebSpliceCriticBoltResultantShear(
            double V, double P, double M,
            double hb, double tfTop, double tfBottom, double tw,
            double A, double Iy,
            double zmax, double xmax, double ecc,
            double Ibg,
            int n)
        {
            // The member forces are first reduced to web forces (axial share, web moment,
            // eccentricity moment). These are then split into per-bolt components before they are
            // combined into the resultant on the critical bolt.
            var FwN = WebSpliceForceDueToAxial(P, A, hb, tfTop, tfBottom, tw);
            var Mw = WebSpliceMoment(M, Iy, hb, tfTop, tfBottom, tw);
            var Mecc = WebSpliceMomentDueEccentricity(V, ecc);

            var Fxn = BoltForceComponentDueToShear(V, n);
            var Fxa = BoltForceComponentDueToAxial(FwN, n);
            var Fzm = WebSpliceExtremeBoltsHorizontalForceDueMoment(Mw, Mecc, zmax, Ibg);
            var Fxm = WebSpliceExtremeBoltsVerticalForceDueMoment(Mw, Mecc, xmax, Ibg);

            return EqWebSpliceResultantUnitaryBoltShear.Calc(Fxa, Fzm, Fxn, Fxm);
        }

        public double WebSpliceBoltBearingInteraction(double Fxn, double Fzv, double Vdpbx, double Vdpbz)
        {
            // Each force component is checked against the bearing capacity in its own direction;
            // note that the equation takes Vdpbx before Fzv.
            return EqWebSpliceBoltBearingInteraction.Calc(Fxn, Vdpbx, Fzv, Vdpbz);
        }
        #endregion

        #endregion
        #endregion

        #endregion
        #region Design

        #region End Plate

        #region Yield Lines

        public double WeldEdgeDistance(double s)
        {
            // This is 0.8 times the given size; for s = 10 mm it gives 8 mm.
            return 0.8*s;
        }

        public double RadiusEdgeDistance(double rc)
        {
            // The same 0.8 factor is applied to the root radius; rc = 15 mm gives 12 mm.
            return 0.8*rc;
        }

        public double SideYieldingBetweenStiffeners(double e, double m, double m2L, double m2U)
        {
            // Both the m and m2 distances are normalised by m + e before the alpha-chart lookup.
            // For m = 40, e = 60 and m2U = 30, the ratios are 0.4 and 0.3. If m + e is zero, the
            // double division gives infinity or NaN.
            var m_e___m = m/(m + e);
            var m2U_e___m = m2U/(m + e);
            var m2L_e___m = m2L/(m + e);

            // The chart is read twice, once for the upper and once for the lower stiffener
            // distance, so the two sides can get different alpha values.
            var alphaSsU = m_alphaChart.Calculate(m_e___m, m2U_e___m);
            var alphaSsL = m_alphaChart.Calculate(m_e___m, m2L_e___m);

            return EqSideYieldingBetweenStiffeners.Calc(alphaSsU, m, alphaSsL, e);
        }

        public double SideYieldingNearStiffener(double e, double m, double m2)
        {
            // This matches the between-stiffeners case, but with a single m2 and a single alpha
            // value.
            var m_e___m = m/(m + e);
            var m2_e___m = m2/(m + e);

            var alphaSs = m_alphaChart.Calculate(m_e___m, m2_e___m);
            return EqSideYieldingNearStiffener.Calc(alphaSs, m);
        }

        public double CornerYieldingAwayFromStiffener(double e, double m, double e1)
        {
            return EqCornerYieldingAwayFromStiffener.Calc(m, e, e1);
        }

        public double StiffenedCornerYielding(double e, double m, double e1)
        {
            // Here the corner uses e1 instead of m2 as the second chart ratio, also normalised by
            // m + e.
            var m_e___m = m/(m + e);
            var e1_e___m = e1/(m + e);
            var alphaSc = m_alphaChart.Calculate(m_e___m, e1_e___m);

            return EqStiffenedCornerYielding.Calc(e1, alphaSc, m, e);
        }

        #region Circular

        public double SideYielding(double e, double m)
        {
            return EqSideYielding.Calc(m, e);
        }

        public double CircularYieldingX(double m)
        {
            return EqCircularYieldingX.Calc(m);
        }

        public double CircularGroupYielding(double w, double mx)
        {
            return EqCircularGroupYielding.Calc(mx, w);
        }

        public double UnstiffenedGroupYielding(double m, double mx, double ex)
        {
            return EqUnstiffenedGroupYielding.Calc(m, mx, ex);
        }

        public double DoubleCurvature(double bp)
        {
            return EqDoubleCurvature.Calc(bp);
        }

        public double UnstiffenedCornerYielding(double e, double mx, double ex)
        {
            return EqUnstiffenedCornerYielding.Calc(e, mx, ex);
        }

        public double NonCircularIndividualEndYielding(double mx, double ex)
        {
            return EqNonCircularIndividualEndYielding.Calc(mx, ex);
        }

        public double CircularIndividualEndYieldingY(double mx, double ex)
        {
            return EqCircularIndividualEndYieldingY.Calc(mx, ex);
        }

        public double CircularIndividualEndYieldingX(double m, double e1)
        {
            return EqCircularIndividualEndYieldingX.Calc(m, e1);
        }

        public double CircularYieldingY(double mx)
        {
            return EqCircularYieldingY.Calc(mx);
        }

        public double CircularAwayFromFreeEdge(double m, double p)
        {
            // The equation receives twice the given p, not p itself.
            return EqCircularAwayFromFreeEdge.Calc(m, 2*p);
        }

        #endregion

        #region Non Circular

        public double NonCircularCloseToStiffener(double e, double m, double p, double m2)
        {
            var m_e___m = m/(m + e);
            var m2_e___m = m2/(m + e);
            var alphaSc = m_alphaChart.Calculate(m_e___m, m2_e___m);

            // The alpha factor comes from the chart with m2 as the second ratio, and the equation
            // gets 2p.
            return EqNonCircularCloseToStiffener.Calc(2*p, alphaSc, m, e);
        }

        public double NonCircularAwayFromFreeEdge(double e, double m, double p)
        {
            return EqNonCircularAwayFromFreeEdge.Calc(m, e, 2*p);
        }

        public double CircularCloseToFreeEdge(double e1, double p)
        {
            return EqCircularCloseToFreeEdge.Calc(e1, 2*p);
        }

        public double NonCircularCloseToFreeEdge(double e1, double p)
        {
            return EqNonCircularCloseToFreeEdge.Calc(e1, 2*p);
        }

        public double CircularInnerPatterns(double p1, double p2)
        {
            // The inner-pattern equations receive only the sum of the two pitches.
            return EqCircularInnerPatterns.Calc(p1 + p2);
        }

        public double NonCircularInnerPatterns(double p1, double p2)
        {
            return EqNonCircularInnerPatterns.Calc(p1 + p2);
        }

        #endregion

        #endregion

        #region Effective Length

        public double EffectiveLengthMode1(double leffnc, double leffcp)
        {
            // These effective-length methods pass the arguments straight through; the Eq classes
            // are also imported statically at the top of the file.
            return EqEffectiveLengthMode1.Calc(leffnc, leffcp);
        }

        public double EffectiveLengthMode2(double leffnc)
        {
            return EqEffectiveLengthMode2.Calc(leffnc);
        }

        #endregion

        #region Forces on the bolt

        public double SumEffectiveLengthMode1(double sumleffnc, double sumleffcp)
        {
            return EqSumEffectiveLengthMode1.Calc(sumleffnc, sumleffcp);
        }

        public double SumEffectiveLengthMode2(double sumleffnc)
        {
            return EqSumEffectiveLengthMode2.Calc(sumleffnc);
        }

        public double BoltElongationLengthLimit(double m, double As, double nb, double SumLeff1, double tf)
        {
            // Bolt count nb is a double here, not an int as in the other bolt methods.
            return EqBoltElongationLengthLimit.Calc(m, As, nb, SumLeff1, tf);
        }

        public double BoltElongationLength(double tp, double tfc, double tbp, double twasher, double bhead, double bnut)
        {
            return EqBoltElongationLength.Calc(tp, tfc, tbp, twasher, bhead, bnut);
        }

        public double EffectiveDesignTensionResistance(double FtrRd, double FtxRd, double hr, double hx)
        {
            return EqEffectiveDesignTensionResistance.Calc(FtrRd, FtxRd, hr, hx);
        }

        #endregion

        #region Prying action

        public bool PryingForceMayDevelp(double Lb, double Lbs)
        {
            // When the AssumePryingForces switch is set, the method returns true without recording
            // anything. Otherwise the comparison and its outcome are written through AddEquation
            // under the same reference.
            if (m_designParameters.AssumePryingForces) return true;

            var reference = "pt.1-8 Table 6.2";
            // The length tolerance is added to Lbs, so Lb equal to Lbs counts as prying.
            if (IsLessOrEqualThan(
                Lb,
                Lbs + ToleranceForLengths(),
                "L{1}b{1}",
                "L{1}b{1}{2}*{2}",
                reference))
            {
                AddEquation("→ Prying force may develop", reference);
                return true;
            }

            AddEquation("→ No prying forces", reference);
            return false;
        }

        #endregion

        public double MinimumEdgeDistance(double emin, double m)
        {
            return EqMinimumEdgeDistance.Calc(emin, m);
        }

        public double QuarterDiameterOfWhasher(double dw)
        {
            return EqQuarterDiameterOfWhasher.Calc(dw);
        }

        public double DesignResistanceOfTstubFlangePryingMode1(PryingMethod pryingActionMethod, double m, double n, double ew,
            double Mpl1Rd, double? MbpRd)
        {
            // Each method has a with-backing-plate and a without-backing-plate formula, chosen by
            // whether MbpRd has a value. An unrecognised method returns 0 rather than throwing.
            switch (pryingActionMethod)
            {
                case PryingMethod.Method1:
                    if (MbpRd.HasValue)
                        return EqFTRdOfTstubPryingMode1Method1WithBackingPlates.Calc(Mpl1Rd, MbpRd.Value, m);

                    return EqFTRdOfTstubPryingMode1Method1WithoutBackingPlates.Calc(Mpl1Rd, m);
                case PryingMethod.Method2:
                    if (MbpRd.HasValue)
                        return EqFTRdOfTstubPryingMode1Method2WithBackingPlates.Calc(n, ew, Mpl1Rd, MbpRd.Value, m);
                    return EqFTRdOfTstubPryingMode1Method2WithoutBackingPlates.Calc(n, ew, Mpl1Rd, m);
                default:
                    return 0;
            }
        }

        public double DesignResistanceOfTstubFlangePryingMode1(double m, double n, double ew, double Mpl1Rd, double? MbpRd)
        {
            // This overload reads the prying method from the design parameters.
            return DesignResistanceOfTstubFlangePryingMode1(m_designParameters.PryingActionMethod, m, n, ew, Mpl1Rd, MbpRd);
        }

        public double DesignResistanceOfTstubFlangeNoPryingMode1_2(double m, double Mpl1Rd)
        {
            return EqFTRdOfTstubNoPrying.Calc(Mpl1Rd, m);
        }

        public double DesignResistanceOfTstubFlangePryingMode2(double m, double n, double Mpl2Rd, double sumFtRd)
        {
            return EqFTRdOfTstubPryingMode2.Calc(Mpl2Rd, n, sumFtRd, m);
        }

        public double DesignResistanceOfTstubFlangePryingMode3(double sumFtRd)
        {
            return EqFTRdOfTstubPryingMode3.Calc(sumFtRd);
        }

        public double PlasticMomentResistanceMode1(double sumleff1, double tf, double fy)
        {
            // Both mode plastic moments use gamma_m0 and differ only in the effective length sum
            // they receive.
            return EqPlasticMomentResistanceMode1.Calc(sumleff1, tf, fy, m_partialSafetyFactors.gamma_m0);
        }

        public double PlasticMomentResistanceMode2(double sumleff2, double tf, double fy)
        {
            return EqPlasticMomentResistanceMode2.Calc(sumleff2, tf, fy, m_partialSafetyFactors.gamma_m0);
        }

        public double DesignResistanceOfTstubFlange(double FT1Rd, double FT2Rd, double FT3Rd)
        {
            // The prying overload combines all three failure modes. The no-prying overload takes
            // the merged mode 1-2 value with mode 3.
            return EqDesignResistanceTstubPrying.Calc(FT1Rd, FT2Rd, FT3Rd);
        }

        public double DesignResistanceOfTstubFlange(double FT12Rd, double FT3Rd)
        {
            return EqDesignResistanceTstubNoPrying.Calc(FT12Rd, FT3Rd);
        }

        public double DesignResistanceBeamWeb(double befftwb, double twb, double fywb)
        {
            return EqFtwbRdBeamWeb.Calc(befftwb, twb, fywb, m_partialSafetyFactors.gamma_m0);
        }

        public double TransformationParameterRight(double Mjb1Ed, double Mjb2Ed)
        {
            // Both-zero is tested first, so two negligible moments give 1, not 2. Only a
            // negligible Mjb1Ed gives 2; otherwise the ratio equation is used with Mjb2Ed first.
            if (Math.Abs(Mjb2Ed) < ToleranceForMoments() && Math.Abs(Mjb1Ed) < ToleranceForMoments())
                return 1;
            if (Math.Abs(Mjb1Ed) < ToleranceForMoments())
                return 2;
            return EqTransformationParameter1.Calc(Mjb2Ed, Mjb1Ed);
        }

        public double TransformationParameterLeft(double Mjb1Ed, double Mjb2Ed)
        {
            // This mirrors the right-side method with the roles swapped: a negligible Mjb2Ed gives
            // 2, and the equation takes Mjb1Ed first.
            if (Math.Abs(Mjb2Ed) < ToleranceForMoments() && Math.Abs(Mjb1Ed) < ToleranceForMoments())
                return 1;
            if (Math.Abs(Mjb2Ed) < ToleranceForMoments())
                return 2;
            return EqTransformationParameter2.Calc(Mjb1Ed, Mjb2Ed);
        }

        public double DesignMomentResistance(double sumhrFtrRd)
        {
            return EqDesignMomentResistance.Calc(sumhrFtrRd);
        }

        public double RowDesignMomentResistance(double hr, double FtrRd)
        {
            return EqRowDesignMomentResistance.Calc(hr, FtrRd);
        }

        public double VerticaShearResistanceOfTheBoltGroup(int boltColumns, int nc, int nt, double FvRd, double FbRd)
        {
            // The bolt columns and the counts nc and nt are passed with both per-bolt resistances
            // FvRd and FbRd.
            return EqVerticalShearResistanceOfBoltGroup.Calc(boltColumns, nc, nt, FvRd, FbRd);
        }

        double MinimumYieldStrengthByThickness(double t, double[] fy)
        {
            // Thickness bands are t ≤ 20 mm, 20 < t ≤ 40 mm and t > 40 mm, each with the length
            // tolerance added. For t = 30 mm the middle entry fy[1] is returned, scaled from MPa
            // into the global stress unit.
            var ranges = new []{20, 40};
            // fy must hold exactly three strengths in ascending thickness-band order; any other
            // length throws.
            if (fy.Length != 3)
                throw new ArgumentException("Table 1 in IS800-07 has 3 fy columns");

            if (t <= ranges[0] * GlobalUnitSystem.Length.mm + ToleranceForLengths()) // t <= 20
                return fy[0] * GlobalUnitSystem.Stress.MPa;
            if (t > ranges[1] * GlobalUnitSystem.Length.mm + ToleranceForLengths()) // t > 40
                return fy[2] * GlobalUnitSystem.Stress.MPa;
            return fy[1] * GlobalUnitSystem.Stress.MPa;
        }

        #endregion

        #endregion
    }
}
