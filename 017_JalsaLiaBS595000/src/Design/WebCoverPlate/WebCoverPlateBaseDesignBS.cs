/*
 * Checks and sizes a bolted web cover plate joint for one location under a BS 5950 design code. It
 * checks bolt spacings, edge distances and plate length on the plate and the beam web, and
 * compares plate, bolt and web capacities with demands taken from the axial load and the shear
 * Rup. The constructor copies the plate thickness, bolt rows and bolt columns into fields that
 * every capacity method reads through properties. The optimization methods give the optimizer
 * getters and setters for those fields, together with sets of capacity checks. The optimizer is
 * run only after all three have been set up. Every report section is opened with ReportBegin and
 * closed with ReportEnd in a finally block.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using JalsaLia.LanguageStrings;

namespace JalsaLia.BS5950_00.Design.WebCoverPlate
{
    /// <summary>
    /// class for Web Cover Plate design
    /// </summary>
    internal class WebCoverPlateBaseDesignBS : SteelFrameConnectionElements.Design.IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Passed to the design-code calls for plain shear, bending and the bolt and bearing
        /// resultants, which combine a single plate's value over this many plates; changing it
        /// changes all of those capacities together.
        /// </summary>
        private const Int32 NUMBER_OF_WEB_COVER_PLATES = 2;

        private readonly global::JalsaLia.BS5950_00.DesignCode.TDesignCodeBS m_designCode;
        private readonly global::JalsaLia.BS5950_00.Loads.MemberDesignLoadsShearConnectionsBS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly ConnectionDesignFramework.Joint.DesignParametersBS m_designParameters;

        /// <summary>
        /// Shared bolt data; InitializeOptimization writes its LongitudinalSpacing, and that
        /// spacing is read by the geometry checks, the row limits and the capacity methods.
        /// </summary>
        private BoltGroupDesignInfo m_bolts;
        private readonly WebPlateDesignInfo m_webPlate;
        private readonly MemberDesignInfo m_beamMember;

        private readonly WebCoverPlateOptimizableDesignInfo m_optimizableParametersDesignInfo;

        /// <summary>
        /// Passed with every capacity report, used in the beam-side paragraph title, and returned
        /// by the IDesignReport Location property.
        /// </summary>
        private readonly Int32 m_location;
        /// <summary>
        /// Only BeamSplice gives the beam-side capacity paragraph the Beam title; every other joint
        /// type gives Column.
        /// </summary>
        private readonly SteelFrameConnectionElements.JointType m_positionType;

        /// <summary>
        /// Working values seeded from the optimizable design info in the constructor and changed
        /// only through the optimizer setter lambdas; the capacity methods read them through
        /// PlateThickness, BoltsRows and BoltsColumns.
        /// </summary>
        private Double m_plateThickness;
        private Int32 m_boltsRows;
        private Int32 m_boltsColumns;

        #region Capacities
        /// <summary>
        /// Each Report method pairs a capacity delegate with a demand delegate, a message id and
        /// the location, and hands them to the designer; the same methods are registered as checks
        /// during optimization, so they serve both reporting and sizing.
        /// </summary>
        protected RCapacity ReportWebCoverPlateCapacityCompression()
        {
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityCompression, GetHalfAxialCompressionForce,
                (Int32)LanguageReportMessage.WebCoverPlateCapacityCompression, m_location);
        }

        protected RCapacity ReportWebCoverPlateCapacityShearDueToAxial()
        {
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityShearDueToAxial, GetHalfAxialCompressionForce,
               (Int32)LanguageReportMessage.WebCoverPlateCapacityShearDueToAxial, m_location);
        }

        protected RCapacity ReportWebCoverPlateCapacityBearing()
        {
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityBearing, GetHalfAxialCompressionForce,
               (Int32)LanguageReportMessage.Bearing, m_location);
        }

        protected RCapacity ReportBeamWebCapacityBearing()
        {
            // Unlike the cover plate checks, which use half the axial compression, the beam web
            // bearing is compared with the full axial compression force.
            return m_designer.ReportCapacity(GetBeamWebCapacityBearing, GetAxialCompressionForce,
               (Int32)LanguageReportMessage.BeamWebBearing, m_location);
        }

        protected RCapacity ReportWebCoverPlateCapacityPlainShear()
        {
            // The demand is the Rup method itself, passed as a delegate, so the shear is read when
            // the designer evaluates the check.
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityPlainShear, m_loads.Rup,
               (Int32)LanguageReportMessage.PlainShear, m_location);
        }

        protected RCapacity ReportWebCoverPlateCapacityBendingDueToShear()
        {
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityBendingDueToShear, GetMomentDueToShear,
               (Int32)LanguageReportMessage.BoltBendingDueToShear, m_location);
        }

        protected RCapacity ReportWebCoverPlateCapacityBoltShear()
        {
            // The bolt shear and bearing checks are all compared with the resultant load on a bolt
            // from direct shear plus the moment of the group eccentricity.
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityBoltShear, GetResultantBoltLoad,
               (Int32)LanguageReportMessage.BoltShear, m_location);
        }

        protected RCapacity ReportWebCoverPlateCapacityBoltBearing()
        {
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityBoltBearing, GetResultantBoltLoad,
               (Int32)LanguageReportMessage.WebCoverPlateCapacityBoltBearing, m_location);
        }

        protected RCapacity ReportBeamWebCapacityBoltBearing()
        {
            return m_designer.ReportCapacity(GetBeamWebCapacityBoltBearing, GetResultantBoltLoad,
               (Int32)LanguageReportMessage.BoltBearing, m_location);
        }

        protected RCapacity ReportWebCoverPlateCapacityConnectedPartBearing()
        {
            return m_designer.ReportCapacity(GetWebCoverPlateCapacityConnectedPartBearing, GetResultantBoltLoad,
               (Int32)LanguageReportMessage.ConnectedPartBearing, m_location);
        }

        protected RCapacity ReportBeamWebCapacityConnectedPartBearing()
        {
            return m_designer.ReportCapacity(GetBeamWebCapacityConnectedPartBearing, GetResultantBoltLoad,
               (Int32)LanguageReportMessage.BeamWebConnectedPartBearing, m_location);
        }
        #endregion Capacities

        #region Checks

        /// <summary>
        /// True for zero or one column; the resultant bolt load then skips the moment components
        /// about the group centre.
        /// </summary>
        private Boolean HasSingleLineOfBolts()
        {
            return (BoltsColumns < 2);
        }

        /// <summary>
        /// The design code derives this from the section depth, the plate's distance to the beam
        /// top edge and KTop, with both extra offsets set to zero; it is the upper limit on plate
        /// length and the basis for the maximum row count.
        /// </summary>
        private Double GetAvailableBeamWebHeight()
        {
            return m_designCode.GetMaximumConnectorLengthOnBeam(GetBeamSectionDepth(), m_webPlate.DistanceBeamTopEdge, m_beamMember.KTop, 0.0, 0.0, m_webPlate.ConnectionPosition);
        }

        /// <summary>
        /// Length is both end distances plus the gaps between rows, e.g. edges 40 and 40 with
        /// spacing 70 and 3 rows give 40 + 40 + 2 × 70 = 220.
        /// </summary>
        private Double GetCalculatedPlateLength(Int32 Rows)
        {
            return m_webPlate.VerticalBottomEdgeDistance + m_webPlate.VerticalTopEdgeDistance + (Rows - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Fits rows into the web effective length less two spacings, then adds one, with a floor
        /// of 1; e.g. depth 400 and spacing 70 give trunc(260 / 70) + 1 = 3 + 1 = 4.
        /// </summary>
        private Int32 GetMaximumBoltsRowsNumber()
        {
            Int32 optimumnrows = MathEx.Trunc((GetBeamWebEffectiveLength() - 2 * m_bolts.LongitudinalSpacing) / (m_bolts.LongitudinalSpacing)) + 1;
            return Math.Max(1, optimumnrows);
        }

        /// <summary>
        /// The minimum bolt spacing on the plate follows the plate hole type and slot direction;
        /// the web version below uses the beam's, and the larger of the two is used when
        /// optimization is initialized.
        /// </summary>
        private Double GetMinimumPlateBoltsSpacing()
        {
            return m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter, m_bolts.IsPreStressed, m_webPlate.HoleType,
                true, m_webPlate.SlotDirection);
        }

        private Double GetMinimumWebBoltsSpacing()
        {
            return m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter, m_bolts.IsPreStressed, m_beamMember.HoleType,
                true, m_beamMember.SlotDirection);
        }

        /// <summary>
        /// The web edge distance is measured as the bolt internal edge distance minus the member
        /// gap. The minimum depends on bolt diameter, preload and sheared edges; the maximum
        /// depends on web thickness, web yield strength and corrosion exposure.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWebTransvEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_bolts.InternalEdgeDistance - m_beamMember.Gap,
                m_designCode.GetMinimumBoltEdgeEndDistance(m_bolts.Diameter, m_bolts.IsPreStressed, m_designParameters.ShearedEdges),
                m_designCode.GetMaximumBoltEdgeEndDistance(m_beamMember.Tw, m_beamMember.Fyn, m_designParameters.IsCorrosionExposed));
        }

        private SmallDimensionCheckConstrains CheckWebLongBoltsSpacing()
        {
            // The minimum spacing here uses the beam web hole type. The maximum spacing is governed
            // by the web thickness.
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, GetMinimumWebBoltsSpacing(),
                m_designCode.GetMaximunBoltSpacing(m_beamMember.Tw, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// Transverse spacing on the web uses the same minimum and maximum as the longitudinal web
        /// spacing.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWebTransvBoltsSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, GetMinimumWebBoltsSpacing(),
                m_designCode.GetMaximunBoltSpacing(m_beamMember.Tw, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// Plate length must lie between the code minimum for this section depth and the available
        /// web height; GetMaximumNumberRows reads the MaxValue of this check as its length limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            return new SmallDimensionCheckConstrains(PlateLength, m_designCode.GetMinimumWebCoverPlateLength(
                GetBeamSectionDepth()), GetAvailableBeamWebHeight());
        }

        private SmallDimensionCheckConstrains CheckPlateLengthWithoutUserLength()
        {
            return null;
        }

        private SmallDimensionCheckConstrains CheckPlateLongitudinalBoltsSpacing()
        {
            // On the plate side the plate hole type sets the minimum spacing, and the plate
            // thickness sets the maximum spacing.
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, GetMinimumPlateBoltsSpacing(),
                m_designCode.GetMaximunBoltSpacing(PlateThickness, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// Same bounds as the longitudinal plate spacing, applied to the transverse spacing between
        /// columns.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateTransversalBoltsSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, GetMinimumPlateBoltsSpacing(),
                m_designCode.GetMaximunBoltSpacing(PlateThickness, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// Uses the smaller of the top and bottom end distances so that the tighter end governs,
        /// e.g. top 35 and bottom 45 means 35 is checked.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(Math.Min(m_webPlate.VerticalTopEdgeDistance, m_webPlate.VerticalBottomEdgeDistance), m_designCode.GetMinimumBoltEdgeEndDistance(m_bolts.Diameter, m_bolts.IsPreStressed, m_designParameters.ShearedEdges),
                m_designCode.GetMaximumBoltEdgeEndDistance(PlateThickness, m_webPlate.fyn, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// The horizontal edge distance of the plate is checked against the same minimum, and
        /// against a maximum that depends on plate thickness and plate yield strength.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_webPlate.HorizontalEdgeDistance, m_designCode.GetMinimumBoltEdgeEndDistance(m_bolts.Diameter, m_bolts.IsPreStressed, m_designParameters.ShearedEdges),
                m_designCode.GetMaximumBoltEdgeEndDistance(PlateThickness, m_webPlate.fyn, m_designParameters.IsCorrosionExposed));
        }
        #endregion Checks

        #region Reports
        /// <summary>
        /// The finally block closes the paragraph even if a check throws. Transverse spacing is
        /// reported only with more than one column, since a single column has no transverse spacing
        /// to check.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));

            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing,
                    CheckWebLongBoltsSpacing,
                    DataType.Length);

                if (BoltsColumns > 1)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing,
                        CheckWebTransvBoltsSpacing,
                        DataType.Length);
                }

                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance,
                    CheckWebTransvEdgeDistance,
                    DataType.Length);

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Plate-side geometry is reported under the ShearPlate title and includes the plate length
        /// check, which the beam side does not have.
        /// </summary>
        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.ShearPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.CoverPlateLength,
                    CheckPlateLength,
                    DataType.Length);


                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing,
                    CheckPlateLongitudinalBoltsSpacing,
                    DataType.Length);

                if (BoltsColumns > 1)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing,
                        CheckPlateTransversalBoltsSpacing,
                        DataType.Length);
                }

                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance,
                    CheckPlateLongitudinalEdgeDistance,
                    DataType.Length);

                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance,
                    CheckPlateTransversalEdgeDistance,
                    DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports all eight plate and bolt capacity checks in a fixed order; this includes
        /// compression, plain shear and bolt bearing, which the row optimization does not use.
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.ShearPlate);

            try
            {
                ReportWebCoverPlateCapacityCompression();
                ReportWebCoverPlateCapacityShearDueToAxial();
                ReportWebCoverPlateCapacityBearing();
                ReportWebCoverPlateCapacityPlainShear();
                ReportWebCoverPlateCapacityBendingDueToShear();
                ReportWebCoverPlateCapacityBoltShear();
                ReportWebCoverPlateCapacityBoltBearing();
                ReportWebCoverPlateCapacityConnectedPartBearing();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Only the web checks that depend on the web thickness and beam strengths are reported
        /// here: bearing under axial compression, connected-part bearing and bolt bearing.
        /// </summary>
        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, m_positionType == SteelFrameConnectionElements.JointType.BeamSplice ?
                LanguageReport.Beam : LanguageReport.Column);

            try
            {
                ReportBeamWebCapacityBearing();
                ReportBeamWebCapacityConnectedPartBearing();
                ReportBeamWebCapacityBoltBearing();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Reports

        #region Optimization
        /// <summary>
        /// Counts the rows that fit between both end distances, e.g. available 400, edges 40 + 40
        /// and spacing 70 give trunc(320 / 70 + 1) = trunc(5.57) = 5. One row is dropped if the
        /// resulting plate length exceeds the plate length limit. The result is never below 2, even
        /// when fewer rows fit.
        /// </summary>
        private Int32 GetMaximumNumberRows()
        {
            Int32 numberOfRows = MathEx.Trunc((GetAvailableBeamWebHeight() - m_webPlate.VerticalBottomEdgeDistance -
                m_webPlate.VerticalTopEdgeDistance) / m_bolts.LongitudinalSpacing + 1);

            if (MathEx.IsGreaterThan(GetCalculatedPlateLength(numberOfRows), CheckPlateLength().MaxValue.Value))
            {
                numberOfRows--;
            }

            return Math.Max(2, numberOfRows);
        }

        /// <summary>
        /// Row count is bounded between 2 and the geometric maximum; it is added to the row
        /// optimization as an integer check.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(BoltsRows, 2, GetMaximumNumberRows());
        }

        /// <summary>
        /// Takes the larger of the plate and web minimum spacings and rounds it up to a multiple of
        /// 5 mm, e.g. 55.2 and 60 give 60, and 61 would give 65, so that the spacing satisfies both
        /// sides.
        /// </summary>
        private void InitializeOptimization()
        {
            m_bolts.LongitudinalSpacing = MathEx.Round(ERoundingType.RoundUp, Math.Max(GetMinimumPlateBoltsSpacing(), GetMinimumWebBoltsSpacing()), GlobalUnitSystem.Length.mm * 5);
        }

        /// <summary>
        /// Combines the row count limit with seven capacity checks; the row count is the only value
        /// changed, through the getter and setter on m_boltsRows. Compression, plain shear and the
        /// two bolt-bearing checks are not among these seven. The condition lambda recomputes the
        /// maximum row count each time it is evaluated.
        /// </summary>
        private void OptimizeBoltsRows()
        {
            //***************************************************
            //OPTIMIZATION OF THE NUMBERS OF BOLT FOR A GIVEN GRADE
            //***************************************************
            CapacityInfo rup = new CapacityInfo();

            rup.Reset();

            rup.AddCheckInteger(CheckBoltRowsNumber);

            rup.AddCapacity(ReportWebCoverPlateCapacityShearDueToAxial);
            rup.AddCapacity(ReportWebCoverPlateCapacityBearing);
            rup.AddCapacity(ReportWebCoverPlateCapacityBendingDueToShear);
            rup.AddCapacity(ReportWebCoverPlateCapacityBoltShear);
            rup.AddCapacity(ReportWebCoverPlateCapacityConnectedPartBearing);
            rup.AddCapacity(ReportBeamWebCapacityBearing);
            rup.AddCapacity(ReportBeamWebCapacityConnectedPartBearing);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRows,
                (value) => { m_boltsRows = value; },
                () => m_boltsRows <= GetMaximumNumberRows(), rup);
        }

        /// <summary>
        /// Changes the column count using only plate bearing and plate bending; the condition
        /// limits the count to at most 3 columns.
        /// </summary>
        private void OptimizeBoltsColumns()
        {
            //***************************************************
            //OPTIMIZATION OF THE NUMBERS OF BOLT FOR A GIVEN GRADE
            //***************************************************
            CapacityInfo rup = new CapacityInfo();

            rup.Reset();

            rup.AddCapacity(ReportWebCoverPlateCapacityBearing);
            rup.AddCapacity(ReportWebCoverPlateCapacityBendingDueToShear);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltsColumns,
                (value) => { m_boltsColumns = value; },
                () => m_boltsColumns <= 3, rup);
        }

        /// <summary>
        /// Changes the plate thickness using the seven plate-side capacities; the beam web checks
        /// are left out because they do not depend on plate thickness.
        /// </summary>
        private void OptimizePlateThickness()
        {
            //***************************************************
            //OPTIMIZATION PLATE THICKNESS FOR A GIVEN GRADE
            //***************************************************

            CapacityInfo rup = new CapacityInfo();

            rup.Reset();

            rup.AddCapacity(ReportWebCoverPlateCapacityCompression);
            rup.AddCapacity(ReportWebCoverPlateCapacityShearDueToAxial);
            rup.AddCapacity(ReportWebCoverPlateCapacityBearing);
            rup.AddCapacity(ReportWebCoverPlateCapacityPlainShear);
            rup.AddCapacity(ReportWebCoverPlateCapacityBendingDueToShear);
            rup.AddCapacity(ReportWebCoverPlateCapacityBoltShear);
            rup.AddCapacity(ReportWebCoverPlateCapacityConnectedPartBearing);

            // The dimension is named tp, and its three bounds and step values are given in
            // millimetres through the global unit system.
            SteelConnectionElements.Optimization.DimensionInfo platethickness = new SteelConnectionElements.Optimization.DimensionInfo("tp", 50.0 * GlobalUnitSystem.Length.mm,
                10.0 * GlobalUnitSystem.Length.mm, 2.0 * GlobalUnitSystem.Length.mm);

            m_optimizer.OptimizeDimension(null, () => m_plateThickness, (value) => { m_plateThickness = value; }, rup, platethickness);
        }

        #endregion Optimization

        #region Capacities Calculations

        /// <summary>
        /// Gets the member section area.
        /// </summary>
        /// <returns>Member section area.</returns>
        protected virtual Double GetBeamSectionArea()
        {
            // Virtual so a derived design can use a different section; the default uses the
            // member's gross area.
            return m_beamMember.Area;
        }

        /// <summary>
        /// Gets the member section flange area.
        /// </summary>
        /// <returns>Member section flange area.</returns>
        protected virtual Double GetBeamSectionFlangeArea()
        {
            // Takes the width and thickness of the top flange only, so the bottom flange
            // dimensions have no effect on the force split.
            return m_beamMember.BfTop * m_beamMember.TfTop;
        }

        /// <summary>
        /// Gets the member effective web length.
        /// </summary>
        /// <returns>Effective web length.</returns>
        protected virtual Double GetBeamWebEffectiveLength()
        {
            // By default the effective web length equals the full section depth, the same value
            // GetBeamSectionDepth returns.
            return m_beamMember.Depth;
        }

        /// <summary>
        /// Gets the section depth.
        /// </summary>
        /// <returns>Section depth.</returns>
        protected virtual Double GetBeamSectionDepth()
        {
            return m_beamMember.Depth;
        }

        protected Double GetAxialCompressionForce()
        {
            // The design code derives the compression taken by the web from the axial load and the
            // ratio of flange area to section area.
            return m_designCode.GetWebCoverPlateCompressionForce(m_loads.Axial(),GetBeamSectionFlangeArea(), GetBeamSectionArea());
        }

        protected Double GetHalfAxialCompressionForce()
        {
            // This half share is the demand used for the compression, shear-due-to-axial and
            // bearing checks of a single cover plate.
            return m_designCode.GetWebCoverPlateHalfCompressionForce(m_loads.Axial(), GetBeamSectionFlangeArea(), GetBeamSectionArea());
        }

        /// <summary>
        /// Combines three bolt force effects. The moment of Rup at the internal edge distance is
        /// resisted through the elastic modulus of the bolt rows; the direct shear share comes from
        /// Rup and the row count; and for two or more columns, the moment about the group centre
        /// acts through the polar inertia and produces X and Y components on the outermost bolt.
        /// With one column both components stay 0, and the design code picks the combination using
        /// the single-line flag.
        /// </summary>
        protected Double GetResultantBoltLoad()
        {
            Double sectmodulus = m_designCode.GetBoltGroupElasticSectionModulus(BoltsRows, m_bolts.LongitudinalSpacing);
            Double verticalForce = m_designCode.GetBoltOutermostForceDueToMoment(m_loads.Rup(),
                m_bolts.InternalEdgeDistance, sectmodulus);
            Double verticalForceDueToShear = m_designCode.GetBoltVerticalForceDueToShear
                (HasSingleLineOfBolts(), m_loads.Rup(), BoltsRows);

            Double boltForceDueToMomentX = 0.0;
            Double boltForceDueToMomentY = 0.0;

            if (!HasSingleLineOfBolts())
            {
                Double groupcentreX = m_designCode.GetBoltGroupCentreX(BoltsRows, BoltsColumns,
                    m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing);

                Double groupcentreY = m_designCode.GetBoltGroupCentreY(BoltsRows, BoltsColumns,
                    m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing);

                Double momentCalc = m_designCode.GetBoltGroupMoment
                    (m_loads.Rup(), m_bolts.InternalEdgeDistance, groupcentreX);

                Double inertia = m_designCode.GetBoltGroupInertia(BoltsRows, BoltsColumns,
                    m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing);

                boltForceDueToMomentX = m_designCode.GetBoltOutermostVerticalForceDueToMoment(momentCalc, groupcentreX, inertia);

                boltForceDueToMomentY = m_designCode.GetBoltOutermostHorizontalForceDueToMoment(momentCalc, groupcentreY, inertia);
            }

            return m_designCode.GetBoltResultantForceDueToDirectShearAndMoment(HasSingleLineOfBolts(),
                verticalForceDueToShear, verticalForce, boltForceDueToMomentX, boltForceDueToMomentY);
        }

        /// <summary>
        /// The eccentricity is the internal edge distance plus the group centre offset; the offset
        /// stays 0 for a single column, so only the edge distance acts.
        /// </summary>
        protected Double GetMomentDueToShear()
        {
            Double groupcentreX = 0.0;

            if (BoltsColumns > 1)
            {
                groupcentreX = m_designCode.GetBoltGroupCentreX(BoltsRows, BoltsColumns, m_bolts.TransverseSpacing,
                    m_bolts.LongitudinalSpacing);
            }

            return m_designCode.GetBoltGroupMoment(m_loads.Rup(), m_bolts.InternalEdgeDistance, groupcentreX);
        }

        /// <summary>
        /// Capacity is the gross plate area, thickness times PlateLength, at the design strength
        /// for this thickness; PlateLength is never assigned in this class, so callers must set it
        /// before any capacity or length check is evaluated.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityCompression()
        {
            Double fy = m_designCode.GetDesignStrength(m_webPlate.fyn, PlateThickness);

            return m_designCode.PlateStrengthCapacity(PlateThickness * PlateLength, fy, 1);
        }

        /// <summary>
        /// The top row capacity is worked out first. With more than one column the remaining bolts
        /// are added to it, counted as rows × (columns − 1), e.g. 3 rows and 2 columns add 3 bolts.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityShearDueToAxial()
        {
            Double boltshearcapacity = m_designCode.BoltsShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);

            Double basicalCapacity = m_designCode.GetBoltGroupTopRowShearCapacity(m_beamMember.HoleType, m_webPlate.fyn, m_webPlate.fun, PlateThickness, BoltsRows,
                boltshearcapacity, m_webPlate.HorizontalEdgeDistance);

            if (BoltsColumns > 1)
                return m_designCode.GetCoverPlateBoltGroupShearResultantCapacity(basicalCapacity,
                    boltshearcapacity, BoltsRows * (BoltsColumns - 1));

            return basicalCapacity;
        }

        /// <summary>
        /// The beam hole type is used for the plate bearing, and the extra bolts beyond the top row
        /// are counted as rows × (columns − 1), the same as for shear due to axial.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityBearing()
        {
            Double basicshearcapacity = m_designCode.GetBoltGroupTopRowBearingCapacity(BoltsRows,
                m_designCode.ConnectedPartBearingCapacity( m_beamMember.HoleType, m_bolts.Diameter, PlateThickness, m_webPlate.fyn, m_webPlate.fun,
                m_webPlate.HorizontalEdgeDistance, 1));

            if (BoltsColumns > 1)
            {
                return m_designCode.GetCoverPlateBoltGroupBearingResultantCapacity(basicshearcapacity,
                    m_designCode.GetPlateBearingCapacityPerBolt(m_beamMember.HoleType, m_bolts.Diameter, PlateThickness, m_webPlate.fyn, m_webPlate.fun),
                    BoltsRows * (BoltsColumns - 1));
            }

            return basicshearcapacity;
        }

        /// <summary>
        /// Counts every bolt in the group, e.g. 3 rows and 2 columns give 6, each bearing on the
        /// web thickness with the beam's yield and ultimate strengths.
        /// </summary>
        protected Double? GetBeamWebCapacityBearing()
        {
            return m_designCode.GetBoltGroupBearingResultantCapacity(BoltsColumns * BoltsRows,
                m_designCode.GetPlateBearingCapacityPerBolt(m_beamMember.HoleType, m_bolts.Diameter, m_beamMember.Tw, m_beamMember.Fyn, m_beamMember.Fun));
        }

        /// <summary>
        /// Depends on the number of plates, the row count for the hole deductions, the plate
        /// length, the bolt diameter, the thickness and the plate yield strength.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityPlainShear()
        {
            return m_designCode.GetWebCoverPlatePlainShear(NUMBER_OF_WEB_COVER_PLATES, BoltsRows, PlateLength,
                m_bolts.Diameter, PlateThickness, m_webPlate.fyn);
        }

        /// <summary>
        /// Works from the net section modulus of the plate, with the holes deducted across the bolt
        /// rows, multiplied through the design code by the number of plates and the design
        /// strength.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityBendingDueToShear()
        {
            Double fy = m_designCode.GetDesignStrength(m_webPlate.fyn, PlateThickness);

            Double sectionModule = m_designCode.PlateMinusHolesSectionModule(BoltsRows, m_bolts.LongitudinalSpacing,
                PlateThickness, m_bolts.Diameter, PlateLength);

            return m_designCode.GetWebCoverPlateBoltGroupMomentCapacity(fy, sectionModule, NUMBER_OF_WEB_COVER_PLATES);
        }

        /// <summary>
        /// Uses the preloaded bolt shear with the plate strengths and the top end distance, then
        /// combines it over the number of plates; the flag before the last argument follows the
        /// beam slot direction.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityBoltShear()
        {
            Double basicshearcapacity = m_designCode.GetPreloadedBoltsShearCapacity(m_beamMember.HoleType, m_bolts.Grade,
                m_bolts.SlipClass, m_bolts.MinimumPretension, m_bolts.Diameter, m_bolts.Pitch, m_webPlate.fyn, m_webPlate.fun, m_bolts.IsPreStressed, PlateThickness,
                m_webPlate.VerticalTopEdgeDistance, false, !m_beamMember.SlotDirection.IsVertical(), 1);

            return m_designCode.GetPlatesShearResultantCapacity(NUMBER_OF_WEB_COVER_PLATES, basicshearcapacity);
        }

        /// <summary>
        /// Bolt bearing on one plate's thickness is combined over the number of plates.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityBoltBearing()
        {
            Double basicshearcapacity = m_designCode.BoltsBearingCapacity(PlateThickness,
                m_bolts.Diameter, m_bolts.Grade);

            return m_designCode.GetPlatesBearingDueToShearResultantCapacity(NUMBER_OF_WEB_COVER_PLATES, basicshearcapacity);
        }

        /// <summary>
        /// Connected-part bearing on the plate uses the top end distance and is combined over the
        /// number of plates.
        /// </summary>
        protected Double? GetWebCoverPlateCapacityConnectedPartBearing()
        {
            Double basicshearcapacity = m_designCode.ConnectedPartBearingCapacity( m_beamMember.HoleType, m_bolts.Diameter,
                PlateThickness, m_webPlate.fyn, m_webPlate.fun, m_webPlate.VerticalTopEdgeDistance, 1);

            return m_designCode.GetPlatesBearingResultantCapacity(NUMBER_OF_WEB_COVER_PLATES, basicshearcapacity);
        }

        protected Double? GetBeamWebCapacityBoltBearing()
        {
            //Capacity per bolt
            return m_designCode.BoltsBearingCapacity(m_beamMember.Tw, m_bolts.Diameter, m_bolts.Grade);
        }

        protected Double? GetBeamWebCapacityConnectedPartBearing()
        {
            //Capacity per bolt
            return m_designCode.ConnectedPartBearingCapacity( m_beamMember.HoleType, m_bolts.Diameter, m_beamMember.Tw, m_beamMember.Fyn, m_beamMember.Fun,
                m_bolts.InternalEdgeDistance, 1);
        }
        #endregion Capacities Calculadtions

        /// <summary>
        /// Thickness, rows and columns are copied once from the optimizable info; later changes to
        /// that object are not seen here, and results from the optimizer stay in this object's
        /// fields.
        /// </summary>
        public WebCoverPlateBaseDesignBS(global::JalsaLia.BS5950_00.Loads.MemberDesignLoadsShearConnectionsBS Loads,
            ConnectionDesigner Designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer Optimizer,
            JalsaLia.BS5950_00.DesignCode.TDesignCodeBS DesignCodeBS, BoltGroupDesignInfo bolts,
            WebPlateDesignInfo webPlate, MemberDesignInfo member,
            WebCoverPlateOptimizableDesignInfo optimizableParametersDesignInfo, ConnectionDesignFramework.Joint.DesignParametersBS DesignParameters,
            Int32 location, SteelFrameConnectionElements.JointType positionType)
            : base()
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeBS;
            m_designParameters = DesignParameters;
            m_location = location;
            m_positionType = positionType;

            m_bolts = bolts;
            m_webPlate = webPlate;
            m_beamMember = member;
            m_optimizableParametersDesignInfo = optimizableParametersDesignInfo;

            m_plateThickness = optimizableParametersDesignInfo.PlateThickness;
            m_boltsRows = optimizableParametersDesignInfo.BoltsRows;
            m_boltsColumns = optimizableParametersDesignInfo.BoltsColumns;
        }

        #region Interface Implementation

        Int32 SteelFrameConnectionElements.Design.IDesignReport.Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// The flag only decides whether rows or columns are set up first; the plate thickness is
        /// always last, and Run is called only after all three are set up.
        /// </summary>
        public void Optimize(Boolean BoltRowsFirst)
        {
            if (BoltRowsFirst)
            {
                OptimizeBoltsRows();
                OptimizeBoltsColumns();
            }
            else
            {
                OptimizeBoltsColumns();
                OptimizeBoltsRows();
            }

            OptimizePlateThickness();
            m_optimizer.Run();
        }

        /// <summary>
        /// Plate-side geometry is reported before beam-side geometry, and the same order is used
        /// for the capacities below.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryConnectorBeamSide();
            ReportGeometryBeamSide();
        }

        public void ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
        }

        public void CollectWarnings()
        {

        }

        public void CollectNotes()
        {

        }
        #endregion Interface Implementation

        #region Public Properties
        /// <summary>
        /// PlateLength is read by the compression, plain shear and bending capacities and by
        /// CheckPlateLength, so it must be set before any of them is used.
        /// </summary>
        public Double PlateLength { get; set; }

        /// <summary>
        /// Reads straight from the shared bolt data, so it shows the value written by
        /// InitializeOptimization.
        /// </summary>
        public Double LongitudinalSpacing
        {
            get { return m_bolts.LongitudinalSpacing; }
        }
        public Double PlateThickness
        {
            get { return m_plateThickness; }
        }

        public Int32 BoltsRows
        {
            get { return m_boltsRows; }
        }

        public Int32 BoltsColumns
        {
            get { return m_boltsColumns; }
        }
        #endregion Public Properties

        #region IOptimizationNotification Members

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

    }

}
