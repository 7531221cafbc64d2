/*
 * Designs and reports a flexible end plate connection between a beam and its support, using the
 * checks supplied by the design code object. The constructor takes fixed data for the bolts,
 * plate, beam, support and loads, plus three adjustable values: bolt rows, plate thickness and
 * weld size. Optimize gives the optimizer getter and setter lambdas for those three values, each
 * paired with the capacity checks and geometry limits that depend on it, and then runs the
 * optimizer. Each Report* capacity method pairs a Get* capacity function with a demand delegate
 * and hands both to the ConnectionDesigner. The capacity functions read the live fields on every
 * call, so their results follow whatever values the optimizer has set. Report writes a header and,
 * when loads exist, drives a DesignTemplate that calls back through IDesignReport for geometry,
 * capacities, warnings and notes.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using JalsaLia.LanguageStrings;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using ConnectionDesignFramework.Joint;

namespace JalsaLia.BS5950_00.Design.FlexibleEndPlate
{
    /// <summary>
    /// One instance covers the connection at one location. It is the object the optimizer works on,
    /// and it is also the source the report template calls back into.
    /// </summary>
    public class TFlexibleEndPlateDesignBS : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Private Variables
        private readonly TDesignCodeBS m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsBS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersBS m_designParameters;
        /// <summary>
        /// Passed to every ReportCapacity call and to the BeamSide/SupportSide headings, and
        /// exposed as IDesignReport.Location.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Set once in the constructor to the yield and ultimate strength of whichever of the plate
        /// and beam has the lower yield strength. The weld checks use them.
        /// </summary>
        private double m_weakerMaterialFy;
        private double m_weakerMaterialFu;
        private BoltDesignInfo m_boltsInfo;
        private PlateDesignInfo m_plateInfo;
        private double m_weldFexx;
        private BeamDesignInfoFlexibleEndPlate m_beamInfo;
        private SupportDesignInfoFlexibleEndPlate m_supportInfo;
        /// <summary>
        /// These three fields start from FlexibleEndPlateOptimizableInfo and are rewritten by the
        /// optimizer through setter lambdas. Every capacity, length and edge-distance calculation
        /// reads them live.
        /// </summary>
        private int m_boltRows;
        private double m_plateThickness;
        private double m_weldSize;
        private readonly RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        #endregion

        #region Implementation

        /// <summary>
        /// The weld is checked against the end shear. m_loads.Rup is passed as a method group, so
        /// the designer evaluates the demand when it reports.
        /// </summary>
        protected RCapacity ReportFilletWeldsCapacity()
        {
            return m_designer.ReportCapacity(GetFilletWeldsCapacity, m_loads.Rup, (int)IFCs.FilletWeldsCapacity, m_location);
        }

        protected RCapacity ReportBeamWebShearCapacityAtTheEndPlate()
        {
            // The web shear capacity uses the full end plate length as the effective web depth. It
            // therefore changes whenever the optimizer changes the bolt row count.
            return m_designer.ReportCapacity(GetBeamWebShearCapacityAtTheEndPlate, m_loads.Rup, (int)IFCs.BeamWebCapacityForShear, m_location);
        }

        protected RCapacity ReportShearBendingInteractionAtTheNotch()
        {
            // The demand here is a moment, not a shear: GetMomentAtNotchSection takes the end
            // shear times a lever arm.
            return m_designer.ReportCapacity(GetShearBendingInteractionAtTheNotch, GetMomentAtNotchSection, (int)IFCs.ShearBendingInteractionC, m_location);
        }

        protected RCapacity ReportBoltGroupShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltGroupShearCapacity, m_loads.Rup, (int)IFCs.BearingCapacityShear, m_location);
        }

        /// <summary>
        /// The three plate-side checks (plain shear, block shear, bearing) use HalfRup, half of the
        /// end shear, as their demand.
        /// </summary>
        protected RCapacity ReportEndPlatePlainShearCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlatePlainShearCapacity, m_loads.HalfRup, (int)IFCs.EndPlatePlainShear, m_location);
        }

        protected RCapacity ReportEndPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateBlockShearCapacity, m_loads.HalfRup, (int)IFCs.EndPlateStrengthCheckForBlockShear, m_location);
        }

        protected RCapacity ReportEndPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateBearingCapacity, m_loads.HalfRup, (int)IFCs.EndPlateStrengthCheckForBearing, m_location);
        }

        protected RCapacity ReportSupportingMemberWebShearCapacity()
        {
            // The demand is GetLocalRupForce. It includes the opposite beam's shear when an
            // opposite web connection applies, and it is then halved.
            return m_designer.ReportCapacity(GetSupportingMemberWebShearCapacity, GetLocalRupForce, (int)IFCs.SupportingMemberWebCapacityForShear, m_location);
        }

        protected RCapacity ReportSupportingMemberWebBearingCapacity()
        {
            // Bearing on the support web is compared against the halved local shear divided by the
            // number of bolt rows.
            return m_designer.ReportCapacity(GetSupportingMemberWebBearingCapacity, GetRupForcePerBolt, (int)IFCs.SupportingMemberWebBearingCapacity, m_location);
        }

        protected RCapacity ReportEndPlateTensionCapacity()
        {
            // Every tension and tying check uses GetAxialForce. That is the tie force when
            // structural integrity is considered, and the axial load otherwise.
            return m_designer.ReportCapacity(GetEndPlateTensionCapacity, GetAxialForce, (int)IFCs.EndPlateStrengthCheckForTensionStructuralIntegrity, m_location);
        }

        protected RCapacity ReportBeamWebTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebTensionCapacity, GetAxialForce, (int)IFCs.BeamWebCapacityForTyingBearingAndTension, m_location);
        }

        protected RCapacity ReportBoltsTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsTensionCapacity, GetAxialForce, (int)IFCs.BoltsTensionCapacity, m_location);
        }

        protected RCapacity ReportWeldTensionCapacity()
        {
            return m_designer.ReportCapacity(GetWeldTensionCapacity, GetAxialForce, (int)IFCs.WeldTensionCapacity, m_location);
        }

        protected RCapacity ReportColumnWebTyingCapacity()
        {
            return m_designer.ReportCapacity(GetColumnWebTyingCapacity, GetAxialForce, (int)IFCs.ColumnWebOrFlangeTyingCapacityForBolts, m_location);
        }

        protected RCapacity ReportColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetColumnWallTyingCapacity, GetAxialForce, (int)IFCs.ColumnWallTyingCapacity, m_location);
        }

        protected RCapacity ReportBeamLateralTorsionalBucklingResistance()
        {
            // The lateral torsional buckling resistance is compared against the maximum moment
            // Mmax from the loads.
            return m_designer.ReportCapacity(GetBeamLateralTorsionalBucklingResistance, m_loads.Mmax, (int)IFCs.LateralTorsionalBucklingResistanceDunb, m_location);
        }

        /// <summary>
        /// The plate length is the row pitches plus one end distance at each end. Example: 3 rows,
        /// SpaV 70, LeV 40 gives 2*70 + 2*40 = 220.
        /// </summary>
        private double GetCalculatedEndPlateLength(int Rows)
        {
            return (Rows - 1) * m_boltsInfo.SpaV + 2 * m_plateInfo.LeV;
        }

        private double GetEndPlateLength()
        {
            return GetCalculatedEndPlateLength(m_boltRows);
        }

        private bool GetHasOppositeConnectionOnWeb()
        {
            // Column flange joints never count an opposite connection on the web, whatever the
            // parameter says.
            return m_supportInfo.JointType != JointType.BeamToColumnFlange &&
                   m_designParameters.HasOppositeConnectionOnWeb;
        }

        private bool OppositeConnectionApplies()
        {
            // Also excludes HSS supports. This flag feeds both the local shear and the support web
            // shear area calculations.
            return GetHasOppositeConnectionOnWeb() && !m_supportInfo.IsHSS;
        }

        private bool IsBeamLateralTorsionalBucklingApplicable()
        {
            // Buckling of the coped length is checked only for a single-notched beam without the
            // HasCLTRestraint flag. Both the geometry ratio checks and the capacity report use
            // this test.
            return m_beamInfo.HasSingleNotch && !m_designParameters.HasCLTRestraint;
        }

        private double GetMinimumSupportBoltEdgeDistance()
        {
            return m_designCode.GetMinimumBoltEdgeEndDistance(m_boltsInfo.Bolt, m_designParameters.ShearedEdges);
        }

        private double GetAvailableBeamWebHeight()
        {
            // Unlike CheckPlateLength, this limit also takes the plate's distance from the beam
            // top, KTop and the connection position. The two limits can therefore differ.
            return m_designCode.GetMaximumConnectorLengthOnBeam(m_beamInfo.Depth,
                m_plateInfo.DistanceBeamTopEdge,
                m_beamInfo.KTop,
                m_beamInfo.TopCopeDepth,
                m_beamInfo.BottomCopeDepth,
                m_plateInfo.ConnectionPosition);
        }

        private int GetMaximumNumberRows()
        {
            // Example: available height 400, LeV 40, SpaV 70 gives (400-80)/70 + 1 = 5.57,
            // truncated to 5 rows.
            int maxRows = MathEx.Trunc((GetAvailableBeamWebHeight() - 2 * m_plateInfo.LeV) / m_boltsInfo.SpaV + 1);
            // If the row count from the web height still gives a plate longer than the
            // CheckPlateLength maximum, one row is removed. The row count is reduced only once.
            if (MathEx.IsGreaterThan(GetCalculatedEndPlateLength(maxRows), CheckPlateLength().MaxValue.Value))
            {
                maxRows--;
            }
            // The result never goes below 2, matching the minimum in CheckMinumumSupportBoltRows,
            // even when the geometry fits fewer rows.
            return Math.Max(2, maxRows);
        }

        private double GetBeamDesignStrength()
        {
            // The design strength depends on the yield strength and on the thickest element of the
            // beam section.
            return m_designCode.GetDesignStrength(m_beamInfo.MaterialFy, m_beamInfo.ThickestElement);
        }

        /// <summary>
        /// Only beam-to-girder joints have a top edge on the support. Other joints return INFINITE,
        /// so the edge distance never governs the support web shear area.
        /// </summary>
        private double GetSupportTopBoltEdgeDistance()
        {
            if (m_supportInfo.JointType != JointType.BeamToGirder)
            {
                return MathEx.INFINITE;
            }

            switch (m_plateInfo.BeamAlignment)
            {
                case GirderBeamAlignment.Centered:
                    // Example: beam depth 400 and plate length 220 leave (400-220)/2 = 90 above
                    // the plate; adding LeV 40 gives 130.
                    return (m_beamInfo.Depth - GetEndPlateLength()) / 2 + m_plateInfo.LeV;
                case GirderBeamAlignment.Top:
                    // With top alignment, the top bolt sits LeV below the plate top plus the top
                    // cope depth.
                    return m_plateInfo.LeV + m_beamInfo.TopCopeDepth;
                case GirderBeamAlignment.Custom:
                    return m_plateInfo.DistTopGirder + m_plateInfo.LeV;
            }

            // Any other alignment value falls through to INFINITE, the same as a non-girder joint.
            return MathEx.INFINITE;
        }

        private double GetSupportBottomBoltEdgeDistance()
        {
            if (m_supportInfo.JointType != JointType.BeamToGirder)
            {
                return MathEx.INFINITE;
            }

            // The bottom distance is the support depth left below the bottom bolt. It inherits
            // INFINITE handling only through the joint-type guard above.
            return m_supportInfo.Depth - GetSupportTopBoltEdgeDistance() - (m_boltRows - 1) * m_boltsInfo.SpaV;
        }

        /// <summary>
        /// The ratio grows with the clear gap Ap between the weld and the hole, relative to an
        /// effective width of half the hole plus twice the plate thickness. Example: SpaH 90, web
        /// 8, weld 6, hole 22 gives Ap = (90-8-12-22)/4 = 12. With thickness 10 the width is 11+20
        /// = 31, so the ratio is 43/31, about 1.39.
        /// </summary>
        private double GetPryingRatio()
        {
            // The hole size comes from the support's hole type and slot direction, not the
            // plate's.
            double holeDiameter = m_designCode.GetHoleDimension(m_boltsInfo.Bolt, m_supportInfo.HoleType, true, m_supportInfo.SlotDirection);
            double Ap = (m_boltsInfo.SpaH - m_beamInfo.WebThickness - 2 * m_weldSize - holeDiameter) / 4;
            double plottedWidth = holeDiameter / 2 + 2 * m_plateThickness;
            return (plottedWidth + Ap) / plottedWidth;
        }

        private double GetSupportHoleDiameter()
        {
            // For HSS supports the net shear area uses the bare bolt diameter instead of a code
            // hole dimension.
            if (m_supportInfo.IsHSS)
            {
                return m_boltsInfo.Bolt.Diameter;
            }
            return m_designCode.GetHoleDimension(m_boltsInfo.Bolt, m_supportInfo.HoleType, true, m_supportInfo.SlotDirection);
        }

        /// <summary>
        /// Each Check* method builds a constraint of actual value, lower bound and upper bound,
        /// with null where there is no bound. On the plate, the spacing limit comes from the
        /// plate's hole type and thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateSupportVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(m_boltsInfo.SpaV, m_designCode.GetMinimumBoltSpacing(m_boltsInfo.Bolt, m_plateInfo.HoleType, true, m_plateInfo.SlotDirection), m_designCode.GetMaximunBoltSpacing(m_plateThickness, m_designParameters.IsCorrosionExposed));
        }

        private SmallDimensionCheckConstrains CheckPlateSupportVerticalEdgeDistance()
        {
            // The minimum edge distance depends only on the bolt and on whether the edges are
            // sheared. The plate's horizontal check below computes the same minimum inline.
            return new SmallDimensionCheckConstrains(m_plateInfo.LeV, GetMinimumSupportBoltEdgeDistance(), m_designCode.GetMaximumBoltEdgeEndDistance(m_plateThickness, m_plateInfo.MaterialFy, m_designParameters.IsCorrosionExposed));
        }

        private SmallDimensionCheckConstrains CheckPlateSupportHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeH, m_designCode.GetMinimumBoltEdgeEndDistance(m_boltsInfo.Bolt, m_designParameters.ShearedEdges), m_designCode.GetMaximumBoltEdgeEndDistance(m_plateThickness, m_plateInfo.MaterialFy, m_designParameters.IsCorrosionExposed));
        }

        private SmallDimensionCheckConstrains CheckSupportVerticalBoltSpacing()
        {
            // The support version takes the minimum spacing from the support's hole type and the
            // maximum from the support's connected thickness.
            return new SmallDimensionCheckConstrains(m_boltsInfo.SpaV, m_designCode.GetMinimumBoltSpacing(m_boltsInfo.Bolt, m_supportInfo.HoleType, true, m_supportInfo.SlotDirection), m_designCode.GetMaximunBoltSpacing(m_supportInfo.ConnectedThickness, m_designParameters.IsCorrosionExposed));
        }

        private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
        {
            // The minimum gauge between the bolt lines depends on whether the support is HSS and
            // on its connected width.
            return new SmallDimensionCheckConstrains(m_boltsInfo.SpaH, m_designCode.GetMinimumBoltDistanceFlexibleEndPlate(m_supportInfo.IsHSS, m_supportInfo.ConnectedWidth), m_designCode.GetMaximumDistanceBetweenBoltCrossCenters());
        }

        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            // This check is reported only for beam-to-column-flange joints, as
            // ReportGeometrySupportSide shows.
            return new SmallDimensionCheckConstrains(m_supportInfo.LeH, GetMinimumSupportBoltEdgeDistance(), m_designCode.GetMaximumBoltEdgeEndDistance(m_supportInfo.ConnectedThickness, m_supportInfo.MaterialFy, m_designParameters.IsCorrosionExposed));
        }

        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            // The upper bound uses the beam depth, K and both cope depths. GetMaximumNumberRows
            // reuses this bound through CheckPlateLength().MaxValue.
            return new SmallDimensionCheckConstrains(GetEndPlateLength(), m_designCode.GetMinimumConnectorLengthOnBeam(m_beamInfo.Depth), m_designCode.GetMaximumConnectorLengthOnBeam(m_beamInfo.Depth, m_beamInfo.K, m_beamInfo.TopCopeDepth, m_beamInfo.BottomCopeDepth));
        }

        private SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
        {
            // The minimum is null (unchecked) except for girder joints. The maximum notch depth is
            // tighter or looser depending on whether the beam is double-notched.
            return new SmallDimensionCheckConstrains(m_beamInfo.TopCopeDepth, GetMinimumTopCopeDepth(), m_designCode.GetMaximumNotchDepth(m_beamInfo.Depth, m_beamInfo.HasDoubleNotch));
        }

        private SmallDimensionCheckConstrains CheckBeamTopCopeLength()
        {
            // Cope lengths have only an upper bound, which comes from the beam's yield strength,
            // depth and web thickness.
            return new SmallDimensionCheckConstrains(m_beamInfo.TopCopeLength, null, m_designCode.GetMaximumNotchLength(m_beamInfo.MaterialFy, m_beamInfo.Depth, m_beamInfo.WebThickness));
        }

        private SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_beamInfo.BottomCopeDepth, GetMinimumBottomCopeDepth(), m_designCode.GetMaximumNotchDepth(m_beamInfo.Depth, m_beamInfo.HasDoubleNotch));
        }

        private SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
        {
            return new SmallDimensionCheckConstrains(m_beamInfo.BottomCopeLength, null, m_designCode.GetMaximumNotchLength(m_beamInfo.MaterialFy, m_beamInfo.Depth, m_beamInfo.WebThickness));
        }

        private double BeamSingleCopeLength()
        {
            // For a beam with a single cope, the larger of the top and bottom lengths is taken as
            // that cope's length. The span ratio check and the buckling resistance use it.
            return MathEx.Max(new[] { m_beamInfo.TopCopeLength, m_beamInfo.BottomCopeLength });
        }

        private double BeamSingleCopeDepth()
        {
            return MathEx.Max(new[] { m_beamInfo.TopCopeDepth, m_beamInfo.BottomCopeDepth });
        }

        private SmallDimensionCheckConstrains CheckCopeLengthToSpanLength()
        {
            // The ratio of cope length to span uses MemberLength1 as the span and has only an
            // upper limit.
            return new SmallDimensionCheckConstrains(m_designCode.GetCopeLengthToSpanLengthRatio(BeamSingleCopeLength(), m_designParameters.MemberLength1), null, m_designCode.GetCopeLengthToSpanLengthLimit());
        }

        private SmallDimensionCheckConstrains CheckCopeDepthToBeamDepth()
        {
            // The ratio of cope depth to beam depth uses the larger of the two cope depths and has
            // only an upper limit.
            return new SmallDimensionCheckConstrains(m_designCode.GetCopeDepthToBeamDepthRatio(BeamSingleCopeDepth(), m_beamInfo.Depth), null, m_designCode.GetCopeDepthToBeamDepthLimit());
        }

        /// <summary>
        /// Enforces at least 2 rows. The upper limit on rows comes from the predicate given to the
        /// optimizer, not from this check.
        /// </summary>
        private IntegerCheckConstrains CheckMinumumSupportBoltRows()
        {
            return new IntegerCheckConstrains(m_boltRows, 2, null);
        }

        private double GetMinimumCopeDepth()
        {
            // The base minimum cope depth combines the beam flange thickness and the beam's K
            // minus flange thickness with the same pair of values for the support.
            return m_designCode.GetMinimumNotchDepth(m_beamInfo.FlangeThickness, m_beamInfo.K - m_beamInfo.FlangeThickness, m_supportInfo.ConnectedThickness, m_supportInfo.K - m_supportInfo.ConnectedThickness);
        }

        /// <summary>
        /// Returns null for non-girder joints, so the top cope depth minimum is skipped there.
        /// </summary>
        private double? GetMinimumTopCopeDepth()
        {
            if (m_supportInfo.JointType != JointType.BeamToGirder)
            {
                return null;
            }

            double minCopeDepth = GetMinimumCopeDepth();

            if (m_supportInfo.JointType == JointType.BeamToGirder)
            {
                switch (m_plateInfo.BeamAlignment)
                {
                    case GirderBeamAlignment.Centered:
                        // Example: beam depth 500 centred on a support of depth 400 adds
                        // (500-400)/2 = 50 to the base minimum.
                        if (MathEx.IsGreaterThan(m_beamInfo.Depth, m_supportInfo.Depth))
                        {
                            minCopeDepth += Math.Abs((m_beamInfo.Depth - m_supportInfo.Depth) / 2.0);
                        }
                        break;
                        
                    case GirderBeamAlignment.Custom:
                        // Adds the custom offset only when it is negative, which lowers the
                        // minimum. Top alignment adds nothing.
                        minCopeDepth += Math.Min(0, m_plateInfo.DistTopGirder);
                        break;
                }
            }

            return minCopeDepth;
        }

        private double? GetMinimumBottomCopeDepth()
        {
            if (m_supportInfo.JointType != JointType.BeamToGirder)
            {
                return null;
            }

            // A support deeper than the beam with top alignment needs no bottom cope. The Top case
            // below is therefore reached only when the beam is at least as deep as the support.
            if (MathEx.IsGreaterThan(m_supportInfo.Depth, m_beamInfo.Depth) && m_plateInfo.BeamAlignment == GirderBeamAlignment.Top)
            {
                return 0;
            }

            double bottomCopeDepth = 0;
            
            switch (m_plateInfo.BeamAlignment)
            {
                case GirderBeamAlignment.Top:
                    // An HSS support throws in this branch, because the bottom cope calculation
                    // uses the support's K.
                    if (m_supportInfo.IsHSS)
                    {
                        throw new InvalidOperationException("Support should have an I shaped section");
                    }
                    if (MathEx.IsGreaterThan(m_beamInfo.Depth, m_supportInfo.Depth - m_supportInfo.K - m_supportInfo.K))
                    {
                        // Example: beam 400, support 400, K 30. The test 400 > 400-60 holds, so
                        // the cope is 400 - (400-30) = 30.
                        bottomCopeDepth = m_beamInfo.Depth - (m_supportInfo.Depth - m_supportInfo.K);
                    }
                    break;
                    
                case GirderBeamAlignment.Centered:
                    if (MathEx.IsGreaterThan(m_beamInfo.Depth, m_supportInfo.Depth))
                    {
                        if (m_supportInfo.IsHSS)
                        {
                            throw new InvalidOperationException("Support should have an I shaped section");
                        }
                        // Example: beam 500, support 400, K 30 gives (500 - 340)/2 = 80.
                        bottomCopeDepth = (m_beamInfo.Depth - (m_supportInfo.Depth - m_supportInfo.K - m_supportInfo.K)) / 2.0;
                    }
                    break;
                    
                case GirderBeamAlignment.Custom:
                    // As for the top cope, only a negative custom offset changes the bottom
                    // minimum, starting from 0.
                    bottomCopeDepth += Math.Min(0, m_plateInfo.DistTopGirder);
                    break;
            }

            return bottomCopeDepth;
        }

        /// <summary>
        /// Yield and ultimate strength are taken together from one material, chosen by the lower
        /// yield strength; the lower ultimate strength is not chosen separately. On a tie in yield
        /// strength the plate's values are kept.
        /// </summary>
        private void CalculateWeakerMaterialBetweenPlateAndBeam()
        {
            m_weakerMaterialFy = m_plateInfo.MaterialFy;
            m_weakerMaterialFu = m_plateInfo.MaterialFu;

            if (m_weakerMaterialFy > m_beamInfo.MaterialFy)
            {
                m_weakerMaterialFy = m_beamInfo.MaterialFy;
                m_weakerMaterialFu = m_beamInfo.MaterialFu;
            }
        }

        /// <summary>
        /// Registers a thickness optimization over every check that reads m_plateThickness. The end
        /// plate tension check is added only when structural integrity is considered.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            var optimizableInfo = new CapacityInfo();

            optimizableInfo.Reset();
            optimizableInfo.AddCapacity(ReportBoltGroupShearCapacity);
            optimizableInfo.AddCapacity(ReportEndPlatePlainShearCapacity);
            optimizableInfo.AddCapacity(ReportEndPlateBlockShearCapacity);
            optimizableInfo.AddCapacity(ReportEndPlateBearingCapacity);
            if (m_designParameters.ConsiderStructuralIntegrity)
            {
                optimizableInfo.AddCapacity(ReportEndPlateTensionCapacity);
            }

            // The optimizer reads and writes m_plateThickness through these lambdas, so each trial
            // value is seen by every capacity method.
            m_optimizer.OptimizePlateThickness(null, () => m_plateThickness, value => m_plateThickness = value, optimizableInfo);
        }

        /// <summary>
        /// The row count is optimized against plate bearing and support web shear, the 2-row
        /// minimum and the plate length limits.
        /// </summary>
        private void OptimizeEndPlateSupportBoltsNumber()
        {
            var optimizableInfo = new CapacityInfo();

            optimizableInfo.Reset();
            optimizableInfo.AddCapacity(ReportEndPlateBearingCapacity);
            optimizableInfo.AddCapacity(ReportSupportingMemberWebShearCapacity);
            optimizableInfo.AddCheckInteger(CheckMinumumSupportBoltRows);
            optimizableInfo.AddCheck(CheckPlateLength);

            // The feasibility predicate rejects any row count above GetMaximumNumberRows. That
            // maximum is evaluated with the current spacing and edge distance.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, value => m_boltRows = value,
                                        () => m_boltRows <= GetMaximumNumberRows(), optimizableInfo);
        }

        /// <summary>
        /// The weld size is optimized for the fillet weld check. The end plate tension check, which
        /// also reads m_weldSize, is added only when the loads have a nonzero axial tension or
        /// compression.
        /// </summary>
        private void OptimizeEndPlateBeamWeldSize()
        {
            var optimizableInfo = new CapacityInfo();

            optimizableInfo.Reset();
            optimizableInfo.AddCapacity(ReportFilletWeldsCapacity);
            if (!MathEx.IsZero(m_loads.MaxAxialTension()) || !MathEx.IsZero(m_loads.MaxAxialCompression()))
            {
                optimizableInfo.AddCapacity(ReportEndPlateTensionCapacity);
            }

            // Every size passes the feasibility predicate. Candidate sizes come only from the
            // design code's allowed weld size list.
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => m_weldSize = value,
                                         () => true, optimizableInfo, m_designCode.GetAllowedBSWeldSizes());
        }

        /// <summary>
        /// Each report paragraph wraps its checks between ReportBegin and ReportEnd. The
        /// try/finally closes the paragraph even if a check throws, so the nesting of later
        /// paragraphs stays consistent.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckPlateLength, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private string GetGeometryConnectorBeamSide()
        {
            return LanguageReport.EndPlateBeamSide;
        }
        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlateSupportSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckPlateSupportVerticalBoltSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckPlateSupportVerticalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckPlateSupportHorizontalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                // All four cope checks are reported when either notch exists, so an un-notched
                // side is reported with zero values.
                if (m_beamInfo.HasBottomNotch || m_beamInfo.HasTopNotch)
                {
                    m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTopCopeDepth, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTopCopeLength, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBottomCopeDepth, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBottomCopeLength, DataType.Length);
                }
                // The two ratio checks use the same condition as the buckling capacity report in
                // ReportBeamSideCapacities.
                if (IsBeamLateralTorsionalBucklingApplicable())
                {
                    m_designer.ReportCheck(LanguageReport.CopeLengthToSpanLengthRatio, CheckCopeLengthToSpanLength, DataType.None);
                    m_designer.ReportCheck(LanguageReport.CopeDepthToBeamDepthRatio, CheckCopeDepthToBeamDepth, DataType.None);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckSupportVerticalBoltSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing, DataType.Length);
                // Horizontal edge distance on the support is reported only for column flange
                // joints. The other joint types report only the two spacing checks.
                if (m_supportInfo.JointType == JointType.BeamToColumnFlange)
                {
                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance, DataType.Length);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlateBeamSide);
            try
            {
                ReportFilletWeldsCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The web shear check is always reported. The notch interaction check needs a top or
        /// bottom notch, and the buckling check needs IsBeamLateralTorsionalBucklingApplicable.
        /// </summary>
        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                ReportBeamWebShearCapacityAtTheEndPlate();
                if (m_beamInfo.HasBottomNotch || m_beamInfo.HasTopNotch)
                {
                    ReportShearBendingInteractionAtTheNotch();
                }
                if (IsBeamLateralTorsionalBucklingApplicable())
                {
                    ReportBeamLateralTorsionalBucklingResistance();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the four plate and bolt checks in the same order as their capacity functions in
        /// the Calculations region.
        /// </summary>
        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlateSupportSide);
            try
            {
                ReportBoltGroupShearCapacity();
                ReportEndPlatePlainShearCapacity();
                ReportEndPlateBlockShearCapacity();
                ReportEndPlateBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                ReportSupportingMemberWebShearCapacity();
                ReportSupportingMemberWebBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityConnector()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateSide);
            try
            {
                ReportEndPlateTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityBeamSide);
            try
            {
                ReportBeamWebTensionCapacity();
                ReportWeldTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Bolt tension is always reported. The column web tying check applies only to non-HSS
        /// beam-to-column-web joints, and the wall tying check only to HSS supports. Other joint
        /// types get the bolt check alone.
        /// </summary>
        private void ReportStructuralIntegritySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegritySupportSide);
            try
            {
                ReportBoltsTensionCapacity();
                if (!m_supportInfo.IsHSS && m_supportInfo.JointType == JointType.BeamToColumnWeb)
                {
                    ReportColumnWebTyingCapacity();
                }
                if (m_supportInfo.IsHSS)
                {
                    ReportColumnWallTyingCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #region Calculations
        /// <summary>
        /// The lever arm is the plate thickness plus the top cope length, even when only the bottom
        /// is notched. Example: Rup 100, thickness 10, top cope length 110 gives 100 * 120 = 12000.
        /// </summary>
        protected double GetMomentAtNotchSection()
        {
            return m_loads.Rup() * (m_plateThickness + m_beamInfo.TopCopeLength);
        }

        /// <summary>
        /// Example: Rup 120 and RupLeft 80 with an opposite connection gives (120+80)/2 = 100;
        /// without one it gives 60. The total is halved in both cases.
        /// </summary>
        protected double GetLocalRupForce()
        {
            double rupForce = m_loads.Rup();
            if (OppositeConnectionApplies())
            {
                rupForce += m_loads.RupLeft();
            }
            return rupForce / 2.0;
        }

        /// <summary>
        /// Divides by rows, not by total bolts. Example: local force 100 over 4 rows gives 25.
        /// </summary>
        protected double GetRupForcePerBolt()
        {
            return GetLocalRupForce() / m_boltRows;
        }

        /// <summary>
        /// Which force is returned depends on ConsiderStructuralIntegrity. With it off, the tension
        /// checks still report against the plain axial load.
        /// </summary>
        protected double GetAxialForce()
        {
            if (m_designParameters.ConsiderStructuralIntegrity)
            {
                return m_loads.TieForce();
            }
            return m_loads.Axial();
        }

        /// <summary>
        /// The effective weld length is the full end plate length, and the weaker material of plate
        /// and beam is passed alongside the weld strength m_weldFexx.
        /// </summary>
        protected double? GetFilletWeldsCapacity()
        {
            return m_designCode.WeldFilletCapacityForEffectiveWeldLength(GetEndPlateLength(),
                                                                       m_weldSize, m_weldFexx,
                                                                       m_weakerMaterialFy,
                                                                       m_weakerMaterialFu);
        }

        protected double? GetBeamWebShearCapacityAtTheEndPlate()
        {
            return m_designCode.GetBeamWebShearCapacityAtConnector(GetEndPlateLength(), m_beamInfo.WebThickness,
                                                                 GetBeamDesignStrength());
        }

        /// <summary>
        /// A double-notched beam uses the double-notch formula with both cope depths. Any other
        /// notched beam uses the single-notch formula, which also takes SectionIInfo.
        /// </summary>
        protected double? GetShearBendingInteractionAtTheNotch()
        {
            if (m_beamInfo.HasDoubleNotch)
            {
                return m_designCode.GetMcnForDoubleNotchedBeam(m_beamInfo.Depth, m_beamInfo.FlangeThickness,
                                                           m_beamInfo.WebThickness,
                                                           m_beamInfo.MaterialFy, m_beamInfo.ThickestElement,
                                                           m_loads.Rup(),
                                                           m_beamInfo.TopCopeDepth, m_beamInfo.BottomCopeDepth);
            }

            return m_designCode.GetMcnForSingleNotchedBeam(m_beamInfo.Depth,
                m_beamInfo.FlangeThickness, m_beamInfo.MaterialFy,
                m_beamInfo.ThickestElement, m_beamInfo.SectionIInfo,
                m_loads.Rup(), m_beamInfo.TopCopeDepth,
                m_beamInfo.BottomCopeDepth);
        }

        /// <summary>
        /// The bolt group capacity depends on plate thickness and material as well as on the bolt.
        /// This is why it is among the checks registered for thickness optimization.
        /// </summary>
        protected double? GetBoltGroupShearCapacity()
        {
            return m_designCode.GetBoltGroupCapacityUnderConcentricLoad(m_boltsInfo.Bolt, m_plateInfo.LeV, m_boltRows,
                                                                      m_plateInfo.HoleType, m_plateInfo.MaterialFy,
                                                                      m_plateInfo.MaterialFu, m_plateThickness);
        }

        protected double? GetEndPlatePlainShearCapacity()
        {
            return m_designCode.GetPlainShearCapacity(m_boltsInfo.Bolt, m_boltsInfo.SpaV, m_plateInfo.LeV, m_boltRows,
                                                    m_plateInfo.HoleType, m_plateInfo.SlotDirection, m_plateThickness,
                                                    m_plateInfo.MaterialFy, m_plateInfo.MaterialFu);
        }

        protected double? GetEndPlateBlockShearCapacity()
        {
            return m_designCode.GetEndPlateBlockShear(m_boltsInfo.Bolt, m_plateInfo.HoleType,
                                                    m_plateInfo.SlotDirection, m_plateInfo.LeV, m_plateInfo.LeH,
                                                    m_boltsInfo.SpaV, m_boltRows, m_plateInfo.MaterialFy,
                                                    m_plateInfo.MaterialFu, m_plateThickness, 0.5);
        }

        protected double? GetEndPlateBearingCapacity()
        {
            // The flag argument is true only for a single bolt row. With the 2-row minimum
            // enforced, it is false after optimization.
            return m_designCode.FEPBearingCapacity(
                m_plateInfo.HoleType, m_boltsInfo.Bolt.Diameter, m_plateInfo.MaterialFy, m_plateInfo.MaterialFu,
                m_boltRows == 1, m_plateThickness, m_plateInfo.LeV, m_boltRows);
        }

        /// <summary>
        /// The gross shear area depends on the bolt rows, the spacing and the girder edge
        /// distances. Non-girder joints pass INFINITE for those distances.
        /// </summary>
        protected double? GetSupportingMemberWebShearCapacity()
        {
            double shearArea = m_designCode.GetSupportingWebShearArea(m_boltsInfo.Bolt.Diameter, m_boltRows,
                                                                    m_boltsInfo.SpaH, m_boltsInfo.SpaV,
                                                                    m_supportInfo.ConnectedThickness,
                                                                    GetSupportTopBoltEdgeDistance(),
                                                                    GetSupportBottomBoltEdgeDistance(),
                                                                    OppositeConnectionApplies(), m_supportInfo.JointType == JointType.BeamToGirder);
            // The net area deducts holes of GetSupportHoleDiameter size from the gross area. It
            // also uses the opposite-connection flag, as the gross area calculation does.
            double shearAreaNet = m_designCode.GetSupportingWebNetShearArea(GetSupportHoleDiameter(),
                                                                          m_supportInfo.ConnectedThickness, shearArea,
                                                                          m_boltRows, OppositeConnectionApplies());
            double supportingDesignStrength = m_designCode.GetDesignStrength(m_supportInfo.MaterialFy,
                                                                           m_supportInfo.ThickestElement);

            // This overload of GetPlainShearCapacity takes the support's materials, its design
            // strength and the two areas, not the bolt layout.
            return m_designCode.GetPlainShearCapacity(m_supportInfo.MaterialFy, m_supportInfo.MaterialFu,
                                                    supportingDesignStrength, shearArea, shearAreaNet,
                                                    m_supportInfo.ConnectedThickness);
        }

        protected double? GetSupportingMemberWebBearingCapacity()
        {
            return m_designCode.GetSupportingWebBearingCapacity(m_boltsInfo.Bolt.Diameter, m_supportInfo.HoleType,
                                                              m_supportInfo.ConnectedThickness,
                                                              m_supportInfo.MaterialFy, m_supportInfo.MaterialFu);
        }

        protected double? GetEndPlateTensionCapacity()
        {
            return m_designCode.GetPlateTyingCapacity(m_boltsInfo.Bolt, m_plateInfo.HoleType, m_plateInfo.SlotDirection,
                                                    m_boltsInfo.SpaH, m_boltsInfo.SpaV, m_plateInfo.LeV, m_plateInfo.LeH,
                                                    m_boltRows, m_plateThickness, m_plateInfo.MaterialFu,
                                                    m_beamInfo.WebThickness, m_weldSize);
        }

        protected double? GetBeamWebTensionCapacity()
        {
            return m_designCode.GetBeamWebTensionCapacity(m_beamInfo.MaterialFy, m_beamInfo.ThickestElement,
                                                        m_beamInfo.WebThickness, m_boltsInfo.Bolt.Diameter,
                                                        m_boltsInfo.Bolt.IsPreStressed, m_plateInfo.HoleType,
                                                        m_plateInfo.SlotDirection, m_boltsInfo.SpaH, m_boltsInfo.SpaV,
                                                        m_plateInfo.LeV, m_boltRows, m_weldSize);
        }

        /// <summary>
        /// HSS supports use a flow-drill bolt capacity in the wall, scaled for extreme prying by
        /// row count. Other supports reduce the bolt tension strength by GetPryingRatio before the
        /// extreme prying step.
        /// </summary>
        protected double? GetBoltsTensionCapacity()
        {
            double boltCapacity;

            if (m_supportInfo.IsHSS)
            {
                boltCapacity = m_designCode.GetFlowDrillBoltTensionCapacity(m_boltsInfo.Bolt.Diameter,
                                                                          m_supportInfo.ConnectedThickness,
                                                                          m_supportInfo.MaterialFy);
                return m_designCode.FlowDrillBoltTensionCapacityForExtremePrying(m_boltRows, boltCapacity);
            }

            double reducedBoltCapacity = m_designCode.BoltReducedTensionStrengthDueToPrying(m_boltsInfo.Bolt,
                                                                                            GetPryingRatio());
            return m_designCode.BoltTensionCapacityForExtremPrying(m_boltRows,
                                                                 m_boltsInfo.Bolt.Diameter,
                                                                 m_boltsInfo.Bolt.PitchOfThread,
                                                                 reducedBoltCapacity);
        }

        /// <summary>
        /// The weld tension check uses the weaker plate or beam material, like the fillet shear
        /// check.
        /// </summary>
        protected double? GetWeldTensionCapacity()
        {
            return m_designCode.GetWeldTensionCapacity(m_boltsInfo.Bolt, m_plateInfo.HoleType,
                                                     m_plateInfo.SlotDirection, m_boltsInfo.SpaH, m_boltsInfo.SpaV,
                                                     m_plateInfo.LeV, m_boltRows,
                                                     m_weakerMaterialFy, m_weakerMaterialFu, m_weldSize,
                                                     m_weldFexx, m_beamInfo.WebThickness);
        }

        protected double? GetColumnWebTyingCapacity()
        {
            // The support's connected thickness is passed in two argument positions, along with
            // depth and K for the column web.
            return m_designCode.GetColumnWebTyingCapacity(m_boltsInfo.Bolt.Diameter, m_boltsInfo.Bolt.IsPreStressed,
                                                        m_supportInfo.HoleType, m_supportInfo.SlotDirection,
                                                        m_supportInfo.Depth, m_supportInfo.ConnectedThickness,
                                                        m_supportInfo.K, m_supportInfo.MaterialFu,
                                                        m_supportInfo.ConnectedThickness, m_boltsInfo.SpaH,
                                                        m_boltsInfo.SpaV, m_boltRows);
        }

        protected double? GetColumnWallTyingCapacity()
        {
            // Wall tying for an HSS support uses the wall thickness, the connected width and the
            // bolt grid.
            return m_designCode.GetRHSWallTyingCapacity(m_supportInfo.ConnectedThickness,
                                                      m_supportInfo.ConnectedWidth,
                                                      m_supportInfo.MaterialFu, m_boltsInfo.Bolt.Diameter,
                                                      m_boltsInfo.SpaH, m_boltsInfo.SpaV, m_boltRows);
        }

        /// <summary>
        /// Copies the beam's section properties into a LateralTorsionalSectionInfo. The resistance
        /// uses MemberLength1 as the span, the single cope length, and the loads' Mlt and axial
        /// values.
        /// </summary>
        protected double? GetBeamLateralTorsionalBucklingResistance()
        {
            var lateralTorsionalInfo = new LateralTorsionalSectionInfo(m_beamInfo.SectionName,
                                                                       m_beamInfo.SectionShape,
                                                                       m_beamInfo.FlangeWidth,
                                                                       m_beamInfo.FlangeThickness,
                                                                       m_beamInfo.Depth, m_beamInfo.WebThickness,
                                                                       m_beamInfo.ThickestElement, m_beamInfo.T,
                                                                       m_beamInfo.Area, m_beamInfo.Ixx, m_beamInfo.Iyy,
                                                                       m_beamInfo.Sxx, m_beamInfo.Zxx);
            return m_designCode.SingleNotchedBeamLateralTorsionalBucklingResistance(lateralTorsionalInfo,
                                                                               m_beamInfo.MaterialFy,
                                                                               m_beamInfo.MaterialE,
                                                                               m_designParameters.MemberLength1,
                                                                               BeamSingleCopeLength(), m_loads.Mlt(),
                                                                               m_loads.Axial());
        }
        #endregion

        #endregion

        #region Public

        /// <summary>
        /// Stores all inputs, seeds the three optimizable values from optimizableInfo, and then
        /// derives the weaker material. That last step needs both plate and beam info already
        /// assigned.
        /// </summary>
        public TFlexibleEndPlateDesignBS(SupportBeamDesignLoadsShearConnectionsBS loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TDesignCodeBS designCodeBS, DesignParametersBS designParameters,
            RGeometricLimits limits, GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod, int location,
            BoltDesignInfo boltsInfo, PlateDesignInfo plateInfo, double weldFexx,
            BeamDesignInfoFlexibleEndPlate beamInfo, SupportDesignInfoFlexibleEndPlate supportInfo,
            FlexibleEndPlateOptimizableInfo optimizableInfo)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_designCode = designCodeBS;
            m_limits = limits;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_location = location;
            m_boltsInfo = boltsInfo;
            m_plateInfo = plateInfo;
            m_weldFexx = weldFexx;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_boltRows = optimizableInfo.BoltRows;
            m_plateThickness = optimizableInfo.PlateThickness;
            m_weldSize = optimizableInfo.WeldSize;

            CalculateWeakerMaterialBetweenPlateAndBeam();
        }

        /// <summary>
        /// Registers the thickness, row and weld optimizations in this order, and Run then performs
        /// them. Each registered check reads the fields the other tasks change.
        /// </summary>
        public void Optimize()
        {
            OptimizeEndPlateThickness();
            OptimizeEndPlateSupportBoltsNumber();
            OptimizeEndPlateBeamWeldSize();

            m_optimizer.Run();
        }

        public void Report()
        {
            // The design code line and a blank line are written even when no loads are available.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);

            // Without loads, no checks, warnings or notes are reported.
            if (m_loads == null)
            {
                return;
            }

            // The template receives this object as its IDesignReport and draws its load table from
            // m_loads.DataTable.
            var template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// The report lists the end plate length first, then the plate's support-side spacings, the
        /// beam copes, and finally the support spacings.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Every structural integrity paragraph is written here whatever
        /// ConsiderStructuralIntegrity is set to. The demand then switches between tie force and
        /// axial load through GetAxialForce.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportSupportSideCapacities();
            ReportStructuralIntegrityConnector();
            ReportStructuralIntegrityBeamSide();
            ReportStructuralIntegritySupportSide();
        }

        void IDesignReport.CollectWarnings()
        {
            // The warnings builder receives the compatibility and fit delegates, the geometric
            // limits, the joint type and the support's connected width.
            var warnings = new SupportBeamWarnings(this, m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, 
                                m_limits, m_supportInfo.JointType, m_supportInfo.ConnectedWidth, m_designParameters);
            warnings.AddCompatibilityWarnings();
            warnings.AddConnectionSupportsMomentWarning();
            warnings.AddStructuralIntegrityWarning();
        }

        void IDesignReport.CollectNotes()
        { }

        #region Implementation of IDesignReport

        int IDesignReport.Location { get { return m_location; } }

        #endregion

        #region Implementation of IReportGeometryInformation

        /// <summary>
        /// Assigned from outside; nothing in this class reads or raises it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        /// <summary>
        /// These three properties return the current plate thickness, bolt row count and weld size.
        /// They hold optimized values only after Optimize has run.
        /// </summary>
        public double EndPlateThickness
        {
            get { return m_plateThickness; }
        }

        public int SupportBoltRows
        {
            get { return m_boltRows; }
        }

        public double BeamWeldSize
        {
            get { return m_weldSize; }
        }

        #endregion

        #endregion
    }
}
