/*
 * Supplies design-check values for hollow-section overlap welds, bolt prying, anchors in concrete
 * under tension and shear, reinforcement bar areas, and base plate and concrete bearing geometry,
 * mostly by forwarding arguments to static equation classes. The wrappers add the class's
 * resistance factors (PhiConcretePullout, PhiPlyBearing, PhiConcreteBearing, PhiBending) or values
 * from m_designParameters, so callers pass only geometry, material and count inputs. Where an
 * equation has two forms, its Condition method picks the branch and the wrapper calls the matching
 * CalcTrue or CalcFalse, sometimes also returning the condition with the value in an out
 * parameter. Several results, such as projected areas, corrected depths and k6, are inputs to
 * other wrappers here. Shape and axis switches throw ArgumentException on unhandled values, while
 * the reinforcement area and weld width lookups return 0 instead.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using System;


namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        /// <summary>
        /// Passes its single argument straight to the equation class; the overlap weld length
        /// wrappers that follow work the same way and add nothing beyond the call.
        /// </summary>
        public double KovCHSLwefflapping25100(double lbeff)
        {
            return EqKovCHSOLwefflapping25100.Calc(lbeff);
        }
        public double KovCHSLwefflapping100(double lbeff100)
        {
            return EqKovCHSOLwefflapping100.Calc(lbeff100);
        }
        /// <summary>
        /// Arguments reach the equation in the same order they arrive, so callers must keep dside,
        /// de1, deov, t1 in that sequence.
        /// </summary>
        public double KovCHSChordCHSWeldLbeff(double dside, double de1, double deov, double t1)
        {
            return EqKovCHSChordCHSWeldLbeff.Calc(dside, de1, deov, t1);
        }
        /// <summary>
        /// Unlike KovCHSChordCHSWeldLbeff, this variant takes no de1, so the caller picks the
        /// variant and supplies only the inputs it uses.
        /// </summary>
        public double KovCHSChordCHSWeldLbeff100(double dside, double deov, double t1)
        {
            return EqKovCHSChordCHSWeldLbeff100.Calc(dside, deov,t1);
        }
        /// <summary>
        /// dside0 and dside100 are usually the results of the two methods below, computed from d1
        /// and the branch angles, and Ov selects between or blends them inside the equation.
        /// </summary>
        public double KovCHSOverlappingDside(double dside0, double Ov, double dside100)
        {
            return EqKovCHSOverlappingDside.Calc(dside0, Ov, dside100);
        }
        public double KovCHSOverlappingDside0(double d1, double theta1)
        {
            return EqKovCHSOverlappingDside0.Calc(d1, theta1);
        }
        public double KovCHSOverlappingDside100(double d1, double theta1, double theta2)
        {
            return EqKovCHSOverlappingDside100.Calc(d1,theta1, theta2);
        }
        public double KovRHSOverlappedLwefflapped(double F1, double d2, double theta2, double be, double t2)
        {
            return EqKovRHSOverlappedLwefflapped.Calc(F1, d2, theta2, be, t2);
        }
        public double KovRHSChordOverlappedBe(double b0, double t0, double fy0, double fy2, double t2, double b2)
        {
            return EqKovRHSChordOverlappedBe.Calc(b0, t0, fy0, fy2, t2, b2);
        }
        /// <summary>
        /// Of the three RHS-to-RHS variants, only this one takes Ov, and the last takes b1 where
        /// the others take be1, so each call site must pass the inputs for the range it selected.
        /// </summary>
        public double KovRHStoRHSLwefflapping2550(double Ov, double dside, double be1, double beov, double t1)
        {
            return EqKovRHStoRHSLwefflapping2550.Calc(Ov, dside, be1, beov, t1);
        }
        public double KovRHStoRHSLwefflapping50100(double dside, double be1, double beov, double t1)
        {
            return EqKovRHStoRHSLwefflapping50100.Calc(dside, be1, beov, t1);
        }
        public double KovRHStoRHSLwefflapping100(double dside, double b1, double beov, double t1)
        {
            return EqKovRHStoRHSLwefflapping100.Calc(dside, b1, beov, t1);
        }
        public double KovRHStoCHSLwefflapping25100(double dside, double de1, double deov, double t1)
        {
            return EqKovRHStoCHSLwefflapping25100.Calc(dside, de1, deov, t1);
        }
        public double KovRHStoCHSLwefflapping100(double dside, double deov, double t1)
        {
            return EqKovRHStoCHSLwefflapping100.Calc(dside, deov,t1);
        }
        /// <summary>
        /// Returns 80 when toeOverlappedBranchWelded is true and 60 otherwise; these are the only
        /// two values this method can return.
        /// </summary>
        public double OvLimit(bool toeOverlappedBranchWelded)
        {
            if(toeOverlappedBranchWelded)
                return 80;
            return 60;
        }
        /// <summary>
        /// Returns 2 when toeOverlappedBranchWelded is true and 1 otherwise, with no other input
        /// considered.
        /// </summary>
        public double KovHiddenToeWeldedFactorCs(bool toeOverlappedBranchWelded)
        {
            if (toeOverlappedBranchWelded)
                return 2;
            return 1;
        }
        /// <summary>
        /// Returns the equation's condition and sets edgeDistance from ca2Top when the condition
        /// holds, or from hef when it does not. The out value is assigned on both paths, so callers
        /// can read it whatever the result; the bottom, left and right variants below repeat this
        /// pattern with their own edge distance.
        /// </summary>
        public bool AnchorSingleTopProjectionLimit(double hef, double ca2Top, out double edgeDistance)
        {
            var condition = EqFastenerSingleTopEdgeDistance.Condition(ca2Top, hef);
            if(condition)
            {
                edgeDistance = EqFastenerSingleTopEdgeDistance.CalcTrue(ca2Top);
                return condition;
            }
            edgeDistance = EqFastenerSingleTopEdgeDistance.CalcFalse(hef);
            return condition;
        }
        public bool AnchorSingleBotProjectionLimit(double hef, double ca2Bot, out double edgeDistance)
        {
            var condition = EqFastenerSingleBotEdgeDistance.Condition(ca2Bot, hef);
            if (condition)
            {
                edgeDistance = EqFastenerSingleBotEdgeDistance.CalcTrue(ca2Bot);
                return condition;
            }
            edgeDistance = EqFastenerSingleBotEdgeDistance.CalcFalse(hef);
            return condition;
        }
        public bool AnchorSingleLeftProjectionLimit(double hef, double ca1Left, out double edgeDistance)
        {
            var condition = EqFastenerSingleLeftEdgeDistance.Condition(ca1Left, hef);
            if (condition)
            {
                edgeDistance = EqFastenerSingleLeftEdgeDistance.CalcTrue(ca1Left);
                return condition;
            }
            edgeDistance = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return condition;
        }
        public bool AnchorSingleRightProjectionLimit(double hef, double ca1Rigth, out double edgeDistance)
        {
            var condition = EqFastenerSingleRightEdgeDistance.Condition(ca1Rigth, hef);
            if (condition)
            {
                edgeDistance = EqFastenerSingleRightEdgeDistance.CalcTrue(ca1Rigth);
                return condition;
            }
            edgeDistance = EqFastenerSingleRightEdgeDistance.CalcFalse(hef);
            return condition;
        }
        /// <summary>
        /// The reduction factor comes from m_designParameters.BoltPryingReductionFactor, so a
        /// change to that parameter changes every prying capacity from here and from the
        /// single-bolt version without any change to callers.
        /// </summary>
        public double BoltGroupPryingTensileCapacity(int nbt, double boltTensileCapacity)
        {

            return EqBoltGroupPryingTensileCapacity.Calc(nbt, m_designParameters.BoltPryingReductionFactor, boltTensileCapacity);
        }
        public double BoltSinglePryingTensileCapacity(double boltTensileCapacity)
        {
            return EqBoltSinglePryingTensileCapacity.Calc(m_designParameters.BoltPryingReductionFactor, boltTensileCapacity);
        }

        /// <summary>
        /// For headed bolts the bearing area is first built from dh and db and eh is ignored;
        /// otherwise eh and db go straight to the other form and dh is ignored. Both forms scale by
        /// nbt and use PhiConcretePullout.
        /// </summary>
        public double AnchorGroupTensionPullOutDesignResistance (bool isHeadedBolt, int nbt, double fc, double dh, double db, double eh)
        {
            if (EqBoltGroupConcretePulloutCapacity.Condition(isHeadedBolt))
            {
                var Abearing = EqBoltBearingArea.Calc(dh, db);
                return EqBoltGroupConcretePulloutCapacity.CalcTrue(nbt, PhiConcretePullout, Abearing, fc);
            }
            return EqBoltGroupConcretePulloutCapacity.CalcFalse(nbt, PhiConcretePullout, fc, eh, db);
        }
        /// <summary>
        /// Same branch choice as the group version, without the bolt count; the bearing area is
        /// computed only on the headed path.
        /// </summary>
        public double? AnchorSingleTensionPullOutDesignResistance(bool isHeadedBolt, double fc, double dh, double db, double eh)
        {
            if(EqBoltSingleConcretePulloutCapacity.Condition(isHeadedBolt))
            {
                var Abearing = EqBoltBearingArea.Calc(dh, db);
                return EqBoltSingleConcretePulloutCapacity.CalcTrue(PhiConcretePullout, Abearing, fc);
            }
            return EqBoltSingleConcretePulloutCapacity.CalcFalse(PhiConcretePullout, fc, eh, db);
        }
        /// <summary>
        /// When the condition holds the result comes from camax alone and hef is ignored; otherwise
        /// it comes from hef alone, so the caller must supply both whatever the flag.
        /// </summary>
        public double FastenerSingleCorrectedEffectiveDepth(bool IsCloseToThreeEdges, double camax, double hef)
        {
            if (EqAnchorSingleCorrectedEffectiveDepth.Condition(IsCloseToThreeEdges))
            {
                return EqAnchorSingleCorrectedEffectiveDepth.CalcTrue(camax);
            }
            return EqAnchorSingleCorrectedEffectiveDepth.CalcFalse(hef);
        }
        /// <summary>
        /// The actual area An from here and the reference area Ano from the next method are the
        /// inputs for FastenerSingleConcreteBreakoutCapacity and for the group area below.
        /// </summary>
        public double FastenerConcreteConeActualProjectedArea(double ca1Left, double ca1Rigth, double ca2Top, double ca2Bot)
        {
            return EqAnchorSingleTensionProjectedArea.Calc(ca1Left, ca1Rigth, ca2Top, ca2Bot);

        }
        public double FastenerConcreteConeReferenceProjectedArea(double hef)
        {
            return EqAnchorSingleTensionProjectedFailureArea.Calc(hef);
        }
        /// <summary>
        /// Arguments are reordered on the way through: the equation receives An, then nbt, then
        /// Ano, so this wrapper's parameter order must not be copied into a direct call.
        /// </summary>
        public double FastenerGroupConcreteConeActualProjectedArea(double An, double Ano, int nbt)
        {
            return EqAnchorGroupTensionProjectedArea.Calc(An, nbt, Ano);
        }
        /// <summary>
        /// The condition depends on both isHeadedBolt and hef; both forms take identical arguments
        /// and apply the same PhiConcretePullout factor used for pullout.
        /// </summary>
        public double? FastenerSingleConcreteBreakoutCapacity(bool isHeadedBolt, double hef, double An, double Ano, double fc)
        {
            if (EqAnchorTensionConcreteBreakoutCapacity.Condition(isHeadedBolt, hef))
                return EqAnchorTensionConcreteBreakoutCapacity.CalcTrue(PhiConcretePullout, fc, hef, An, Ano);
            return EqAnchorTensionConcreteBreakoutCapacity.CalcFalse(PhiConcretePullout, fc, hef,An, Ano);
        }
        /// <summary>
        /// Same pattern as the tension projection limits, but the fallback edge distance comes from
        /// ac rather than hef; the right-edge method below mirrors it.
        /// </summary>
        public bool AnchorSingleShearBreakoutLeftProjectionLimit(double ac, double leftEdgeDistance, out double edgeDistance)
        {
            var condition = EqAnchorSingleShearBreakoutLeftEdgeDistance.Condition(leftEdgeDistance, ac);
            if(condition)
            {
                edgeDistance = EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcTrue(leftEdgeDistance);
                return condition;
            }
            edgeDistance = EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcFalse(ac);
            return condition;
        }
        public bool AnchorSingleShearBreakoutRightProjectionLimit(double ac, double rightEdgeDistance, out double edgeDistance)
        {
            var condition = EqAnchorSingleShearBreakoutRightEdgeDistance.Condition(rightEdgeDistance, ac);
            if(condition)
            {
                edgeDistance = EqAnchorSingleShearBreakoutRightEdgeDistance.CalcTrue(rightEdgeDistance);
                return condition;
            }
            edgeDistance = EqAnchorSingleShearBreakoutRightEdgeDistance.CalcFalse(ac);
            return condition;
        }
        /// <summary>
        /// Compares the member thickness ha with ac, returning ha as the source of depth when the
        /// condition holds and ac otherwise, with the condition itself as the return value.
        /// </summary>
        public bool AnchorSingleShearBreakoutSupportThicknessProjectionLimit(double ac, double ha, out double depth)
        {
            var condition = EqAnchorSingleShearBreakoutDepth.Condition(ha, ac);
            if(condition)
            {
                depth = EqAnchorSingleShearBreakoutDepth.CalcTrue(ha);
                return condition;
            }
            depth = EqAnchorSingleShearBreakoutDepth.CalcFalse(ac);
            return condition;
        }
        /// <summary>
        /// The near-three-edges path takes acmax and ha and ignores ac; the other path uses ac
        /// only, so the flag decides which inputs matter.
        /// </summary>
        public double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double ac, double acmax, double ha)
        {
            double ca1;
            if (EqAnchorSingleCorrectedEdgeDistance.Condition(IsCloseToThreeEdges))
            {
                ca1 = EqAnchorSingleCorrectedEdgeDistance.CalcTrue(acmax, ha);
            }
            else
            {
                ca1 = EqAnchorSingleCorrectedEdgeDistance.CalcFalse(ac);
            }
            return ca1;
        }
        /// <summary>
        /// The reference area Avo from here and the actual area Av from the next method feed
        /// AnchorShearConcreteBreakoutCapacity and AnchorMaximumShearConcreteFailureArea.
        /// </summary>
        public double AnchorSingleShearProjectecConcreteFailureArea(double ac)
        {
            return EqAnchorSingleShearProjectedFailureArea.Calc(ac);
        }
        /// <summary>
        /// The equation takes Lv, ha, ac in that order, which differs from this method's own
        /// parameter order.
        /// </summary>
        public double AnchorSingleShearConcreteFailureArea(double Lv, double ac, double ha)
        {
            return EqAnchorSingleShearFailureArea.Calc(Lv, ha, ac);
        }
        /// <summary>
        /// The fallback form takes no inputs, so when the condition fails k6 does not depend on ac2
        /// or ac at all.
        /// </summary>
        public double AnchorShearFactorEdgeEffects(double ac, double ac2)
        {
            double k6;
            if (EqAnchorShearFactorDueEdgeEffect.Condition(ac2, ac))
            {
                k6 = EqAnchorShearFactorDueEdgeEffect.CalcTrue(ac2, ac);
            }
            else
            {        
                k6 = EqAnchorShearFactorDueEdgeEffect.CalcFalse();
            }
            return k6;
        }
        /// <summary>
        /// Uses PhiConcretePullout here too, so shear breakout and tension pullout share one
        /// factor; Av and Avo come from the area methods above and k6 from
        /// AnchorShearFactorEdgeEffects.
        /// </summary>
        public double AnchorShearConcreteBreakoutCapacity(double df, double ac, double Av, double Avo, double k6, double fc)
        {
            return EqAnchorShearConcreteBreakoutCapacity.Calc(PhiConcretePullout, df, ac, fc, Av, Avo, k6);
        }
        /// <summary>
        /// Arguments are reordered: the equation receives Av, then the anchor count nbv, then Avo.
        /// </summary>
        public double AnchorMaximumShearConcreteFailureArea(double Av, double Avo, int nbv)
        {
            return EqAnchorMaximumShearFailureArea.Calc(Av,nbv, Avo);
        }
        /// <summary>
        /// kcp is usually the result of AnchorShearPryoutCoefficient below and phiNcp a tension
        /// capacity supplied by the caller.
        /// </summary>
        public double GetAnchorSingleShearConcretePryoutCapacity(double kcp, double phiNcp)
        {
            return EqAnchorShearConcretePryoutCapacity.Calc(kcp, phiNcp);
        }
        /// <summary>
        /// Both forms take no inputs, so hef only chooses which of two fixed results is returned.
        /// </summary>
        public double AnchorShearPryoutCoefficient(double hef)
        {
            if(EqAnchorShearPryoutCoefficient.Condition(hef))
            {
                return EqAnchorShearPryoutCoefficient.CalcTrue();
            }
            return EqAnchorShearPryoutCoefficient.CalcFalse();
        }
        /// <summary>
        /// The equation receives Vres, nbv, phiVfb, Nt, phiNtb, so nbv moves ahead of phiVfb
        /// compared with this signature.
        /// </summary>
        public double AnchorTensionAndShearInteraction(double Vres, double phiVfb, int nbv, double Nt, double phiNtb)
        {
            return EqAnchorShearAndTensionInteraction.Calc(Vres, nbv, phiVfb, Nt, phiNtb);
        }
        /// <summary>
        /// Plate bearing and the tearout method below both apply PhiPlyBearing and differ only in
        /// taking dt or aei as the geometric input.
        /// </summary>
        public double? AnchorShearBasePlateBearingCapacity(double dt, double ti, double fui)
        {
            return EqAnchorShearBasePlateBearing.Calc(PhiPlyBearing, dt, ti, fui);
        }
        public double? AnchorShearBasePlateTearoutCapacity(double aei, double ti, double fui)
        {
            return EqAnchorShearBasePlateTearout.Calc(PhiPlyBearing, aei, ti, fui);
        }
        public double? FastenerMinimumConcreteCover(double db)
        {
            return EqAnchorMinimumConcreteCover.Calc(db);
        }
        /// <summary>
        /// Takes no input, so the result is fixed by the equation class alone.
        /// </summary>
        public double? AnchorMaximumDiameter()
        {
            return EqAnchorMaximumBoltDiameter.Calc();
        }
        public double? AnchorMaximumEmbedmentLength(double hefmax)
        {
            return EqAnchorMaximumEmbedmentLength.Calc(hefmax);
        }
        /// <summary>
        /// The bar count moves to the front when forwarded: the equation receives
        /// nReinforcementBars, As, Fy.
        /// </summary>
        public double? GroupAnchorReinforcementStrength(double As, double Fy, int nReinforcementBars)
        {
            return EqGroupAnchorReinforcementStrength.Calc(nReinforcementBars,As,Fy);
        }
        /// <summary>
        /// Returns the bar's nominal area in the internal unit system. The No_ sizes are given in
        /// square inches and the millimetre sizes (No_..mm and M..) in square millimetres, and each
        /// is scaled by its own unit constant, so the two families can be mixed freely by callers.
        /// For example, M20 gives 314 mm2 and No_5 gives 0.31 in2, both in the same internal units.
        /// </summary>
        public double ReinforcementAs(ReinforcementBarSize BarSize)
        {
            // Imperial and metric sizes of the same nominal diameter share one case, so No_20mm
            // and M20 both return 314 mm2.
            switch(BarSize)
            {
                case ReinforcementBarSize.No_3:
                    return 0.11*Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_4:
                    return 0.20 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_5:
                    return 0.31 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_6:
                    return 0.44 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_7:
                    return 0.60 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_8:
                    return 0.79 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_9:
                    return 1.00 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_10:
                    return 1.27 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_11:
                    return 1.56 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_14:
                    return 2.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_18:
                    return 4.00 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_10mm:
                case ReinforcementBarSize.M10:
                    return 78.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_12mm:
                case ReinforcementBarSize.M12:
                    return 113* Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_16mm:
                case ReinforcementBarSize.M16:
                    return 201* Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_20mm:
                case ReinforcementBarSize.M20:
                    return 314* Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_24mm:
                case ReinforcementBarSize.M24:
                    return 452 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_28mm:
                case ReinforcementBarSize.M28:
                    return 616 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_32mm:
                case ReinforcementBarSize.M32:
                    return 804 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_36mm:
                case ReinforcementBarSize.M36:
                    return 1020 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                // Any size not listed returns an area of 0 with no exception, and that zero flows
                // unchanged into any calculation that multiplies by As.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Read from m_designParameters on every access, so it always reflects the current
        /// parameter value.
        /// </summary>
        public bool AllAnchorsEffectiveInShear => m_designParameters.AllAnchorsEffectiveInShear;

        /// <summary>
        /// Builds a closed outline of five points starting at the corner with the smallest x and y
        /// and going along x first. For Center (0,0), Width 4, Depth 2 the points are (-2,-1),
        /// (2,-1), (2,1), (-2,1), then (-2,-1) again.
        /// </summary>
        public xyz[] CreateRectangularGeometry(xyz Center,double Width,double Depth)
        {
            var XYZ= new xyz[5];   
            var Uplp = new xyz(Center.x - Width / 2, Center.y - Depth / 2);
            XYZ[0] = Uplp;
            XYZ[1] = new xyz(Uplp.x + Width, Uplp.y);
            XYZ[2] = new xyz(XYZ[1].x, Uplp.y + Depth);
            XYZ[3] = new xyz(Uplp.x, XYZ[2].y);
            // The fifth point repeats the first so the array closes the rectangle; callers
            // expecting four distinct corners must skip the last entry.
            XYZ[4] = XYZ[0];
            return XYZ;
        }
        /// <summary>
        /// Base plate minimum dimensions are forwarded unchanged; the transverse check uses bi and
        /// the longitudinal one di, each with the weld size tw.
        /// </summary>
        public double BasePlateMinTransvDim(double bi, double tw)
        {
            return EqBasePlateMinimumTransDim.Calc(bi, tw);
        }
        public double BasePlateMinLongDim(double di, double tw)
        {
            return EqBasePlateMinimumLongDim.Calc(di, tw);
        }
        public double? BasePlateMinThickness()
        {
            return EqBasePlateMinimumThickness.Calc();
        }
        /// <summary>
        /// Major axis uses the CalcTrue form and Minor the CalcFalse form of the same equation; any
        /// other axis value throws.
        /// </summary>
        private double GetCantileverStiffened(BasePlateAxis DesignAxis, double bi, double bc)
        {
            switch(DesignAxis)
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
        /// Same axis mapping as GetCantileverStiffened, with all three inputs passed unchanged to
        /// whichever form is chosen.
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
        /// <summary>
        /// I, C and H shapes use the weld effective width equation and both hollow shapes use the
        /// tension effective plate width equation; any other shape leaves Wweld at 0 without
        /// throwing.
        /// </summary>
        private double GetColumnWeldEffectiveWidth(double MinDistAnchorToWeld, SectionShapes ColShape)
        {
            double Wweld = 0;
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.H_Shape:
                    Wweld = EqBasePlateWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
                    break;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    Wweld = EqBasePlateYieldingAtTensionEffectivePlateWidth.Calc(MinDistAnchorToWeld);
                    break;

            }
            return Wweld;
        }
        /// <summary>
        /// Adds 6 mm in internal units to the bolt diameter, so a 24 mm bolt gives a 30 mm hole.
        /// </summary>
        public double BoltHoleDimensionForBasePlate(double boltDiameter)
        {
            return boltDiameter + 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }
        /// <summary>
        /// The equation takes Ai first, then the factor, fc and AreaRatio; AreaRatio is normally
        /// the value from GetA2_A1Ratio.
        /// </summary>
        public double ConcreteBearingCapacity(double fc, double Ai, double AreaRatio)
        {
            return EqConcreteBearingCapacity.Calc(Ai, PhiConcreteBearing, fc, AreaRatio);
        }
        public double ConcreteBearingMaxStress(double fc, double AreaRatio)
        {
            return EqConcreteBearingMaxStress.Calc(PhiConcreteBearing, fc, AreaRatio);
        }
        /// <summary>
        /// When OverrideValue is true the supplied ratio is returned as is and no areas are
        /// computed. Otherwise A2 comes from the plate size and ConcLength and A1 from
        /// BasePlateArea, so both use the same bi and di.
        /// </summary>
        public double GetA2_A1Ratio(double bi, double di, double ConcLength, double A2_A1Ratio, bool OverrideValue)
        {
            if(OverrideValue)
            {
                return A2_A1Ratio;
            }
            var A2 = EqConcreteBearingSupportingSurfaceArea.Calc(bi, di, ConcLength);
            var A1 = BasePlateArea(bi, di);
            return EqConcreteBearingAreaRatio.Calc(A2, A1);
        }
        /// <summary>
        /// Forwards the ratio to the report equation and returns its result without changing how
        /// the ratio is used elsewhere.
        /// </summary>
        public double ReportRatioA2A1(double areaRatio)
        {
            return EqBasePlateAreaRatioReport.Calc(areaRatio);
        }
        public double BasePlateArea(double bi, double di)
        {
            return EqBasePlateArea.Calc(bi, di);
        }
        public double ConcreteGroutArea(double bg, double dg)
        {
            return EqConcreteGroutingArea.Calc(bg, dg);
        }
        /// <summary>
        /// Applies PhiBending, with a0 as the cantilever arm supplied by the caller, often from
        /// BasePlateYieldingMaxCatilever.
        /// </summary>
        public double BasePlateYieldingAtBearingCapacity(double fyi, double bi, double di, double ti, double a0)
        {
            return EqBasePlateYieldingAtBearingCapacity.Calc(PhiBending, fyi, bi, di, ti, a0);
        }
        /// <summary>
        /// The third argument is the a_4 arm already multiplied by lambda, so callers scale
        /// GetCantilevera_4 before passing it in.
        /// </summary>
        public double BasePlateYieldingMaxCatilever(double a1, double a2, double lambda_a4)
        {
            return EqBasePlateYieldingMaxCantileverArm.Calc(a1, a2, lambda_a4);
        }

        /// <summary>
        /// Open shapes and rectangular hollow sections share one form using dc, while circular
        /// hollow sections use d0; other shapes throw.
        /// </summary>
        private double BasePlateYieldingTransversalCatilever(SectionShapes shape, double bi, double dc, double d0)
        {
            switch (shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.H_Shape:
                    return EqBasePlateYieldinga_2.Calc(bi, dc);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldinga_2ForCHS.Calc(bi, d0);
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Each shape family has its own form; rectangular hollow sections split further into a
        /// square form taking bc only and a rectangular form taking both dimensions.
        /// </summary>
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
                    // The square form is chosen when MathEx.IsEqual treats dc and bc as equal, so
                    // the choice follows that helper's notion of equality.
                    if(MathExtensions.MathEx.IsEqual(dc,bc))
                    {
                        return EqBasePlateYieldinga_4ForSHS.Calc(bc);
                    }
                    return EqBasePlateYieldinga_4ForRHS.Calc(dc, bc);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldinga_4ForCHS.Calc(dc);
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Same shape dispatch as GetCantilevera_4, with the plate sizes di and bi added; circular
        /// hollow sections take d0 in place of dc and bc.
        /// </summary>
        public double BasePlateYieldingkx(SectionShapes shape, double di, double bi, double dc, double bc, double d0)
        {
            switch (shape)
            {
                case SectionShapes.I:
                case SectionShapes.H_Shape:
                    return EqBasePlateYieldingkxForI.Calc(di,bi, dc, bc);
                case SectionShapes.C:
                    return EqBasePlateYieldingkxForPFC.Calc(di, bi, dc, bc);
                case SectionShapes.HSS_RECT:
                    if (MathExtensions.MathEx.IsEqual(dc, bc))
                    {
                        return EqBasePlateYieldingkxForSHS.Calc(di, bi,bc);
                    }
                    return EqBasePlateYieldingkxForRHS.Calc(di, bi, dc,bc);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateYieldingkxForCHS.Calc(di, bi, d0);
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// The equation's return value is discarded, so this method yields nothing and any effect
        /// is whatever the equation class does when evaluated.
        /// </summary>
        public void ReportCantileverParallelMoment(double a1)
        {
            EqLongitudinalCantileverArm.Calc(a1);
        }
        /// <summary>
        /// Major axis delegates to GetCantilevera_1 and Minor to GetCantilevera_2, passing
        /// BPLength, ColLongDim and ColShape unchanged; any other axis throws.
        /// </summary>
        public double GetCantileverM(BasePlateAxis DesignAxis, double BPLength, double ColLongDim, SectionShapes ColShape)
        {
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
        /// <summary>
        /// Uses the same two equations as BasePlateYieldingTransversalCatilever, but the circular
        /// hollow section branch receives colLongDim where that method passes d0.
        /// </summary>
        private double GetCantilevera_2(double bPLength, double colLongDim, SectionShapes colShape)
        {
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
    }
}
