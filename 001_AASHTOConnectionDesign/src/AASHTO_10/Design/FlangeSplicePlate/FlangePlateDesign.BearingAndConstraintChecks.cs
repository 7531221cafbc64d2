/*
 * Computes the bolt bearing and slip resistances that the flange splice report shows for the top
 * and bottom flanges, and builds the dimension and count checks for the bolt layout. Each bearing
 * value is a two-step call into m_designCode: first a nominal resistance from bolt diameter, clear
 * distance, thickness and fu, then a factored value from that nominal one. Per-plate and
 * per-flange totals combine one end bolt with Columns − 1 interior bolts in each row, then
 * multiply by Rows. The check methods pair a current dimension or count with bounds from
 * m_designCode, based on bolt diameter, the thinner of the outer and inner plates, or the beams'
 * web and flange sizes. No method here assigns a field; all of them read the partial class's
 * plate, bolt, beam and member state.
 */
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {

        #region method required to ger Report Properties
        /////////////////////   Top Flange/Plate     /////////////////////////////
        private double? GetTopFactoredBoltBearingOnFlangePlateResistance()
        {
            // Returns the factored bearing resistance of one end bolt on the beam flange, not a
            // total, using the flange's own thickness and fu rather than the splice plate's. Both
            // locals start at zero and every branch below overwrites them.
            double beamThickness = 0;
            double fu = 0;

            // Only LeftBeam decides whether the tub girder path is taken; RightBeam's flag is not
            // read.
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                // Non-tub section: thickness is m_member.tf, and fu is funPGTop when the member is
                // a plate girder section, otherwise fun.
                beamThickness = m_member.tf;
                fu = m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun;
            }
            else
            {
                // For tub girders IsLeftPlate picks the side, so the left plate uses the left
                // beam's tub top flange values and the right plate uses the right beam's.
                if (IsLeftPlate)
                {
                    beamThickness = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                    fu = LeftBeam.Parameters.LeftBeamTubTopFu;
                }
                else
                {
                    beamThickness = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                    fu = RightBeam.Parameters.RightBeamTubTopFu;
                }
            }

            // The smaller of the distance to the beam edge and the transverse edge distance
            // governs, less half a hole. For example, 1.75 and 1.5 with a 0.9375 hole give 1.5 −
            // 0.46875 = 1.03125. The hole diameter is looked up at LeftTopFlange whichever side
            // IsLeftPlate selects.
            var clearDistance = Math.Min(TopPlate.FlangeDistanceToBeamEdge, TopPlate.FlangeTransvEdgeDistance)
                                - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);

            // Despite its name, factoredResRkt holds the nominal value; the next call turns it
            // into the factored one.
            var factoredResRkt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                                      clearDistance,
                                                                                      beamThickness, fu);
            return m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRkt);
        }

        /// <summary>
        /// Bottom counterpart of the single end-bolt flange bearing. It follows the same steps with
        /// m_member.bt, funPGBot, the tub bottom flange values, BottomPlate and BottomBolts.
        /// </summary>
        private double? GetBottomFactoredBoltBearingOnFlangePlateResistance()
        {
            double beamThickness = 0;
            double fu = 0;

            if (!LeftBeam.Parameters.IsTubGirder)
            {
                beamThickness = m_member.bt;
                fu = m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun;
            }
            else
            {
                if (IsLeftPlate)
                {
                    beamThickness = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
                    fu = LeftBeam.Parameters.LeftBeamTubBottomFu;
                }
                else
                {
                    beamThickness = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
                    fu = RightBeam.Parameters.RightBeamTubBottomFu;

                }
            }

            // The hole diameter is looked up at LeftBottomFlange for either side.
            var clearDistance = Math.Min(BottomPlate.FlangeDistanceToBeamEdge, BottomPlate.FlangeTransvEdgeDistance)
                                   - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

            var factoredResRkt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter,
                                                                                      clearDistance,
                                                                                      beamThickness, fu);
            return m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRkt);
        }

        /////////////////////   Plate Design Resistance at Bolt     /////////////////////////////

        private double? GetTotalFactoredBearResistanceOnTopOuterPlates()
        {
            // These report-facing names (this pair, the inner-plate pair and the flange pair) pass
            // straight through to the Top/Bottom total methods, so any change to a total belongs
            // in the target method.
            return GetTopTotalFactoredBearResistanceOnOuterPlates();
        }

        private double? GetTotalFactoredBearResistanceOnBottomOuterPlates()
        {
            return GetBottomTotalFactoredBearResistanceOnOuterPlates();
        }

        /// <summary>
        /// Total factored bearing resistance of all top bolts on the outer splice plate. Each row
        /// has one end bolt, limited by the longitudinal edge distance, and Columns − 1 interior
        /// bolts, limited by the clear gap between holes.
        /// </summary>
        private double? GetTopTotalFactoredBearResistanceOnOuterPlates()
        {
            // End bolt: the clear distance is the longitudinal edge distance minus half a hole,
            // because only one hole edge lies between the bolt and the plate end.
            double clearDistance = TopPlate.FlangeLongitEdgeDistance
                                   - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Outer);

            var factoredResRktOuterPltMin = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                                                 clearDistance,
                                                                                                 TopOuterPlateThickness,
                                                                                                 TopPlate.funOuterPlate);

            var factoredResRktOuterPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktOuterPltMin);

            // Interior bolts: the clear distance is the spacing minus a full hole, half a hole on
            // each side. For example, spacing 3 with a 0.9375 hole gives 2.0625.
            clearDistance = TopBolts.LongitudinalSpacing
                            - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Outer);

            var factoredResRktInner = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                                           clearDistance,
                                                                                           TopOuterPlateThickness,
                                                                                           TopPlate.funOuterPlate);

            var factoredResRktInnerPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktInner);

            // Worked example: end value 50, interior value 60, Columns 3 and Rows 4 give (50 + 60
            // × 2) × 4 = 680. With Columns 1 only the end bolt counts in each row. Rows and
            // Columns are read from TopBolts here, while the count checks further down read
            // TopBoltsRows and TopBoltsCols.
            return (factoredResRktOuterPltInt + factoredResRktInnerPltInt * (TopBolts.Columns - 1)) * TopBolts.Rows;
        }

        /// <summary>
        /// Bottom outer plate total, with the same formula using BottomPlate, BottomBolts,
        /// BottomOuterPlateThickness and the bottom plate's funOuterPlate.
        /// </summary>
        private double? GetBottomTotalFactoredBearResistanceOnOuterPlates()
        {
            var clearDistance = BottomPlate.FlangeLongitEdgeDistance
                                   - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);

            var factoredResRktOuterPltMin = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter,
                                                                                 clearDistance,
                                                                                 BottomOuterPlateThickness,
                                                                                 BottomPlate.funOuterPlate);

            var factoredResRktOuterPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktOuterPltMin);

            clearDistance = BottomBolts.LongitudinalSpacing
                            - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);

            var factoredResRktInner = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter,
                                                                                  clearDistance,
                                                                                  BottomOuterPlateThickness,
                                                                                  BottomPlate.funOuterPlate);

            var factoredResRktInnerPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktInner);

            return (factoredResRktOuterPltInt + factoredResRktInnerPltInt * (BottomBolts.Columns - 1)) * BottomBolts.Rows;
        }

        private double? GetTotalFactoredBearResistanceOnTopInnerPlates()
        {
            return GetTopTotalFactoredBearResistanceOnInnerPlates();
        }

        private double? GetTotalFactoredBearResistanceOnBottomInnerPlates()
        {
            return GetBottomTotalFactoredBearResistanceOnInnerPlates();
        }

        /// <summary>
        /// Top inner plate total: the same end-plus-interior formula as the outer plate, but with
        /// TopInnerPlateThickness, TopPlate.funInnerPlate and hole diameters looked up for
        /// PlateLocation.Inner. The locals still carry OuterPlt in their names although they hold
        /// inner plate values.
        /// </summary>
        private double? GetTopTotalFactoredBearResistanceOnInnerPlates()
        {
            var clearDistance = TopPlate.FlangeLongitEdgeDistance
                       - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Inner);

            var factoredResRktOuterPltMin =
                 m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                      clearDistance,
                                                                      TopInnerPlateThickness,
                                                                      TopPlate.funInnerPlate);

            var factoredResRktOuterPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktOuterPltMin);

            clearDistance = TopBolts.LongitudinalSpacing
                            - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Inner);

            var factoredResRktInner =
                m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                     clearDistance,
                                                                     TopInnerPlateThickness,
                                                                     TopPlate.funInnerPlate);

            var factoredResRktInnerPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktInner);

            return (factoredResRktOuterPltInt + factoredResRktInnerPltInt * (TopBolts.Columns - 1)) * TopBolts.Rows;
        }

        /// <summary>
        /// Bottom inner plate total, mirroring the top inner method with the bottom plate, bolts
        /// and inner thickness.
        /// </summary>
        private double? GetBottomTotalFactoredBearResistanceOnInnerPlates()
        {
            var clearDistance = BottomPlate.FlangeLongitEdgeDistance
            - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);

            var factoredResRktOuterPltMin = m_designCode.NominalBoltBearingResistanceAtBoltHoles(
                                                            BottomBolts.Diameter,
                                                            clearDistance,
                                                            BottomInnerPlateThickness,
                                                            BottomPlate.funInnerPlate);

            var factoredResRktOuterPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktOuterPltMin);

            clearDistance = BottomBolts.LongitudinalSpacing
                           - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);

            var factoredResRktInner = m_designCode.NominalBoltBearingResistanceAtBoltHoles(
                                                            BottomBolts.Diameter,
                                                            clearDistance,
                                                            BottomInnerPlateThickness,
                                                            BottomPlate.funInnerPlate);

            var factoredResRktInnerPltInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktInner);

            return (factoredResRktOuterPltInt + factoredResRktInnerPltInt * (BottomBolts.Columns - 1)) * BottomBolts.Rows;
        }

        /////////////////////    Beam Design Resistance at Bolt      /////////////////////////////

        private double? GetTotalFactoredBearResistanceOnTopFlange()
        {
            return GetTopTotalFactoredBearResistanceOnFlange();
        }

        private double? GetTotalFactoredBearResistanceOnBottomFlange()
        {
            return GetBottomTotalFactoredBearResistanceOnFlange();
        }

        /// <summary>
        /// Total factored bearing resistance of all top bolts on the beam flange itself. Thickness
        /// and fu are chosen exactly as in the single end-bolt flange method, so the two stay
        /// consistent only if both are changed together.
        /// </summary>
        private double? GetTopTotalFactoredBearResistanceOnFlange()
        {
            double beamThickness = 0;
            double fu = 0;

            if (!LeftBeam.Parameters.IsTubGirder)
            {
                beamThickness = m_member.tf;
                fu = m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun;
            }
            else
            {
                if (IsLeftPlate)
                {
                    beamThickness = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                    fu = LeftBeam.Parameters.LeftBeamTubTopFu;
                }
                else
                {
                    beamThickness = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                    fu = RightBeam.Parameters.RightBeamTubTopFu;
                }
            }

            // The end-bolt clear distance uses the smaller of the beam-edge and transverse edge
            // distances, as in the single-bolt method, whereas the plate totals use the
            // longitudinal edge distance.
            var clearDistance = Math.Min(TopPlate.FlangeDistanceToBeamEdge, TopPlate.FlangeTransvEdgeDistance) -
                                0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);

            var factoredResRktMin = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                                         clearDistance,
                                                                                         beamThickness, fu);

            var factoredResRktMinInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktMin);

            // Interior bolts bear over the longitudinal spacing minus one full flange hole.
            clearDistance = TopBolts.LongitudinalSpacing
                            - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);

            var factoredResRkt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter,
                                                                                      clearDistance,
                                                                                      beamThickness, fu);

            var factoredResRktint = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRkt);

            // Same combination as the plate totals: (end + interior × (Columns − 1)) × Rows.
            return (factoredResRktMinInt + factoredResRktint * (TopBolts.Columns - 1)) * TopBolts.Rows;
        }

        /// <summary>
        /// Bottom flange total. Thickness comes from m_member.bt or the tub bottom flange values,
        /// then the same end-plus-interior combination runs with BottomPlate and BottomBolts.
        /// </summary>
        private double? GetBottomTotalFactoredBearResistanceOnFlange()
        {
            double beamThickness = 0;
            double fu = 0;

            if (!LeftBeam.Parameters.IsTubGirder)
            {
                beamThickness = m_member.bt;
                fu = m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun;
            }
            else
            {
                if (IsLeftPlate)
                {
                    beamThickness = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
                    fu = LeftBeam.Parameters.LeftBeamTubBottomFu;
                }
                else
                {
                    beamThickness = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
                    fu = RightBeam.Parameters.RightBeamTubBottomFu;

                }
            }

            var clearDistance = Math.Min(BottomPlate.FlangeDistanceToBeamEdge, BottomPlate.FlangeTransvEdgeDistance) -
                                   0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

            var factoredResRktMin = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter,
                                                                                         clearDistance,
                                                                                         beamThickness, fu);

            var factoredResRktMinInt = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRktMin);

            clearDistance = BottomBolts.LongitudinalSpacing
                            - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

            var factoredResRkt = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter,
                                                                                      clearDistance,
                                                                                      beamThickness, fu);

            var factoredResRktint = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(factoredResRkt);

            return (factoredResRktMinInt + factoredResRktint * (BottomBolts.Columns - 1)) * BottomBolts.Rows;
        }

        /// <summary>
        /// Slip resistance of one top bolt as returned by the design code, from hole type, surface
        /// condition, bolt diameter, grade and the number of faying surfaces.
        /// </summary>
        private double? GetTopBoltedSplicePlateFactoredSlipResistance()
        {
            // When an interior plate is considered, the flange sits between the outer and inner
            // plates, giving two faying surfaces; otherwise the count is one.
            var nOfFaying = TopPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            return m_designCode.BoltSlipResistance(m_member.HoleTypeTop, m_member.Parameters.SurfaceCondition,
                                                   TopBolts.Diameter, TopBolts.Grade, nOfFaying);
        }

        /// <summary>
        /// Bottom slip resistance uses HoleTypeBottom and BottomPlate.ConsiderInteriorPlate, but
        /// the surface condition is shared with the top.
        /// </summary>
        private double? GetBottomBoltedSplicePlateFactoredSlipResistance()
        {
            var nOfFaying = BottomPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            return m_designCode.BoltSlipResistance(m_member.HoleTypeBottom, m_member.Parameters.SurfaceCondition,
                                                   BottomBolts.Diameter, BottomBolts.Grade, nOfFaying);
        }

        /////////////// Max Allowable Fatigue Stress Range
        private double? GetMaxAllowedFatigueStressRange()
        {
            // The fatigue stress range limit comes only from LeftBeam's parameters and is the same
            // for both flanges.
            return LeftBeam.Parameters.MaxFatigueStressRange;
        }
        #endregion method required to ger Report Properties

        #region  methods required for constrain checks
        ///////Top Flange/Plate
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltLongSpacingTop()
        {
            // Each check pairs the current dimension with a lower and an upper bound. The minimum
            // spacing depends on bolt diameter and the maximum on the thinner of the outer and
            // inner plates, so a thin inner plate tightens the upper limit.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(TopBolts.LongitudinalSpacing,
                                        m_designCode.GetMinBoltSpacing(TopBolts.Diameter),
                                        m_designCode.GetMaxBoltSpacing(Math.Min(TopOuterPlateThickness,
                                             TopInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltTransvSpacingTop()
        {
            // Transverse spacing uses the same minimum and maximum as longitudinal spacing.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(TopBolts.TransverseSpacing,
                                       m_designCode.GetMinBoltSpacing(TopBolts.Diameter),
                                       m_designCode.GetMaxBoltSpacing(Math.Min(TopOuterPlateThickness,
                                           TopInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckLongEndDistanceTop()
        {
            // The longitudinal end distance is bounded by the minimum end distance for the bolt
            // diameter and the maximum end distance for the thinner top plate.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(TopPlate.FlangeLongitEdgeDistance,
                                          m_designCode.GetMinEndDistance(TopBolts.Diameter, true),
                                          m_designCode.GetMaxEndDistance(Math.Min(TopOuterPlateThickness,
                                                TopInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTransvEndDistanceTop()
        {
            // The transverse edge distance uses the same bounds as the longitudinal end distance.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(TopPlate.FlangeTransvEdgeDistance,
                                       m_designCode.GetMinEndDistance(TopBolts.Diameter, true),
                                       m_designCode.GetMaxEndDistance(Math.Min(TopOuterPlateThickness,
                                           TopInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckHalfCrossOverDistanceTop()
        {
            // First limit: the larger tw + 2·K1 of the two beams, plus a minimum end distance on
            // each side. For example, tw 0.5, K1 1 and minimum end 1.5 give 2.5 + 3 = 5.5.
            var minDistanceToPlateEdge = Math.Max(LeftBeam.tw + 2 * LeftBeam.K1,
                                             RightBeam.tw + 2 * RightBeam.K1) +
                      2 * m_designCode.GetMinEndDistance(TopBolts.Diameter, true);

             // Second limit: the narrower top flange less a transverse edge distance on each side
             // and the transverse spacings of both halves of the rows, where TopBoltsRows / 2 − 1
             // counts the spacings in one half. For example, BfTop 16, edge 1.5, spacing 3 and 4
             // rows give 16 − 3 − 6 = 7.
             var minDistanceToBeamEdge = Math.Min(LeftBeam.BfTop, RightBeam.BfTop) - 2 * TopPlate.FlangeTransvEdgeDistance -
                                          2 * TopBolts.TransverseSpacing * (TopBoltsRows / 2 - 1);

            // Math.Min and Math.Max order the two limits, so the lower bound is the smaller
            // whichever geometry produces it; in the example above the bounds are 5.5 and 7.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(TopPlate.TransverseCrossoverDistance,
                                       Math.Min(minDistanceToPlateEdge, minDistanceToBeamEdge),
                                       Math.Max(minDistanceToPlateEdge, minDistanceToBeamEdge));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains
                                                CheckDistanceFromLastBoltRowToEdgeOfBeamTop()
        {
            // The distance from the last bolt row to the beam edge uses the same end-distance
            // bounds as the plate edge distances.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(TopPlate.FlangeDistanceToBeamEdge,
                                           m_designCode.GetMinEndDistance(TopBolts.Diameter, true),
                                           m_designCode.GetMaxEndDistance(Math.Min(TopOuterPlateThickness,
                                                 TopInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckInnerPlateWidthTop()
        {
            // Bounds for the width of an inner plate come from both beams' top flanges and the top
            // bolt layout.
            var minEndDist = m_designCode.GetMinEndDistance(TopBolts.Diameter, true);

            // The larger tw/2 + K1 of the two beams, so whichever beam has the bigger value sets
            // the amount taken off the half flange.
            var maxDistanceFromBeamToEdge = Math.Max(LeftBeam.tw / 2 + LeftBeam.K1, RightBeam.tw / 2 + RightBeam.K1);

            // Width the bolts need: a minimum end distance, the transverse spacings of one half of
            // the rows, and the transverse edge distance. For example, 1.5 + 3 × (4 / 2 − 1) + 1.5
            // = 6.
            var minDistanceFromPlateToEdge = minEndDist + TopBolts.TransverseSpacing * (TopBoltsRows / 2 - 1) + TopPlate.FlangeTransvEdgeDistance;

            // Width available: half of the narrower top flange less the value above. For example,
            // 16 / 2 − (0.25 + 1) = 6.75, so with these numbers the inner width is checked between
            // 6 and 6.75; if the available width is smaller, Min and Max swap the order.
            var minDistanceFromBeamToEdge = Math.Min(LeftBeam.BfTop, RightBeam.BfTop) / 2 - maxDistanceFromBeamToEdge;

            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(TopPlate.WidthInner,
                                                       Math.Min(minDistanceFromPlateToEdge, minDistanceFromBeamToEdge),
                                                       Math.Max(minDistanceFromPlateToEdge, minDistanceFromBeamToEdge));
        }

        /// <summary>
        /// The bottom inner plate width follows the same derivation with BottomBolts,
        /// BottomBoltsRows and both beams' BfBot.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckInnerPlateWidthBottom()
        {
            var minEndDist = m_designCode.GetMinEndDistance(BottomBolts.Diameter, true);

            var maxDistanceFromBeamToEdge = Math.Max(LeftBeam.tw / 2 + LeftBeam.K1, RightBeam.tw / 2 + RightBeam.K1);

            var minDistanceFromPlateToEdge = minEndDist + BottomBolts.TransverseSpacing * (BottomBoltsRows / 2 - 1) + BottomPlate.FlangeTransvEdgeDistance;

            var minDistanceFromBeamToEdge = Math.Min(LeftBeam.BfBot, RightBeam.BfBot) / 2 - maxDistanceFromBeamToEdge;

            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(BottomPlate.WidthInner,
                                                              Math.Min(minDistanceFromPlateToEdge, minDistanceFromBeamToEdge),
                                                              Math.Max(minDistanceFromPlateToEdge, minDistanceFromBeamToEdge));
        }

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckNumberOfBoltColumnsTop()
        {
            // Count checks compare an integer count against a design-code minimum only; no upper
            // bound is passed.
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(TopBoltsCols,
                                                          m_designCode.GetMinNumberOfBoltColumns());
        }

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckNumberOfBoltRowsTop()
        {
            // The row count is checked against the design code's minimum number of rows, and it
            // also feeds the / 2 − 1 terms in the width and cross-over checks.
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(TopBoltsRows,
                                                         m_designCode.GetMinNumberOfBoltRows());
        }

        private double GetMinimumPlateThicknessTop()
        {
            // The minimum splice plate thickness has no flange-specific input, so the top and
            // bottom methods return the same value.
            return m_designCode.MinimumSplicePlateThickness();
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateThicknessTop()
        {
            // The thinner of the outer and inner plates is checked, and only against a minimum.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(Math.Min(TopOuterPlateThickness,
                                                            TopInnerPlateThickness),
                                                                  GetMinimumPlateThicknessTop());
        }

        //Bottom Plate/Bolted Connection
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltLongSpacingBottom()
        {
            // Bottom checks mirror the top ones, using BottomBolts, BottomPlate and the bottom
            // plate thicknesses.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(BottomBolts.LongitudinalSpacing,
                                        m_designCode.GetMinBoltSpacing(BottomBolts.Diameter),
                                        m_designCode.GetMaxBoltSpacing(Math.Min(BottomOuterPlateThickness,
                                             BottomInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltTransvSpacingBottom()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(BottomBolts.TransverseSpacing,
                                       m_designCode.GetMinBoltSpacing(BottomBolts.Diameter),
                                       m_designCode.GetMaxBoltSpacing(Math.Min(BottomOuterPlateThickness,
                                           BottomInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckLongEndDistanceBottom()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(BottomPlate.FlangeLongitEdgeDistance,
                                          m_designCode.GetMinEndDistance(BottomBolts.Diameter, true),
                                          m_designCode.GetMaxEndDistance(Math.Min(BottomOuterPlateThickness,
                                                BottomInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTransvEndDistanceBottom()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(BottomPlate.FlangeTransvEdgeDistance,
                                       m_designCode.GetMinEndDistance(BottomBolts.Diameter, true),
                                       m_designCode.GetMaxEndDistance(Math.Min(BottomOuterPlateThickness,
                                           BottomInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckHalfCrossOverDistanceBottom()
        {
            // Same first limit as the top cross-over check, with the end distance taken for the
            // bottom bolt diameter.
            var minDistanceToPlateEdge = Math.Max(LeftBeam.tw + 2 * LeftBeam.K1, RightBeam.tw + 2 * RightBeam.K1) +
                            2 * m_designCode.GetMinEndDistance(BottomBolts.Diameter, true);

             // Second limit from the narrower BfBot and the bottom bolt layout; Min and Max order
             // the pair again.
             var minDistanceToBeamEdge = Math.Min(LeftBeam.BfBot, RightBeam.BfBot) - 2 * BottomPlate.FlangeTransvEdgeDistance -
                                          2 * BottomBolts.TransverseSpacing * (BottomBoltsRows / 2 - 1);

            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(BottomPlate.TransverseCrossoverDistance,
                                       Math.Min(minDistanceToPlateEdge, minDistanceToBeamEdge),
                                       Math.Max(minDistanceToPlateEdge, minDistanceToBeamEdge));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckDistanceFromLastBoltRowToEdgeOfBeamBottom()
        {
            // The bottom last-row distance to the beam edge gets end-distance bounds from the
            // bottom bolts and the thinner bottom plate.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(BottomPlate.FlangeDistanceToBeamEdge,
                                           m_designCode.GetMinEndDistance(BottomBolts.Diameter, true),
                                           m_designCode.GetMaxEndDistance(Math.Min(BottomOuterPlateThickness,
                                                BottomInnerPlateThickness)));
        }

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckNumberOfBoltColumnsBottom()
        {
            // The bottom column count is checked against the same design-code minimum as the top.
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(BottomBoltsCols,
                                                          m_designCode.GetMinNumberOfBoltColumns());
        }

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckNumberOfBoltRowsBottom()
        {
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(BottomBoltsRows,
                                                         m_designCode.GetMinNumberOfBoltRows());
        }

        private double GetMinimumPlateThicknessBottom()
        {
            return m_designCode.MinimumSplicePlateThickness();
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateThicknessBottom()
        {
            // The thinner of the bottom outer and inner plates is checked against the shared
            // minimum thickness.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(Math.Min(BottomOuterPlateThickness,
                                                            BottomInnerPlateThickness),
                                                                  GetMinimumPlateThicknessBottom());
        }
        #endregion methods required for constrain checks

    }
}
