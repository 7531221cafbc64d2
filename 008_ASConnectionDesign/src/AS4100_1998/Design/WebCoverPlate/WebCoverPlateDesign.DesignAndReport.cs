/*
 * Turns a web cover plate design into report paragraphs and optimiser runs. The detailing checks
 * and design checks 2 to 5 are written as report paragraphs, each opened with ReportBegin and
 * closed in a finally block. The optimiser entry points gather the same Check and Report delegates
 * into a CapacityInfo. They pass getter and setter lambdas over the public properties, so each
 * trial value is written to a property and every registered delegate is evaluated again with it.
 * The Assign methods and the constructor only store values in fields and do no validation.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Design;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    internal partial class WebCoverPlateDesign
    {
        #region report sections

        /// <summary>
        /// Plate length and thickness are reported for every plate; the bolt detailing checks
        /// follow only when the plate is bolted.
        /// </summary>
        private void ReportGeometryConnector()
        {
            // Each ReportCheck pairs a report label with a check delegate and the data type used
            // to format the checked value.
            m_designer.ReportCheck(LanguageReport.WSP_PlateLength, CheckPlateLength, DataType.Dimension);

            m_designer.ReportCheck(LanguageReport.WSP_PlateThickness, CheckPlateThickness, DataType.Dimension);

            // Bolt detailing checks are reported only for bolted plates.
            if (!m_webPlate.IsWelded)
            {
                // The row count goes out with an integer data type rather than as a dimension,
                // because it is a count of rows.
                m_designer.ReportCheck(LanguageReport.FEP_BoltRowsNumber, CheckBoltRowsNumber, ConnectionDesignFramework.Design.IntDataType.None);
                m_designer.ReportCheck(LanguageReport.WCP_LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.Dimension);
                // Transverse spacing exists only when there is more than one column.
                if (BoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.WCP_TransversalBoltSpacing, CheckBoltsTransverseSpacing, DataType.Dimension);
                // Edge distances on the plate itself are reported in both directions for every
                // bolted plate, whatever the column count.
                m_designer.ReportCheck(LanguageReport.WCP_PlateLongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.WCP_PlateTransversalEdgeDistance, CheckPlateTransversalEdgeDistance, DataType.Dimension);
            }
        }

        /// <summary>
        /// The two conditions are complementary, so exactly one member-side check is reported: the
        /// web edge distance for bolts, or the weld size for a welded plate.
        /// </summary>
        private void ReportGeometryMemberSide()
        {
            if (!m_webPlate.IsWelded)
            {
                m_designer.ReportCheck(LanguageReport.WCP_MemberTransversalEdgeDistance, CheckWebTransverseInternalEdgeDistance, DataType.Dimension);
            }
            if (m_webPlate.IsWelded)
            {
                m_designer.ReportCheck(LanguageReport.CPS_WebDoublerWeldSize, CheckWeldSize, DataType.Dimension);
            }
        }


        // Detailing the bolts for block shear and tearout, and checking the forces 
        // including induced moment (eccentricity) and slip resistance capacity
        private void DesignCheckNo2()
        {
            // The finally block closes the paragraph even if a capacity report throws, so the next
            // paragraph is not opened inside this one.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.WCP_DC2_DesignBolts);
            try
            {
                // Bolt shear and slip come first, then bearing and tearout against the plate, and
                // then the same against the member web.
                ReportIndividualBoltCriticallyLoadedShearCapacity();
                ReportBoltsSlipCapacity();

                ReportIndividualBoltBearingAgainstPlateCapacity();
                ReportIndividualBoltVerticalTearingAgainstPlateCapacity();
                ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity();
                ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity();

                ReportIndividualBoltBearingAgainstWebCapacity();
                ReportIndividualBoltVerticalTearingAgainstWebCapacity();
                ReportIndividualBoltHorizontalTearingAgainstWebCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        // Design check #3 - design the web plates for shear, axial and bending
        // including deformation checks of the plates and fracture capacities.
        private void DesignCheckNo3()
        {
            // Plate capacities run from shear and rupture through compression and bending to the
            // combined bending and axial check.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.WCP_DC3_DesignWebCoverPlates);
            try
            {
                ReportPlateShearWithBendingReductionCapacity();
                ReportPlateNetShearRuptureCapacity();
                ReportPlateBlockShearCapacity();
                ReportPlateCompressionCapacity(); // Capacity as simple plate
                ReportPlateBendingCapacity(); // Capacity as simple plate
                ReportPlateFlexuralRuptureCapacity();
                ReportPlateBendingAndAxialCapacity();

                // Tension checks on the plate and on the member are reported only for beam
                // splices.
                if (m_positionType == JointType.BeamSplice)
                {
                    ReportPlateGrossAreaTensionCapacity();
                    ReportPlateNetAreaTensionCapacity();
                    ReportPlateBlockShearTensionCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        // Design check #4 - design the welds of the web plates.
        private void DesignCheckNo4()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.WCP_DC4_DesignWebWelds);
            try
            {
                ReportWeldGroupCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The paragraph is opened and closed for every joint type, so for joints other than beam
        /// splices it is written with no capacity in it.
        /// </summary>
        private void DesignCheckNo5()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.WCP_DC5_DesignMember);
            try
            {
                if (m_positionType == JointType.BeamSplice)
                {
                    ReportMemberWebBlockShearTensionCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Constructor and public methods

        /// <summary>
        /// Only references and identifiers are stored here. PlateThickness, BoltsRows,
        /// BoltsColumns, PlateLength and WeldSize stay at zero until a caller or the optimiser sets
        /// them.
        /// </summary>
        public WebCoverPlateDesign(Loads.MemberDesignLoadsShearConnectionsAS loads,
                                   ConnectionDesigner designer,
                                   SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
                                   DesignCodeAS designCode,
                                   BoltGroupDesignInfo bolts,
                                   WebPlateDesignInfo webPlate,
                                   BeamSpliceDesignInfo member,
                                   int location,
                                   JointType positionType)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_location = location;
            m_positionType = positionType;
            m_bolts = bolts;
            m_webPlate = webPlate;
            m_member = member;
        }


        /// <summary>
        /// The value stored is the total packing thickness, not the thickness of one pack.
        /// </summary>
        public void AssignPackingThickness(double totalPackingThickness)
        {
            m_packingThickness = totalPackingThickness;
        }

        /// <summary>
        /// Stores the other side's plate width, connector centroid and welded flag exactly as
        /// given.
        /// </summary>
        public void AssignOppositeSidePlateInfo(double oppositeSidePlateWidth, double oppositeSideConnectorCentroid, bool oppositeSideWelded)
        {
            m_oppositeSidePlateWidth = oppositeSidePlateWidth;
            m_oppositeSideConnectorCentroid = oppositeSideConnectorCentroid;
            m_oppositeSideWelded = oppositeSideWelded;
        }


        /// <summary>
        /// Six properties of the smaller section are stored together in a single call and are never
        /// derived here.
        /// </summary>
        public void AssignSmallerSectionDepth(double smallerSectionDepth,
                                              double smallerSectionKTop,
                                              double smallerSectionKBottom,
                                              double smallerSectionArea,
                                              double smallerSectionThickestElement,
                                              double smallerSectionFy)
        {
            m_smallerSectionDepth = smallerSectionDepth;
            m_smallerSectionKTop = smallerSectionKTop;
            m_smallerSectionKBottom = smallerSectionKBottom;
            m_smallerSectionArea = smallerSectionArea;
            m_smallerSectionThickestElement = smallerSectionThickestElement;
            m_smallerSectionFy = smallerSectionFy;
        }

        /// <summary>
        /// Only plate capacities are registered here; bolt and weld capacities are left out of the
        /// thickness set, and the caller owns the CapacityInfo that collects them.
        /// </summary>
        public void AddCapacitiesForPlateThicknessOptimization(CapacityInfo procedures)
        {
            // The tension checks are included even for column splices, so an optimiser run also
            // considers them.
            procedures.AddCapacity(ReportPlateShearWithBendingReductionCapacity);
            procedures.AddCapacity(ReportPlateNetShearRuptureCapacity);
            procedures.AddCapacity(ReportPlateBlockShearCapacity);
            procedures.AddCapacity(ReportPlateBendingCapacity);
            procedures.AddCapacity(ReportPlateFlexuralRuptureCapacity);

            procedures.AddCapacity(ReportPlateGrossAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateNetAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateBlockShearTensionCapacity);

            // Compression and the combined bending and axial check come last, the same order as in
            // DesignCheckNo3.
            procedures.AddCapacity(ReportPlateCompressionCapacity);
            procedures.AddCapacity(ReportPlateBendingAndAxialCapacity);
        }

        /// <summary>
        /// The thickness detailing check is added separately from the capacities, to the collection
        /// the caller supplies.
        /// </summary>
        public void AddChecksForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(CheckPlateThickness);
        }

        /// <summary>
        /// A null update delegate is passed, so no data refresh is requested between trials. The
        /// slip capacity reported in DesignCheckNo2 is not part of this set.
        /// </summary>
        public void OptimizeBoltColumns()
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportIndividualBoltCriticallyLoadedShearCapacity);
            capacity.AddCapacity(ReportIndividualBoltBearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltBearingAgainstWebCapacity);
            capacity.AddCapacity(ReportIndividualBoltVerticalTearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltVerticalTearingAgainstWebCapacity);
            capacity.AddCapacity(ReportIndividualBoltHorizontalTearingAgainstWebCapacity);

            // Columns are increased while fewer than 5; row-dependent checks are omitted.
            m_optimizer.OptimizeNRowBolts(null,
                                          () => BoltsColumns,
                                          x => BoltsColumns = x,
                                          () => BoltsColumns < 5,
                                          capacity);
        }


        /// <summary>
        /// Unlike the column run, this one passes the caller's update delegate and also includes
        /// the plate length check and the integer row-count check alongside the bolt capacities.
        /// </summary>
        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheck(CheckPlateLength);
            capacity.AddCheckInteger(CheckBoltRowsNumber);
            capacity.AddCapacity(ReportIndividualBoltCriticallyLoadedShearCapacity);
            capacity.AddCapacity(ReportIndividualBoltBearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltBearingAgainstWebCapacity);
            capacity.AddCapacity(ReportIndividualBoltVerticalTearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity);
            capacity.AddCapacity(ReportIndividualBoltVerticalTearingAgainstWebCapacity);
            capacity.AddCapacity(ReportIndividualBoltHorizontalTearingAgainstWebCapacity);

            // The loop continues only while the row count fits in the available web height.
            m_optimizer.OptimizeNRowBolts(update,
                                          () => BoltsRows,
                                          x => BoltsRows = x,
                                          () => BoltsRows <= GetMaximumNumberOfBoltRows(),
                                          capacity);
        }

        /// <summary>
        /// Trial sizes come from the design code's allowed weld sizes; the continuation condition
        /// is always true, so that list alone bounds the search.
        /// </summary>
        public void OptimizeWeldSize()
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheck(CheckWeldSize);
            capacity.AddCapacity(ReportWeldGroupCapacity);

            m_optimizer.OptimizeWeldSize(null,
                                         () => WeldSize,
                                         x => WeldSize = x,
                                         () => true,
                                         capacity,
                                         m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Plate capacities, the weld group and the plate length check are evaluated for each trial
        /// length; the two block shear capacities are not part of this set.
        /// </summary>
        public void OptimizeWeldLength(UpdateDataDelegate update)
        {
            var capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheck(CheckPlateLength);

            capacity.AddCapacity(ReportPlateShearWithBendingReductionCapacity);
            capacity.AddCapacity(ReportPlateNetShearRuptureCapacity);
            capacity.AddCapacity(ReportPlateBendingCapacity);
            capacity.AddCapacity(ReportPlateFlexuralRuptureCapacity);

            capacity.AddCapacity(ReportPlateGrossAreaTensionCapacity);
            capacity.AddCapacity(ReportPlateNetAreaTensionCapacity);

            capacity.AddCapacity(ReportPlateCompressionCapacity);
            capacity.AddCapacity(ReportPlateBendingAndAxialCapacity);
            
            capacity.AddCapacity(ReportWeldGroupCapacity);

            // Length is stepped by 10 mm from the two-row minimum up to the available web height.
            var dimension = new SteelConnectionElements.Optimization.DimensionInfo("di",
                                                                        GetAvailableBeamWebHeight(),
                                                                        GetMinimumPlateLength(),
                                                                        10*GlobalUnitSystem.Length.mm);
            m_optimizer.OptimizeDimension(update,
                                          () => PlateLength,
                                          x => PlateLength = x,
                                          capacity,
                                          dimension);
        }
        #endregion

        #region IDesignReport Members

        /// <summary>
        /// The design code line and a blank line are written first, whether or not loads are
        /// present.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads only the code description is written.
            if (m_loads == null)
                return;

            // The template receives this object together with the loads' data table, so it works
            // on the same load rows that the checks read.
            var template = new DesignTemplate(m_designer,
                                              this,
                                              new ASConnectionDesign.Design.EquationNomenclature(),
                                              m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// All detailing checks, for the connector and for the member, are written into one
        /// geometry-check paragraph.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryConnector();
                ReportGeometryMemberSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The design-capacity paragraphs are written in their numbered order, 2 to 5; the
        /// detailing paragraph is written separately by ReportGeometry.
        /// </summary>
        public void ReportCapacities()
        {
            DesignCheckNo2();
            DesignCheckNo3();
            DesignCheckNo4();
            DesignCheckNo5();
        }

        /// <summary>
        /// The body is empty, so this design adds no warnings.
        /// </summary>
        public void CollectWarnings()
        {
        
        }

        /// <summary>
        /// The body is empty, so this design adds no notes.
        /// </summary>
        public void CollectNotes()
        {
        
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the location passed to the constructor; there is no setter.
        /// </summary>
        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// These auto-properties are the values the optimiser writes through its lambdas during
        /// trials.
        /// </summary>
        public double PlateThickness { get; set; }

        public int BoltsRows { get; set; }

        public int BoltsColumns { get; set; }

        public double PlateLength { get; set; }

        public double WeldSize { get; set; }
        #endregion
    }
}
