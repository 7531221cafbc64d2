/*
 * Checks an AISC 360 cap-plate connection, in which a plate on top of a support carries a beam
 * bolted to it and is welded to the support, and writes the geometry and strength results into a
 * design report. Geometry checks pair a connector dimension with code limits from TDesignCodeAISC,
 * and ReportGeometry groups them into paragraphs for the cap plate, beam, support side and
 * stiffeners. Strength checks pair a capacity getter with a demand getter, mostly flange forces
 * split from the axial load and in-plane moment, and ReportCapacities groups them the same way.
 * Optimize reuses the same capacity reports to size the cap plate thickness and the support weld
 * through the shared optimizer. All state lives in the injected connector, loads and design code,
 * so every check reads the current connector values when it runs.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Warnings;
using System;
using static AISCConnectionDesign.LanguageStrings.LanguageReport;
using static MathExtensions.MathEx;

namespace AISCConnectionDesign.AISC360.Design
{
    public partial class CapPlateDesignAISC : ConnectionDesignFramework.Framework.IDesign, IDesignReport
    {
        #region Data

        /// <summary>
        /// Report writer and warning sink; every ReportBegin on it is paired with a ReportEnd in a
        /// finally block below.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Geometry source for every check; the setters at the end of the class write thickness and
        /// weld size back into it.
        /// </summary>
        private readonly TCapPlateConnector m_connector;
        private readonly TDesignCodeAISC m_designCode;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private readonly DesignParametersAISC m_designParameters;

        #endregion Data

        /// <summary>
        /// Checks the support weld against the minimum fillet size for the thinner of the two
        /// joined parts.
        /// </summary>
        private IntegerCheckConstrains CheckCapPlateWeldSize()
        {
            // The thinner part sets the minimum, e.g. plates of 0.5 and 0.75 give WpMin = 0.5 for
            // the code lookup.
            double WpMin = Math.Min(
                m_connector.CapPlateSupport.tp,
                m_connector.SupportPlate.tp);

            // The weld size is converted to the integer WeldD form before comparison; the null
            // upper limit leaves the check open above, as with the other constraint objects here,
            // where the second argument is the lower and the third the upper bound.
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(m_connector.SupportWeldSize), m_designCode.MinimumSizeOfFilletWelds(WpMin), null);
        }

        private SmallDimensionCheckConstrains CheckCapPlateVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_connector.PlateLeV, m_designCode.GetMinLeV(m_connector.CapPlateBeam, m_designParameters.ShearedEdges), null);
        }

        private SmallDimensionCheckConstrains CheckCapPlateHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_connector.PlateLeH, m_designCode.GetMinLeH(m_connector.CapPlateBeam, m_designParameters.ShearedEdges), null);
        }

        private SmallDimensionCheckConstrains CheckCapPlateSpaV()
        {
            // Vertical bolt spacing must reach the recommended spacing for the bolt and stay under
            // the code maximum, which depends on corrosion exposure and cap plate thickness.
            return new SmallDimensionCheckConstrains(m_connector.PlateSpaV, m_designCode.GetRecommendedSpacing(m_connector.CapPlateBeam.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, m_connector.CapPlateThickness));
        }

        private SmallDimensionCheckConstrains CheckCapPlateThickness()
        {
            // The cap plate must be at least as thick as the beam plate; it is reported only for
            // built-up beams.
            return new SmallDimensionCheckConstrains(m_connector.CapPlateThickness, this.m_connector.BeamPlate.tp, null);
        }

        private SmallDimensionCheckConstrains CheckCapPlateBoltDiameter()
        {
            return new SmallDimensionCheckConstrains(m_connector.CapPlateBeam.Bolt.Diameter, null, m_designCode.GetMaxBoltDiameter());
        }

        private SmallDimensionCheckConstrains CheckCapPlateBoltDistanceToTensionFlange()
        {
            return new SmallDimensionCheckConstrains(m_connector.CapPlateBeam.Pf, m_designCode.GetMinBoltDistanceToTensionFlange(m_connector.CapPlateBeam.Bolt.Diameter), null);
        }

        private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.LeH, m_designCode.GetMinLeH(m_connector.BeamPlate, m_designParameters.ShearedEdges), null);
        }

        private SmallDimensionCheckConstrains CheckStiffenersThickness()
        {
            // The minimum stiffener thickness depends on the support plate and on the current
            // stiffener width, so it changes when the width changes.
            return new SmallDimensionCheckConstrains(m_connector.StiffenerThickness, m_designCode.GetTransverseStiffenerMinThickness(m_connector.SupportPlate, m_connector.StiffenerWidth), null);
        }

        private SmallDimensionCheckConstrains CheckStiffenersWidth()
        {
            // The width limit uses the narrower of the beam flange and the cap plate, together
            // with the beam web thickness.
            return new SmallDimensionCheckConstrains(m_connector.StiffenerWidth, m_designCode.GetMinimumTransverseStiffenerWidth(Math.Min(m_connector.BeamSectionBf, m_connector.CapPlateWidth), m_connector.BeamSectionTw), null);
        }

        private void ReportGeometryConnector()
        {
            // Opens a geometry paragraph; the finally block closes it even if a check throws, so
            // later paragraphs are not nested inside it.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, CapPlate);
            try
            {
                m_designer.ReportCheck(BoltDiameter, CheckCapPlateBoltDiameter, DataType.Double);
                m_designer.ReportCheck(TransversalBoltSpacing, CheckCapPlateSpaV, DataType.Double);
                m_designer.ReportCheck(TransversalEdgeDistance, CheckCapPlateVerticalEdgeDistance, DataType.Double);
                m_designer.ReportCheck(LongitudinalEdgeDistance, CheckCapPlateHorizontalEdgeDistance, DataType.Double);
                // The thickness check applies only to built-up beams.
                if (m_connector.IsBuiltUp)
                {
                    m_designer.ReportCheck(Thickness, CheckCapPlateThickness, DataType.Double);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, Beam);
            try
            {
                m_designer.ReportCheck(TransversalEdgeDistance, CheckBeamVerticalEdgeDistance, DataType.Double);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, PlateSupportSide);
            try
            {
                m_designer.ReportCheck(BoltDistanceToTensionMemberFlange, CheckCapPlateBoltDistanceToTensionFlange, DataType.Double);
                m_designer.ReportCheck(WeldSize, CheckCapPlateWeldSize, IntDataType.WeldD);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryStiffeners()
        {
            // Stiffener counts ordered below OnSupportSide get no stiffener paragraph at all.
            if (m_connector.StiffenerNumber < CapPlateStiffeners.OnSupportSide)
                return;

            m_designer.ReportBegin(EParagraphType.GeometryCheck, TransverseStiffeners);
            try
            {
                m_designer.ReportCheck(Width, CheckStiffenersWidth, DataType.Double);
                m_designer.ReportCheck(Thickness, CheckStiffenersThickness, DataType.Double);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Writes the paragraphs in report order: connector, beam side, support side, then
        /// stiffeners when present.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
            ReportGeometryStiffeners();
        }

        /// <summary>
        /// Load spread width on the support wall: five beam flange thicknesses plus twice the beam
        /// k1, e.g. tf = 0.5 and k1 = 1 give 2.5 + 2 = 4.5.
        /// </summary>
        private double GetDispersedLoadWidth()
        {
            return 5 * m_connector.BeamSectionTf + GetColumnBearingLength();
        }

        /// <summary>
        /// Chooses the wall count passed to the HSS crippling check.
        /// </summary>
        private double NumberOfWallsAffectingDesign()
        {
            // Any nonzero in-plane moment gives one wall.
            if (IsGreaterThan(Math.Abs(m_loads.InPlaneMoment()), ZERO))
                return 1;
            // Otherwise the spread load plus five plate thicknesses is compared with the support
            // width, e.g. 4.5 + 5 × 0.75 = 8.25 against bf = 10 gives 2 walls, and a wider spread
            // gives 4.
            if (this.GetDispersedLoadWidth() + 5 * this.m_connector.CapPlateThickness < m_connector.SupportSectionBf)
                return 2;
            return 4;
        }

        /// <summary>
        /// Bearing length used by beam web yielding and crippling.
        /// </summary>
        private double GetBearingLenght()
        {
            // For a rectangular support section: support tw plus five plate thicknesses, e.g.
            // 0.375 + 5 × 0.5 = 2.875.
            if (m_connector.SupportPlate.Section.Shape == SectionShapes.Rectangular)
                return m_connector.SupportSectionTw + 5 * this.m_connector.CapPlateThickness;

            // Otherwise: support flange thickness plus twice the support weld size, e.g. 0.5 + 2 ×
            // 0.25 = 1.0.
            return m_connector.SupportSectionTf + 2 * this.m_connector.SupportWeldSize;
        }

        private double GetColumnBearingLength()
        {
            return 2 * m_connector.BeamPlate.Section.k1;
        }

        private double GetPryingActionCoefficientCapPlate()
        {
            // The last argument is half the vertical spacing plus the vertical edge distance, e.g.
            // SpaV = 5 and LeV = 1.5 give 4.0; true is passed as the final flag.
            return m_designCode.BoltsPryingCoefficient(m_connector.CapPlateBeam, GetCapPlateBoltTension(), m_connector.DistBoltsFlange, m_connector.CapPlateBeam.SpaV / 2 + m_connector.CapPlateBeam.LeV, true);
        }

        private double GetPryingActionCoefficientBeamPlate()
        {
            // The plate thickness is the connection plate for built-up beams and the beam flange
            // otherwise; the last argument, the bolt line's distance from the web face, is e.g. (5
            // − 0.5) / 2 = 2.25.
            return m_designCode.BoltsPryingCoefficient(
                m_connector.BeamHoleType,
                m_connector.BeamVertSlot,
                m_connector.BeamMaterialFu,
                m_connector.IsBuiltUp ? m_connector.ConnectionPlateThickness : m_connector.BeamSectionTf, 
                m_connector.BoltsBeam.Diameter,
                m_connector.BeamPlate.LeH,
                m_connector.PlateNrow,
                m_connector.CapPlateBeam.SpaV,
                m_connector.BeamPlate.LeV,
                GetCapPlateBoltTension(),
                (m_connector.CapPlateBeam.SpaV- m_connector.BeamSectionTw) / 2);
        }

        private double GetWeldCalculatedFlangeLength()
        {
            return m_connector.SupportTransversalAxisLength;
        }

        private double? GetBeamFlexuralStrength()
        {
            return m_designCode.BeamFlexuralCapacity(m_connector.BeamPlate);
        }

        /// <summary>
        /// Bolt tension feeding both prying coefficients and both prying capacities.
        /// </summary>
        private double GetCapPlateBoltTension()
        {
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                // References recording is off during this intermediate lookup and is restored to
                // its previous value in finally, so an exception cannot leave it switched off.
                ReferencesStorage.Enabled = false;
                return m_designCode.GetAvailableTensionPerBoltSimple(m_connector.CapPlateBeam.Bolt);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
        }

        private double? GetBeamBendingPryingAction()
        {
            // Beam-plate prying capacity uses the same per-bolt tension as the coefficient it is
            // combined with; the third argument is 2.
            return m_designCode.BoltsTensionCapacityPryingAction(
                GetCapPlateBoltTension(),
                GetPryingActionCoefficientBeamPlate(),
                2);
        }

        private double? GetCapPlateBendingPryingAction()
        {
            return m_designCode.BoltsTensionCapacityPryingAction(
                GetCapPlateBoltTension(),
                GetPryingActionCoefficientCapPlate(),
                2);
        }

        private double? GetBeamWebYielding()
        {
            // With a rectangular support, the beam-side yielding form is used, and it takes no cap
            // plate thickness.
            if (m_connector.IsRectangularSectionSupport)
                return m_designCode.CapPlateBeamSideLocalWebYielding(m_connector.BeamSectionK, GetBearingLenght(), m_connector.BeamMaterialFy, m_connector.BeamSectionTw);
            
            return m_designCode.CapPlateLocalWebYielding(
                m_connector.BeamSectionK,
                m_connector.BeamMaterialFy,
                m_connector.CapPlateThickness,
                GetBearingLenght(),
                m_connector.BeamSectionTw);
        }

        private double? GetBeamWebCrippling()
        {
            return m_designCode.WebCrippling(m_connector.BeamPlate, GetBearingLenght(), false, false);
        }

        private double? GetBeamWebBuckling()
        {
            return m_designCode.WebCompressionBuckling(m_connector.BeamPlate, false, m_connector.BeamSectionTw);
        }

        private double? GetColumnFlangeWeldCapacity()
        {
            // Weld length is taken as the support's transversal axis length, with the cap plate to
            // support weld strength and size.
            return m_designCode.GenericWeldStrength(GetWeldCalculatedFlangeLength(), m_connector.CapPlateSupport.Weld.Fexx, m_connector.CapPlateSupport.WeldD);
        }

        private double? GetColumnHSSWallCrippling()
        {
            return m_designCode.HSSCapPlateWallLocalCrippling(m_connector.SupportPlate, GetDispersedLoadWidth(), m_connector.CapPlateThickness, NumberOfWallsAffectingDesign());
        }
  
        private double? GetColumnHSSWallLocalYielding()
        {
            // Uses the support's Section.T, b and area with the same dispersed width as the
            // crippling check.
            return m_designCode.HSSRectangularCapPlateWallLocalYielding(m_connector.Material.Fy, m_connector.SupportPlate.Section.T, m_connector.SupportPlate.b, m_connector.SupportPlate.Section.Area, GetDispersedLoadWidth(), m_connector.CapPlateThickness);
        }

        /// <summary>
        /// Bolt-line tension from axial load and in-plane moment.
        /// </summary>
        private double GetTensionForce()
        {
            // With no moment, axial compression gives no tension, and axial tension is shared
            // equally by the two sides.
            if (IsZero(m_loads.InPlaneMoment()) && m_loads.Axial() < 0.0)
                return 0.0;
            if (IsZero(m_loads.InPlaneMoment()) && m_loads.Axial() > 0.0)
                return m_loads.Axial() / 2;
            // With a moment, e.g. M = 100, P = 10, D = 10, plate length 20 and LeH = 2: (200 +
            // 100) / (20 + 10 − 4) ≈ 11.5, and negative results are clamped to 0.
            return Math.Max(0.0, (2 * Math.Abs(m_loads.InPlaneMoment()) + m_loads.Axial() * m_connector.SupportSectionD) / (m_connector.CapPlateLength + m_connector.SupportSectionD - 2 * m_connector.CapPlateBeam.LeH));
        }

        private double GetCompressionForce()
        {
            if (IsZero(m_loads.InPlaneMoment()) && m_loads.Axial() > 0.0)
                return 0.0;
            if (IsZero(m_loads.InPlaneMoment()) && m_loads.Axial() < 0.0)
                return m_loads.Axial() / 2;

            return GetTensionForce() - m_loads.Axial();
        }

        private double GetMaxTensionPufOnBeamDueSupport()
        {
            return GetTensionForce();
        }

        private double GetMaxCompressionPufOnBeamDueSupport()
        {
            return GetCompressionForce();
        }

        /// <summary>
        /// Larger compression of the two flanges; this is the demand for web yielding, crippling,
        /// buckling and HSS wall crippling.
        /// </summary>
        private double GetMaxPufAtCompression()
        {
            return Math.Max(GetPufAtTopFlangeCompression(), GetPufAtBottomFlangeCompression());
        }

        /// <summary>
        /// Larger tension of the two flanges; this is the demand for both prying checks and the
        /// column flange weld.
        /// </summary>
        private double GetMaxPufTension()
        {
            return Math.Max(GetPufAtTopFlangeTension(), GetPufAtBottomFlangeTension());
        }

        /// <summary>
        /// Flange forces use the support depth as the lever arm.
        /// </summary>
        private double GetDistanceBetweenFlangePlates()
        {
            return m_connector.SupportSectionD;
        }

        private double GetPufAtTopFlange()
        {
            // Axial load splits evenly and the moment couple subtracts here and adds at the
            // bottom, e.g. P = 100, M = 200, D = 10 give top 30 and bottom 70.
            return m_loads.Axial() / 2 - m_loads.InPlaneMoment() / GetDistanceBetweenFlangePlates();
        }

        private double GetPufAtBottomFlange()
        {
            return m_loads.Axial() / 2 + m_loads.InPlaneMoment() / GetDistanceBetweenFlangePlates();
        }

        private double GetPufAtTopFlangeTension()
        {
            // Keeps only the tensile part, so e.g. a top force of −30 gives 0 tension here and 30
            // in the compression getter below.
            return Math.Abs(Max(GetPufAtTopFlange(), 0.0));
        }

        private double GetPufAtBottomFlangeTension()
        {
            return Math.Abs(Max(GetPufAtBottomFlange(), 0.0));
        }

        private double GetPufAtTopFlangeCompression()
        {
            // Keeps only the compressive part as a positive size, e.g. P = 100, M = 800, D = 10
            // give top −30 and so 30.
            return Math.Abs(
                Min(
                    GetPufAtTopFlange() , 
                    0.0)
                    );
        }

        private double GetPufAtBottomFlangeCompression()
        {
            return Math.Abs(
                MathExtensions.MathEx.Min(
                    GetPufAtBottomFlange(),
                    0.0)
                    );
        }

        private RCapacity ReportBeamFlexuralStrength()
        {
            // Each capacity report pairs a capacity getter with a demand getter, a fixed report
            // item number and the connector location; this one compares beam flexure with the
            // in-plane moment.
            return m_designer.ReportCapacity(GetBeamFlexuralStrength, m_loads.InPlaneMoment, 42, m_connector.Location);
        }

        private RCapacity ReportBeamBendingPryingAction()
        {
            return m_designer.ReportCapacity(GetBeamBendingPryingAction, GetMaxPufTension, 33, m_connector.Location);
        }

        private RCapacity ReportCapPlateBendingPryingAction()
        {
            return m_designer.ReportCapacity(GetCapPlateBendingPryingAction, GetMaxPufTension, 125, m_connector.Location);
        }

        private RCapacity ReportBeamWebYielding()
        {
            return m_designer.ReportCapacity(GetBeamWebYielding, GetMaxPufAtCompression, 288, m_connector.Location);
        }

        private RCapacity ReportBeamWebCrippling()
        {
            return m_designer.ReportCapacity(GetBeamWebCrippling, GetMaxPufAtCompression, 55, m_connector.Location);
        }

        private RCapacity ReportBeamWebBuckling()
        {
            return m_designer.ReportCapacity(GetBeamWebBuckling, GetMaxPufAtCompression, 54, m_connector.Location);
        }

        private RCapacity ReportColumnWeldCapacity()
        {
            return m_designer.ReportCapacity(GetColumnFlangeWeldCapacity, GetMaxPufTension, 162, m_connector.Location);
        }

        private RCapacity ReportColumnHSSWallBending()
        {
            // HSS wall yielding is compared with the axial tension rather than with a flange
            // force.
            return m_designer.ReportCapacity(GetColumnHSSWallLocalYielding, m_loads.AxialTension, 253, m_connector.Location);
        }

        private RCapacity ReportColumnHSSWallCrippling()
        {
            return m_designer.ReportCapacity(GetColumnHSSWallCrippling, GetMaxPufAtCompression, 249, m_connector.Location);
        }

        private RCapacity ReportPlateBoltBearing()
        {
            // Bolt bearing, bolt shear, web weld shear and column shear yielding all use the Rup
            // load as demand.
            return m_designer.ReportCapacity(PlateBoltBearing, m_loads.Rup, 136, m_connector.Location);
        }

        private double? PlateBoltBearing()
        {
            // Bearing and tear-out on the cap plate use the beam bolts with the cap plate's Fu,
            // thickness, vertical edge distance, spacing, hole type and slot; the remaining
            // arguments are passed as written.
            return m_designCode.EEPlateSupportBearingTearOut(
                m_connector.BoltsBeam,
                m_connector.Material.Fu,
                m_connector.CapPlateThickness,
                m_connector.PlateLeV,
                m_connector.PlateSpaV,
                m_connector.PlateHoleType,
                1,
                m_designParameters.HoleDeformation, false, m_connector.PlateVertSlot);
        }

        private RCapacity ReportBoltShearRupture()
        {
            return m_designer.ReportCapacity(BoltShearRupture, m_loads.Rup, 124, m_connector.Location);
        }

        private double? BoltShearRupture()
        {
            // The bolt group is fixed at 4 rows and 2 columns here, not read from the connector
            // layout.
            int nrow = 4;
            int ncol = 2;

            double RnQualityFactor = m_designCode.GetAvailableShearPerBolt(
    m_connector.BoltsBeam,
    m_connector.PlateVertSlot,
    m_connector.PlateHoleType,
    m_connector.BeamHoleType,
    nrow,
    ncol,
    0,
    90, false);
            // The group capacity is formed from the per-bolt value with nrow and 1.
            return m_designCode.BoltGroupShear(RnQualityFactor, nrow, 1);
        }

        private RCapacity ReportWebWeldShearCapacity()
        {
            return m_designer.ReportCapacity(WebWeldShearCapacity, m_loads.Rup, 56, m_connector.Location);
        }

        /// <summary>
        /// Capacity of the web welds on an I-section support, reported only for that support type.
        /// </summary>
        private double? WebWeldShearCapacity()
        {
            // Weld length is half the depth clear of the k regions, e.g. d = 12 and k = 1 give (12
            // − 2) / 2 = 5.
            double lv = (m_connector.SupportSectionD - 2 * m_connector.SupportSectionK) / 2;
            return m_designCode.WeldCapacitySimple(lv, m_connector.SupportWeld.Fexx, 2, WeldTools.WeldSizeToWeldD(m_connector.SupportWeldSize));
        }

        private RCapacity ReportColumnShearYielding()
        {
            return m_designer.ReportCapacity(ColumnShearYielding, m_loads.Rup, 135, m_connector.Location);
        }

        private double? ColumnShearYielding()
        {
            // Shear yielding of the support web, over its thickness and full depth, for supports
            // that are not rectangular.
            return m_designCode.ShearYielding(m_connector.SupportMaterialFy, m_connector.SupportSectionTw, m_connector.SupportSectionD);
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Beam);
            try
            {
                ReportBeamFlexuralStrength();
                ReportBeamBendingPryingAction();
                ReportBeamWebYielding();
                // Web crippling and buckling are reported only when there are no stiffeners.
                if (m_connector.StiffenerNumber == CapPlateStiffeners.ZeroStiffener)
                {
                    ReportBeamWebCrippling();
                    ReportBeamWebBuckling();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, CapPlate);
            try
            {
                ReportCapPlateBendingPryingAction();
                ReportPlateBoltBearing();
                ReportBoltShearRupture();
                // Web weld shear is added only for I-section supports, matching the weld sizing in
                // OptimizeWeldSize.
                if (m_connector.IsISectionSupport)
                    ReportWebWeldShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Support);
            try
            {
                //Support Side Capacities
                ReportColumnWeldCapacity();
                // Rectangular (HSS) supports are checked for wall crippling and bending; other
                // shapes are checked for web shear yielding.
                if (m_connector.SupportPlate.Section.Shape == SectionShapes.Rectangular)
                {
                    ReportColumnHSSWallCrippling();
                    ReportColumnHSSWallBending();
                }
                else
                {
                    ReportColumnShearYielding();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Capacity paragraphs come in the order connector, beam side, support side.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportConnectorCapacities();

            ReportBeamSideCapacities();

            ReportSupportSideCapacities();
        }

        /// <summary>
        /// Returns null when the bolt spacing fits inside the beam flange width, and otherwise the
        /// value 6, which is handed to AddWarning.
        /// </summary>
        private int? CheckBoltSpaHOnBeam()
        {
            if (m_connector.PlateSpaV < m_connector.BeamPlate.Section.bf)
                return null;

            return 6;
        }

        /// <summary>
        /// Returns null when the support is narrower than the cap plate, and otherwise 0 for
        /// AddWarning.
        /// </summary>
        private int? CheckSupportFitOnPlate()
        {
            if (m_connector.SupportPlate.b < m_connector.CapPlateWidth)
                return null;

            return 0;
        }

        public CapPlateDesignAISC(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TCapPlateConnector CapPlate, DesignParametersAISC DesignParameters)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_connector = CapPlate;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
        }
        
        void IDesignReport.CollectWarnings()
        {
            // Slot warnings are gathered for the beam-side and support-side bolt groups before
            // AddHoleSlotsAdecuacyWarnings emits them, so both plates must be added first.
            var supportBeamWarnings = new SupportBeamWarnings(
                this,
                m_designer,
                m_connector,
                m_loads,
                m_designCode.GetSlotsAdequateHoleType);

            supportBeamWarnings.AddPlateForSlotsHoleAdequacy(m_connector.CapPlateBeam, PositionType.Beam);
            supportBeamWarnings.AddPlateForSlotsHoleAdequacy(m_connector.CapPlateSupport, PositionType.Support);
            supportBeamWarnings.AddHoleSlotsAdecuacyWarnings();


            // Both geometry warnings are filed under the connector-to-beam type.
            m_designer.AddWarning(this, CheckBoltSpaHOnBeam(), WarningTypes.ConnectorToBeam);
            m_designer.AddWarning(this, CheckSupportFitOnPlate(), WarningTypes.ConnectorToBeam);
        }
        
        void IDesignReport.CollectNotes()
        {
            
        }
        
        int IDesignReport.Location
        {
            get { return m_connector.Location; }
        }

        public void Report()
        {
            // Writes a tab-indented design code line and a blank line, then runs the standard
            // template, which calls back into this class through IDesignReport.
            m_designer.ReportText("\t" + LanguageStrings.LanguageReport.DesignCode + ": " + m_designCode.Description);

            m_designer.ReportText(string.Empty);

            new DesignTemplate(m_designer, this, new global::AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }
        
        public void Optimize()
        {
            // Thickness is handed to the optimizer before the weld, and Run is called last.
            InitializeOptimization();
            OptimizePlateThickness();
            OptimizeWeldSize();
            this.m_optimizer.Run();
        }

        private void InitializeOptimization()
        {
        }

        /// <summary>
        /// The cap plate thickness is sized against the checks that read it: plate bending with
        /// prying and bolt bearing on the plate.
        /// </summary>
        private void OptimizePlateThickness()
        {
            var capacities = new CapacityInfo();
            // Each sizing step starts from a reset capacity list, so the two steps do not share
            // checks.
            capacities.Reset();
            capacities.AddCapacity(ReportCapPlateBendingPryingAction);
            capacities.AddCapacity(ReportPlateBoltBearing);
            m_optimizer.OptimizePlateThickness(null, m_connector.CapPlateSupport, capacities);
        }

        /// <summary>
        /// The weld to the support is sized against the flange weld and, on I-section supports, the
        /// web weld, within the fillet size limits.
        /// </summary>
        private void OptimizeWeldSize()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportColumnWeldCapacity);
            if (m_connector.IsISectionSupport)
                capacities.AddCapacity(ReportWebWeldShearCapacity);
            // The weld size limit is added both as an integer check in the list and as a separate
            // argument to the optimizer.
            capacities.AddCheckInteger(CheckCapPlateWeldSize);
            m_optimizer.OptimizeWeldedPlate(null, m_connector.CapPlateSupport, CheckCapPlateWeldSize, capacities);
        }

        private double[] GetAllowedWeldSizes()
        {
            return new double[]
            {
                0.1875 * GlobalUnitSystem.Length.In,
                0.25 * GlobalUnitSystem.Length.In,
                0.3125 * GlobalUnitSystem.Length.In,
                0.375 * GlobalUnitSystem.Length.In,
                0.4375 * GlobalUnitSystem.Length.In,
                0.5 * GlobalUnitSystem.Length.In,
                0.5625 * GlobalUnitSystem.Length.In
            };
        }

        private double GetCapPlateThickness()
        {
            return m_connector.CapPlateThickness;
        }

        private void SetCapPlateThickness(double value)
        {
            this.m_connector .CapPlateThickness = value;
        }

        private double GetSupportWeldSize()
        {
            return m_connector.SupportWeldSize;
        }

        private void SetSupportWeldSize(double value)
        {
            this.m_connector .SupportWeldSize = value;
        }
    }
}
