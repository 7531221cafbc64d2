/*
 * Computes resistances for the top and bottom flange splice plates: block shear rupture of the
 * plate, factored bolt shear resistance per bolt and for the whole bolt group, and bolt bearing on
 * the outer and inner splice plates. Each calculation first picks its thickness, flange area and
 * strengths, from the member's rolled or plate-girder values or from the left or right beam's
 * tub-girder parameters. It builds areas from the plate and bolt layout, then hands them to the
 * m_designCode equations. Pos and Neg wrappers return null unless GetNatureOfAxialForce confirms
 * that flexure sense, and some steps change with the selected AASHTODesignCode enum value.
 */
using AASHTOConnectionDesign.AASHTO_10.Equations;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate {
    /// <summary>
    /// Represents splice connection design.
    /// </summary>
    internal partial class FlangePlateDesign : IDesignReport {
        #region Private Methods

        #region Calculation Capacity

        

        /// <summary>
        /// Block shear rupture capacity of the top splice plate for failure mode 2. It gathers a
        /// thickness and strengths, builds the net shear, net tension and gross shear areas from
        /// the top bolt layout, and returns m_designCode.FactoredBlockShearResistance. The Pos, Neg
        /// and allowable-stress wrappers below all call it.
        /// </summary>
        private double GetTopFlangePlateBlockShearRuptureCapacityFailureMode2() {
            double t1 = 0;
            double fu = 0;
            double fy = 0;
            // For non-tub girders the member's top flange thickness is used, with the plate-girder
            // top strengths when IsPlateGirderSection is set. For tub girders IsLeftPlate chooses
            // between the left and right beam's tub top flange parameters.
            if (!LeftBeam.Parameters.IsTubGirder) {
                t1 = m_member.tf;
                fu = m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun;
                fy = m_member.IsPlateGirderSection ? m_member.fynPGTop : m_member.fyn;
            } else {
                if (IsLeftPlate) {
                    t1 = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                    fu = LeftBeam.Parameters.LeftBeamTubTopFu;
                    fy = LeftBeam.Parameters.LeftBeamTubTopFy;
                } else {
                    t1 = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                    fu = RightBeam.Parameters.RightBeamTubTopFu;
                    fy = RightBeam.Parameters.RightBeamTubTopFy;
                }

            }
            // Net shear area over two planes. Rows are halved with 2.0, so the result is
            // floating-point. For example t1 = 1, edge distance 1.5, 4 rows, transverse spacing 3
            // and hole 0.9375 give 2 * (1.5 + 1 * 3 - 1.5 * 0.9375) = 6.1875. With 3 rows the
            // factors become 0.5 and 1.0.
            double Anv =
                2 * t1 *
                (
                   TopPlate.FlangeTransvEdgeDistance +
                   (TopBoltsRows / 2.0 - 1) * TopBolts.TransverseSpacing -
                   (TopBoltsRows / 2.0 - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange)
                );
            // Net tension area along the longitudinal bolt line, less (cols - 0.5) holes. For
            // example distance to beam edge 2, 3 columns, spacing 3 and hole 0.9375 give 2 * (2 +
            // 6 - 2.34375) = 11.3125 with t1 = 1.
            double Ant = 2 * t1 *
                (
                   TopPlate.FlangeDistanceToBeamEdge +
                   (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing -
                   ((TopBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange))
                );

            // Gross shear area uses the same length as Ant with no hole deduction. With the
            // numbers above it is 2 * 1 * (2 + 6) = 16.
            double Agv = 2 * t1 *
                (
                   TopPlate.FlangeDistanceToBeamEdge +
                   (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing
                );
            // The argument order (reduction factor, fu, Ant, Anv, fy, Agv) must match the
            // FactoredBlockShearResistance signature. Swapping the two net areas would silently
            // give a wrong capacity.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                                                             fu,
                                                             Ant,
                                                             Anv,
                                                             fy,
                                                             Agv);
        }
        /// <summary>
        /// Capacity for positive flexure.
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos() {

            bool bb = true;
            // The comparison relies on the ordering of the AASHTODesignCode enum. For codes
            // ordered before AASHTO_10_LRFD_2017_8 the capacity is reported only when the top
            // flange axial force nature check passes for positive flexure. From that code on it is
            // always computed.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                bb = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            }
            if (bb) {
                return GetTopFlangePlateBlockShearRuptureCapacityFailureMode2();
            }

            return null;
        }


        /// <summary>
        /// Block shear capacity divided by the top plate gross area, giving a stress. Unlike the
        /// capacity wrapper, it checks the axial force nature for every design code.
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos() {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true)) {
                double gross_area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                // A zero or negative gross area returns null instead of dividing. This avoids an
                // Infinity or NaN result.
                if (gross_area > 0) {
                    return GetTopFlangePlateBlockShearRuptureCapacityFailureMode2() / gross_area;
                }
            }

            return null;
        }

        /// <summary>
        /// Capacity for negative flexure. It returns null when GetNatureOfAxialForce with false
        /// rejects the top flange.
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg() {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false)) {
                return GetTopFlangePlateBlockShearRuptureCapacityFailureMode2();
            }
            return null;
        }

        /// <summary>
        /// Negative-flexure stress form. It uses the same gross-area guard as the positive version.
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg() {
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false)) {
                double gross_area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                if (gross_area > 0) {
                    return GetTopFlangePlateBlockShearRuptureCapacityFailureMode2() / gross_area;
                }
            }

            return null;
        }

        #region Bottom Flange Splice Plate


        /// <summary>
        /// Bottom-plate counterpart of the top block shear calculation. For non-tub girders it uses
        /// the member's bt with the plate-girder bottom strengths. Otherwise it uses the tub bottom
        /// flange parameters of the left or right beam.
        /// </summary>
        private double GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2() {
            double t1 = 0;
            double fu = 0;
            double fy = 0;
            if (!LeftBeam.Parameters.IsTubGirder) {
                t1 = m_member.bt;
                fu = m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun;
                fy = m_member.IsPlateGirderSection ? m_member.fynPGBot : m_member.fyn;
            } else {

                if (IsLeftPlate) {
                    t1 = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
                    fu = LeftBeam.Parameters.LeftBeamTubBottomFu;
                    fy = LeftBeam.Parameters.LeftBeamTubBottomFy;
                } else {
                    t1 = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
                    fu = RightBeam.Parameters.RightBeamTubBottomFu;
                    fy = RightBeam.Parameters.RightBeamTubBottomFy;
                }
            }

            // Same area formulas as the top plate, driven by the bottom plate distances, bottom
            // bolt rows and columns, and the hole diameter for the left bottom flange.
            double Anv =
                2 * t1 *
                (
                   BottomPlate.FlangeTransvEdgeDistance +
                   (BottomBoltsRows / 2.0 - 1) * BottomBolts.TransverseSpacing -
                   (BottomBoltsRows / 2.0 - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange)
                );
            double Ant = 2 * t1 *
                (
                   BottomPlate.FlangeDistanceToBeamEdge +
                   (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing -
                  (BottomBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange)
                );

            double Agv = 2 * t1 *
                (
                   BottomPlate.FlangeDistanceToBeamEdge +
                   (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing
                );
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                                                             fu,
                                                             Ant,
                                                             Anv,
                                                             fy,
                                                             Agv);
        }
        /// <summary>
        /// Bottom positive-flexure capacity. Codes before AASHTO_10_LRFD_2017_8 require the bottom
        /// flange nature check; later codes skip it.
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos() {
            bool bb = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                bb = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            }
            if (bb) {
                return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2();
            }

            return null;
        }

        /// <summary>
        /// Bottom block shear capacity per unit of bottom plate gross area. It returns null when
        /// the nature check fails or the area is not positive.
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos() {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true)) {
                double gross_area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                if (gross_area > 0) {
                    return this.GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2() / gross_area;
                }
            }

            return null;
        }

        /// <summary>
        /// Bottom negative-flexure capacity, or null when the nature check fails.
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg() {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false)) {
                return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2();
            }
            return null;
        }

        /// <summary>
        /// Negative-flexure stress form for the bottom plate. It uses the same gross-area guard as
        /// the other stress wrappers.
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg() {
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false)) {
                double gross_area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                if (gross_area > 0) {
                    return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2() / gross_area;
                }
            }

            return null;
        }


        /// <summary>
        /// For codes at or after AASHTO_10_LRFD_2017_8 it returns the group resistance, rows *
        /// columns * per-bolt value. For example 4 rows, 3 columns and 30 per bolt give 360.
        /// Earlier codes get the per-bolt value unchanged.
        /// </summary>
        private double? GetTotalTopFactoredBoltShearResistancePos() {
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                double? total_bolt_resistance = GetTopFactoredBoltShearResistancePos();
                // A null per-bolt resistance counts as 0 here, so the total becomes 0 rather than
                // null.
                double total = TopBolts.Rows * TopBolts.Columns * (total_bolt_resistance.HasValue ? total_bolt_resistance.Value : 0.0);

                // Only records a formatted equation in ReferencesStorage when it is enabled. The
                // returned value does not depend on this block.
                if (ReferencesStorage.Enabled) {

                    var t = string.Format("Total resistance = {1} * {2} * {3} = {0}{4}{0}", "~*B~", TopBolts.Rows, TopBolts.Columns,
                        (total_bolt_resistance.HasValue ? total_bolt_resistance.Value : 0.0).FromDataType(DataType.Force).ToSmartString(),
                        total.FromDataType(DataType.Force).ToSmartString());

                    ReferencesStorage.AddEquation(t, "6.13.6.1.3b"
                      , PriorityType.High);

                }

                return total;
            }
            // For earlier codes the result is per bolt, not per group. Callers comparing it with a
            // force must account for that.
            return GetTopFactoredBoltShearResistancePos();
        }
        /// <summary>
        /// Factored shear resistance of one top flange bolt. Two filler-plate reduction factors are
        /// computed, one from the outer fillers and one from the inner fillers. Each gives a
        /// factored resistance, and the smaller one is returned.
        /// </summary>
        private double? GetTopFactoredBoltShearResistancePos() {
            // Filler areas are thickness times width. They stay 0 when the thickness is not
            // positive, and the OS values come from the OS filler properties.
            double tofp = 0;
            if (TopOuterFillerPlateThickness > 0) {
                tofp = TopOuterFillerPlateThickness * TopOuterFillerPlateWidth;
            }
            double tofpo = 0;
            if (TopOuterFillerPlateThicknessOS > 0) {
                tofpo = TopOuterFillerPlateThicknessOS * TopOuterFillerPlateWidthOS;
            }
            double top_flange_yield = 0;
            double bottom_flange_yield = 0;
            double tf_area = 0;
            double bf_area = 0;
            // Despite their names, bf_area and bottom_flange_yield hold the right beam's top
            // flange values here. tf_area and top_flange_yield hold the left beam's.
            if (!LeftBeam.Parameters.IsTubGirder) {
                tf_area = LeftBeam.tf * LeftBeam.BfTop;
                bf_area = RightBeam.tf * RightBeam.BfTop;
                top_flange_yield = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
                bottom_flange_yield = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            } else {
                tf_area = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness * LeftBeam.Parameters.LeftBeamTubTopFlangeWidth;
                bf_area = RightBeam.Parameters.RightBeamTubTopFlangeThickness * RightBeam.Parameters.RightBeamTubTopFlangeWidth;
                top_flange_yield = LeftBeam.Parameters.LeftBeamTubTopFy;
                bottom_flange_yield = RightBeam.Parameters.RightBeamTubTopFy;
            }
            // Total splice plate area: one outer plate plus two inner plates. For example 0.5 * 12
            // + 2 * (0.5 * 5) = 11. Each flange area is capped at this value before it is used as
            // a divisor.
            var minval = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2 * (TopInnerPlateThickness * TopInnerSplicePlateWidth);
            var minTopFlange = Math.Min(tf_area, minval);
            var minBottomFlange = Math.Min(bf_area, minval);
            // The filler ratio is filler area over the capped flange area, and the larger of the
            // two sides feeds EqReductionFactorForShearResistance.Calc. A zero divisor gives
            // Infinity, or NaN for 0/0, in double arithmetic.
            var plateEffi = EqReductionFactorForShearResistance.Calc(Math.Max(tofp / minTopFlange, tofpo / minBottomFlange));
            // Second pass with the inner filler plates. A side whose inner filler thickness is not
            // positive keeps the area assigned to it earlier.
            if (TopInnerFillerPlateThickness > 0) {
                tofp = TopInnerFillerPlateThickness * TopInnerFillerPlateWidth;
            }
            if (TopInnerFillerPlateThicknessOS > 0) {
                tofpo = TopInnerFillerPlateThicknessOS * TopInnerFillerPlateWidthOS;
            }
            minval = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2 * (TopInnerPlateThickness * TopInnerSplicePlateWidth);
            minTopFlange = Math.Min(tf_area, minval);
            minBottomFlange = Math.Min(bf_area, minval);
            var plateEffi2 = EqReductionFactorForShearResistance.Calc(Math.Max(tofp / minTopFlange, tofpo / minBottomFlange));
            // Multiplier passed to the nominal resistance: 2.0 when the top plate's
            // ConsiderInteriorPlate flag is set, otherwise 1.0.
            var consider_interior_plate = TopPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            // The thread flag is inverted, so IncludeThreads = true passes false as the first
            // argument.
            var nomResistance = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads,
                                                                               TopBolts.Grade, TopBolts.Diameter, consider_interior_plate);

            // For codes from AASHTO_10_LRFD_2017_8 on, the flag is always true. For earlier codes
            // it is taken from the flange stresses on both sides of the splice.
            var lessThanYeild = false;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                lessThanYeild = true;
            } else {
                var LFstresses = new double[2];
                var ratio = new double[2];

                // A negative stress uses YieldStressReductionFactorTopPos in the ratio; zero or
                // positive stress uses 1.
                LFstresses[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                ratio[0] = m_designCode.BendingStressAtFlangeRatio(LFstresses[0],
                                                                   LFstresses[0] >= 0 ? 1 : YieldStressReductionFactorTopPos,
                                                                   top_flange_yield, FlangeLocation.LeftTopFlange);
                LFstresses[1] = TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                ratio[1] = m_designCode.BendingStressAtFlangeRatio(LFstresses[1],
                                                                   LFstresses[1] >= 0 ? 1 : YieldStressReductionFactorTopPos,
                                                                   bottom_flange_yield, FlangeLocation.RightTopFlange);
                // Picks the side with the larger ratio, with ties going to the left. For example
                // ratios 0.6 and 0.8 select index 1. A right-side stress of -12 then makes the
                // flag false.
                int lesserIndex = 0;
                if (ratio[0] < ratio[1]) lesserIndex = 1;
                lessThanYeild = LFstresses[lesserIndex] >= 0 ? true : false;
            }

            // Distance from the outermost bolt to the plate end across the splice. For example
            // length 24, edge distance 1.5, distance to beam edge 2 and gap 0.5 give 24 - 1.5 - 2
            // - 0.25 = 20.25.
            double boltEdgeDistance = TopSplicePlateLength - TopPlate.FlangeLongitEdgeDistance - TopPlate.FlangeDistanceToBeamEdge - m_member.Gap / 2;
            // Takes the lower of the two factored resistances, so whichever filler pass gives the
            // smaller value governs.
            return Math.Min(m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, nomResistance, plateEffi2,
                                                                            boltEdgeDistance, lessThanYeild),
                            m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, nomResistance, plateEffi,
                                                                            boltEdgeDistance, lessThanYeild)
                                                                            );
        }

        /// <summary>
        /// Negative-flexure group total for newer codes. Unlike the positive version it propagates
        /// a null per-bolt value and writes nothing to ReferencesStorage.
        /// </summary>
        private double? GetTotalTopFactoredBoltShearResistanceNeg() {
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                int N = TopBolts.Rows * TopBolts.Columns;
                var boltResistance = GetTopFactoredBoltShearResistanceNeg();
                if (!boltResistance.HasValue) {
                    return null;
                }
                return N * boltResistance.Value;
            }
            return GetTopFactoredBoltShearResistanceNeg();
        }

        /// <summary>
        /// Same steps as the positive per-bolt method. The only differences are
        /// TopFlangeBendingStressesNegFlexure and YieldStressReductionFactorTopNeg in the
        /// pre-2017_8 flag.
        /// </summary>
        private double? GetTopFactoredBoltShearResistanceNeg() {
            double tofp = 0;
            if (TopOuterFillerPlateThickness > 0) {
                tofp = TopOuterFillerPlateThickness * TopOuterFillerPlateWidth;
            }
            double tofpo = 0;
            if (TopOuterFillerPlateThicknessOS > 0) {
                tofpo = TopOuterFillerPlateThicknessOS * TopOuterFillerPlateWidthOS;
            }
            double top_flange_yield = 0;
            double bottom_flange_yield = 0;
            double tf_area = 0;
            double bf_area = 0;
            if (!LeftBeam.Parameters.IsTubGirder) {
                tf_area = LeftBeam.tf * LeftBeam.BfTop;
                bf_area = RightBeam.tf * RightBeam.BfTop;
                top_flange_yield = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
                bottom_flange_yield = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            } else {
                tf_area = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness * LeftBeam.Parameters.LeftBeamTubTopFlangeWidth;
                bf_area = RightBeam.Parameters.RightBeamTubTopFlangeThickness * RightBeam.Parameters.RightBeamTubTopFlangeWidth;
                top_flange_yield = LeftBeam.Parameters.LeftBeamTubTopFy;
                bottom_flange_yield = RightBeam.Parameters.RightBeamTubTopFy;
            }
            var minval = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2 * (TopInnerPlateThickness * TopInnerSplicePlateWidth);
            var minTopFlange = Math.Min(tf_area, minval);
            var minBottomFlange = Math.Min(bf_area, minval);
            // Reduction factor from the outer fillers. It uses the same capped-area ratio as the
            // positive case.
            var plateEffi = EqReductionFactorForShearResistance.Calc(Math.Max(tofp / minTopFlange, tofpo / minBottomFlange));
            if (TopInnerFillerPlateThickness > 0) {
                tofp = TopInnerFillerPlateThickness * TopInnerFillerPlateWidth;
            }
            if (TopInnerFillerPlateThicknessOS > 0) {
                tofpo = TopInnerFillerPlateThicknessOS * TopInnerFillerPlateWidthOS;
            }
            minval = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2 * (TopInnerPlateThickness * TopInnerSplicePlateWidth);
            minTopFlange = Math.Min(tf_area, minval);
            minBottomFlange = Math.Min(bf_area, minval);
            var plateEffi2 = EqReductionFactorForShearResistance.Calc(Math.Max(tofp / minTopFlange, tofpo / minBottomFlange));
            // Uses the same 2.0 or 1.0 multiplier, set from ConsiderInteriorPlate on the top
            // plate.
            var consider_interior_plate = TopPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            var nomResistance = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads,
                                                                               TopBolts.Grade, TopBolts.Diameter, consider_interior_plate);

            var lessThanYeild = false;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                lessThanYeild = true;
            } else {
                var LFstresses = new double[2];
                var ratio = new double[2];

                LFstresses[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                ratio[0] = m_designCode.BendingStressAtFlangeRatio(LFstresses[0],
                                                                   LFstresses[0] >= 0 ? 1 : YieldStressReductionFactorTopNeg
                                                                   , top_flange_yield, FlangeLocation.LeftTopFlange);
                LFstresses[1] = TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                ratio[1] = m_designCode.BendingStressAtFlangeRatio(LFstresses[1],
                                                                   LFstresses[1] >= 0 ? 1 : YieldStressReductionFactorTopNeg
                                                                   , bottom_flange_yield, FlangeLocation.RightTopFlange);
                // Same larger-ratio selection as the positive case. The chosen side's
                // negative-flexure stress sign sets the flag.
                int lesserIndex = 0;
                if (ratio[0] < ratio[1]) lesserIndex = 1;
                lessThanYeild = LFstresses[lesserIndex] >= 0 ? true : false;
            }
            // Uses the same plate-end distance as the positive case, so both flexure senses share
            // one edge distance.
            double boltEdgeDistance = TopSplicePlateLength - TopPlate.FlangeLongitEdgeDistance - TopPlate.FlangeDistanceToBeamEdge - m_member.Gap / 2;
            return Math.Min(m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, nomResistance, plateEffi2,
                                                                            boltEdgeDistance, lessThanYeild),
                            m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, nomResistance, plateEffi,
                                                                            boltEdgeDistance, lessThanYeild)
                                                                            );
        }

        #region Bottom Flange Splice Plate
        /// <summary>
        /// Bottom-plate group total for positive flexure. It treats a null per-bolt value as 0 and
        /// logs the equation when ReferencesStorage is enabled.
        /// </summary>
        private double? GetTotalBottomFactoredBoltShearResistancePos() {
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                double? total_bolt_resistance = GetBottomFactoredBoltShearResistancePos();
                double total = BottomBolts.Rows * BottomBolts.Columns * (total_bolt_resistance.HasValue ? total_bolt_resistance.Value : 0.0);

                if (ReferencesStorage.Enabled) {
                    var t = string.Format("Total resistance = {1} * {2} * {3} = {0}{4}{0}", "~*B~", BottomBolts.Rows, BottomBolts.Columns,
                        (total_bolt_resistance.HasValue ? total_bolt_resistance.Value : 0.0).FromDataType(DataType.Force).ToSmartString(),
                        total.FromDataType(DataType.Force).ToSmartString());

                    ReferencesStorage.AddEquation(t, "6.13.6.1.3b"
                      , PriorityType.High);
                }

                return total;
            }
            return GetBottomFactoredBoltShearResistancePos();
        }
        /// <summary>
        /// Per-bolt shear resistance for the bottom flange. Areas use bt with BfBot, or the tub
        /// bottom flange parameters, and the bottom filler and splice plate dimensions.
        /// </summary>
        private double? GetBottomFactoredBoltShearResistancePos() {
            double bofp = 0;
            if (BottomOuterFillerPlateThickness > 0) {
                bofp = BottomOuterFillerPlateThickness * BottomOuterFillerPlateWidth;
            }
            double bofpo = 0;
            if (BottomOuterFillerPlateThicknessOS > 0) {
                bofpo = BottomOuterFillerPlateThicknessOS * BottomOuterFillerPlateWidthOS;
            }
            double top_flange_yield = 0;
            double bottom_flange_yield = 0;
            double tf_area = 0;
            double bf_area = 0;
            if (!LeftBeam.Parameters.IsTubGirder) {
                // tf_area and top_flange_yield are the left beam's bottom flange. bf_area and
                // bottom_flange_yield are the right beam's.
                tf_area = LeftBeam.bt * LeftBeam.BfBot;
                bf_area = RightBeam.bt * RightBeam.BfBot;
                top_flange_yield = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
                bottom_flange_yield = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;
            } else {
                tf_area = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness * LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth;
                bf_area = RightBeam.Parameters.RightBeamTubBottomFlangeThickness * RightBeam.Parameters.RightBeamTubBottomFlangeWidth;
                top_flange_yield = LeftBeam.Parameters.LeftBeamTubBottomFy;
                bottom_flange_yield = RightBeam.Parameters.RightBeamTubBottomFy;
            }

            var minval = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2 * (BottomInnerPlateThickness * BottomInnerSplicePlateWidth);
            var minTopFlange = Math.Min(tf_area, minval);
            var minBottomFlange = Math.Min(bf_area, minval);
            var plateEffi = EqReductionFactorForShearResistance.Calc(Math.Max(bofp / minTopFlange, bofpo / minBottomFlange));

            // bofp is reset to 0 before the inner filler pass, so a missing inner filler gives a
            // zero ratio on that side. bofpo is not reset.
            bofp = 0;
            if (BottomInnerFillerPlateThickness > 0) {
                bofp = BottomInnerFillerPlateThickness * BottomInnerFillerPlateWidth;
            }
            if (BottomInnerFillerPlateThicknessOS > 0) {
                bofpo = BottomInnerFillerPlateThicknessOS * BottomInnerFillerPlateWidthOS;
            }
            minval = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2 * (BottomInnerPlateThickness * BottomInnerSplicePlateWidth);
            minTopFlange = Math.Min(tf_area, minval);
            minBottomFlange = Math.Min(bf_area, minval);
            var plateEffi2 = EqReductionFactorForShearResistance.Calc(Math.Max(bofp / minTopFlange, bofpo / minBottomFlange));
            var consider_interior_plate = BottomPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            var nomResistance = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads,
                                                                               BottomBolts.Grade, BottomBolts.Diameter, consider_interior_plate);

            var lessThanYeild = false;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                lessThanYeild = true;
            } else {
                var LFstresses = new double[2];
                var ratio = new double[2];

                // Bottom positive-flexure stresses with YieldStressReductionFactorBottomPos
                // applied to negative values.
                LFstresses[0] = BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                ratio[0] = m_designCode.BendingStressAtFlangeRatio(LFstresses[0],
                                                                   LFstresses[0] >= 0 ? 1 : YieldStressReductionFactorBottomPos,
                                                                   top_flange_yield, FlangeLocation.LeftBottomFlange);
                LFstresses[1] = BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                ratio[1] = m_designCode.BendingStressAtFlangeRatio(LFstresses[1],
                                                                   LFstresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomPos,
                                                                   bottom_flange_yield, FlangeLocation.RightBottomFlange);
                int lesserIndex = 0;
                if (ratio[0] < ratio[1]) lesserIndex = 1;

                lessThanYeild = LFstresses[lesserIndex] >= 0 ? true : false;
            }

            double boltEdgeDistance = BottomSplicePlateLength - BottomPlate.FlangeLongitEdgeDistance - BottomPlate.FlangeDistanceToBeamEdge - m_member.Gap / 2;
            // The arguments are ordered plateEffi then plateEffi2, but Math.Min makes the order
            // irrelevant.
            return Math.Min(m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, nomResistance, plateEffi,
                                                                            boltEdgeDistance, lessThanYeild),
                            m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, nomResistance, plateEffi2,
                                                                            boltEdgeDistance, lessThanYeild)
                                                                            );
        }



        /// <summary>
        /// Bottom negative-flexure group total. A null per-bolt value counts as 0, matching the
        /// bottom positive total.
        /// </summary>
        private double? GetTotalBottomFactoredBoltShearResistanceNeg() {
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                double? total_bolt_resistance = GetBottomFactoredBoltShearResistanceNeg();
                double total = BottomBolts.Rows * BottomBolts.Columns * (total_bolt_resistance.HasValue ? total_bolt_resistance.Value : 0.0);
                if (ReferencesStorage.Enabled) {
                    var t = string.Format("Total resistance = {1} * {2} * {3} = {0}{4}{0}", "~*B~", BottomBolts.Rows, BottomBolts.Columns,
                       (total_bolt_resistance.HasValue ? total_bolt_resistance.Value : 0.0).FromDataType(DataType.Force).ToSmartString(),
                       total.FromDataType(DataType.Force).ToSmartString());

                    ReferencesStorage.AddEquation(t, "6.13.6.1.3b"
                      , PriorityType.High);
                }
                return total;
            }
            return GetBottomFactoredBoltShearResistanceNeg();
        }

        /// <summary>
        /// Bottom negative-flexure per-bolt resistance. It uses the same steps as the positive case
        /// with the NegFlexure stresses and YieldStressReductionFactorBottomNeg.
        /// </summary>
        private double? GetBottomFactoredBoltShearResistanceNeg() {
            double bofp = 0;
            if (BottomOuterFillerPlateThickness > 0) {
                bofp = BottomOuterFillerPlateThickness * BottomOuterFillerPlateWidth;
            }
            double bofpo = 0;
            if (BottomOuterFillerPlateThicknessOS > 0) {
                bofpo = BottomOuterFillerPlateThicknessOS * BottomOuterFillerPlateWidthOS;
            }
            double top_flange_yield = 0;
            double bottom_flange_yield = 0;
            double tf_area = 0;
            double bf_area = 0;
            if (!LeftBeam.Parameters.IsTubGirder) {
                tf_area = LeftBeam.bt * LeftBeam.BfBot;
                bf_area = RightBeam.bt * RightBeam.BfBot;
                top_flange_yield = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
                bottom_flange_yield = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;
            } else {
                tf_area = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness * LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth;
                bf_area = RightBeam.Parameters.RightBeamTubBottomFlangeThickness * RightBeam.Parameters.RightBeamTubBottomFlangeWidth;
                top_flange_yield = LeftBeam.Parameters.LeftBeamTubBottomFy;
                bottom_flange_yield = RightBeam.Parameters.RightBeamTubBottomFy;
            }

            var minval = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2 * (BottomInnerPlateThickness * BottomInnerSplicePlateWidth);
            var minTopFlange = Math.Min(tf_area, minval);
            var minBottomFlange = Math.Min(bf_area, minval);
            var plateEffi = EqReductionFactorForShearResistance.Calc(Math.Max(bofp / minTopFlange, bofpo / minBottomFlange));

            // Same reset of bofp only, as in the positive bottom method.
            bofp = 0;
            if (BottomInnerFillerPlateThickness > 0) {
                bofp = BottomInnerFillerPlateThickness * BottomInnerFillerPlateWidth;
            }
            if (BottomInnerFillerPlateThicknessOS > 0) {
                bofpo = BottomInnerFillerPlateThicknessOS * BottomInnerFillerPlateWidthOS;
            }
            minval = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2 * (BottomInnerPlateThickness * BottomInnerSplicePlateWidth);
            minTopFlange = Math.Min(tf_area, minval);
            minBottomFlange = Math.Min(bf_area, minval);
            var plateEffi2 = EqReductionFactorForShearResistance.Calc(Math.Max(bofp / minTopFlange, bofpo / minBottomFlange));
            var consider_interior_plate = BottomPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            var nomResistance = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads,
                                                                               BottomBolts.Grade, BottomBolts.Diameter, consider_interior_plate);

            var lessThanYeild = false;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8) {
                lessThanYeild = true;
            } else {
                var LFstresses = new double[2];
                var ratio = new double[2];

                LFstresses[0] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                ratio[0] = m_designCode.BendingStressAtFlangeRatio(LFstresses[0],
                                                                   LFstresses[0] >= 0 ? 1 : YieldStressReductionFactorBottomNeg,
                                                                   top_flange_yield, FlangeLocation.LeftBottomFlange);
                LFstresses[1] = BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                ratio[1] = m_designCode.BendingStressAtFlangeRatio(LFstresses[1],
                                                                   LFstresses[1] >= 0 ? 1 : YieldStressReductionFactorBottomNeg,
                                                                   bottom_flange_yield, FlangeLocation.RightBottomFlange);
                // Selects the side with the larger ratio, ties going left. That side's stress sign
                // sets lessThanYeild.
                int lesserIndex = 0;
                if (ratio[0] < ratio[1]) lesserIndex = 1;

                lessThanYeild = LFstresses[lesserIndex] >= 0 ? true : false;
            }
            // Plate-end distance from the bottom plate length and distances, less half the member
            // gap.
            double boltEdgeDistance = BottomSplicePlateLength - BottomPlate.FlangeLongitEdgeDistance - BottomPlate.FlangeDistanceToBeamEdge - m_member.Gap / 2;
            return Math.Min(m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, nomResistance, plateEffi,
                                                                            boltEdgeDistance, lessThanYeild),
                            m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, nomResistance, plateEffi2,
                                                                            boltEdgeDistance, lessThanYeild)
                                                                            );
        }


        #endregion


        #endregion


        /// <summary>
        /// Factored bearing resistance of one bolt on the top splice plates. Outer and inner plates
        /// are evaluated with their own thickness and fu, and the smaller factored value is
        /// returned.
        /// </summary>
        private double? GetTopFactoredBoltBearingOnSplicePlateResistance() {
            // Clear distance used for bearing: the smaller edge distance minus half a hole. For
            // example min(1.5, 1.75) - 0.5 * 0.9375 = 1.03125.
            double spacing = Math.Min(TopPlate.FlangeLongitEdgeDistance, TopPlate.FlangeTransvEdgeDistance) -
                             0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var outerbolt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                                 spacing, TopOuterPlateThickness, TopPlate.funOuterPlate);
            var innerbolt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                                 spacing, TopInnerPlateThickness, TopPlate.funInnerPlate);
            // Both nominal values go through the same factoring call, so the comparison happens on
            // factored values.
            var outerBear = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(outerbolt);
            var innerBear = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(innerbolt);

            return Math.Min(outerBear, innerBear);
        }

        /// <summary>
        /// Bottom counterpart of the top bearing calculation, using the bottom plate distances,
        /// thicknesses and fu.
        /// </summary>
        private double? GetBottomFactoredBoltBearingOnSplicePlateResistance() {
            double spacing = Math.Min(BottomPlate.FlangeLongitEdgeDistance, BottomPlate.FlangeTransvEdgeDistance) -
                0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var outerbolt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter,
                                                                                 spacing, BottomInnerPlateThickness, BottomPlate.funInnerPlate);
            var innerbolt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter,
                                                                                 spacing, BottomOuterPlateThickness, BottomPlate.funOuterPlate);
            // The outer and inner values are assigned to swapped local names. Because the result
            // is a minimum, the returned value is the same either way.
            var innerBear = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(outerbolt);
            var outerBear = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(innerbolt);

            return Math.Min(innerBear, outerBear);
        }



        #endregion


        #endregion
    }
}
