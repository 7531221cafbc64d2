/*
 * Sizes and reports a bolted web cover plate splice for one side, given by Location, of a beam or
 * column splice under shear, axial force and in-plane moment, using the IS design code object it
 * is given. Getter and setter lambdas for the bolt counts go to the optimizer, together with lists
 * of check and capacity callbacks. The callbacks recompute from the current BoltsColumns,
 * BoltsRows, PlateLength and PlateThickness each time they run. Capacity getters combine bolt,
 * plate and member data with DesignCodeIS formulas, while demand getters split the member loads
 * into a web share and per-bolt components. AssignSmallerSectionData and AssignPackingThickness
 * feed fields that otherwise stay zero, so call them before optimizing or reporting.
 */
using System;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace ISConnectionDesign.IS800_07.Design.WebCoverPlate
{ 
    // Participating Members: Beams, Columns

    class WebCoverPlateDesign : IDesignReport
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        private readonly MemberDesignLoadsAxV2M3ConnectionIS m_loads;
        /// <summary>
        /// Bolt pattern shared by plate and member web: diameter, grade, longitudinal spacing
        /// between rows, transverse spacing between columns, and the internal edge distance next to
        /// the splice gap.
        /// </summary>
        private readonly BoltGroupDesignInfo m_bolts;
        /// <summary>
        /// Plate data: grade value fyn, E, hole and slot type, edge distances, offset from the
        /// member top edge, position, and whether plates sit on both web faces.
        /// </summary>
        private readonly WebPlateDesignInfo m_webPlate;
        /// <summary>
        /// Section, material, hole data and splice gap of the member on this side.
        /// </summary>
        private readonly MemberSpliceDesignInfo m_member;
        /// <summary>
        /// When false, GetBoltsSlipResistance yields null whatever the bolt grade.
        /// </summary>
        private readonly bool m_slipResistanceApplicable;
        private readonly int m_location;
        /// <summary>
        /// GetSpliceLength handles only BeamSplice and ColumnSplice and throws for any other value.
        /// MemberTitle also uses it to choose the member paragraph heading.
        /// </summary>
        private readonly JointType m_jointType;
        /// <summary>
        /// Zero until AssignPackingThickness is called. Above the length tolerance it adds the
        /// packed-bolt diameter check to the geometry report. It is passed to the bolt shear splice
        /// reduction in every case.
        /// </summary>
        private double m_packingThickness;
        /// <summary>
        /// Smaller-section properties, set together by AssignSmallerSectionData. They bound the
        /// plate length and the bolt rows, and they give the minimum major-axis shear requirement
        /// through the section's compression capacity.
        /// </summary>
        private double m_smallerDepth;
        private double m_smallerKTop;
        private double m_smallerKBottom;
        private double m_smallerArea;
        private double m_smallerIxx;
        private double m_smallerIyy;
        private double m_smallerThickestElement;
        private double m_smallerFy;
        private double m_smallerE;

        /// <param name="location">Integer= Location: p.e. 1= Left Beam; 2= Right Beam.</param>
        public WebCoverPlateDesign(MemberDesignLoadsAxV2M3ConnectionIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, BoltGroupDesignInfo bolts, WebPlateDesignInfo webPlate, MemberSpliceDesignInfo member, int location, JointType positionType, bool slipResistanceApplicable)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_location = location;
            m_jointType = positionType;
            m_bolts = bolts;
            m_webPlate = webPlate;
            m_member = member;
            m_slipResistanceApplicable = slipResistanceApplicable;
        }

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Trial dimensions set from outside. The checks and capacities below read them at call
        /// time, so no stale result is kept between trials.
        /// </summary>
        public double PlateLength { get; set; }

        public double PlateThickness { get; set; }

        /// <summary>
        /// Bolt columns run across the splice at the transverse spacing and bolt rows run along the
        /// plate at the longitudinal spacing. The optimizations write both counts through setter
        /// lambdas.
        /// </summary>
        public int BoltsColumns { get; set; }

        public int BoltsRows { get; set; }

        /// <summary>
        /// Stores the packing used by the bolt shear reduction and by the packed-bolt diameter
        /// check; set it before reporting.
        /// </summary>
        public void AssignPackingThickness(double packingThickness)
        {
            m_packingThickness = packingThickness;
        }

        /// <summary>
        /// Nothing here is validated. A zero area or zero second moments would make the radius of
        /// gyration in GetSmallerSectionCompressionCapacity undefined, so the caller must supply
        /// real section values.
        /// </summary>
        public void AssignSmallerSectionData(double depth, double KTop, double KBot, double area, double Ixx, double Iyy, double thickestElement, double Fy, double E)
        {
            m_smallerDepth = depth;
            m_smallerKTop = KTop;
            m_smallerKBottom = KBot;
            m_smallerArea = area;
            m_smallerIxx = Ixx;
            m_smallerIyy = Iyy;
            m_smallerThickestElement = thickestElement;
            m_smallerFy = Fy;
            m_smallerE = E;
        }

        /// <summary>
        /// Registers the geometric checks that change with plate thickness. These are the minimum
        /// thickness, the maximum bolt spacings (which take PlateThickness), and the edge distance
        /// limits, whose maximum uses the thickness and the thickness-dependent plate Fy.
        /// </summary>
        public void AddChecksForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(CheckPlateThickness);
            procedures.AddCheck(CheckBoltsPlateLongitudinalSpacing);
            procedures.AddCheck(CheckBoltsPlateTransverseSpacing);
            procedures.AddCheck(CheckPlateLongitudinalEdgeDistance);
            procedures.AddCheck(CheckPlateTransversalEdgeDistance);
        }

        /// <summary>
        /// Registers the plate capacities evaluated while plate thickness varies. Bolt shear and
        /// bearing are left to the bolt optimizations, and neither bearing interaction ratio is
        /// registered here or there.
        /// </summary>
        public void AddCapacitiesForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCapacity(ReportPlateGrossShearCapacity);
            procedures.AddCapacity(ReportPlateNetShearCapacity);
            procedures.AddCapacity(ReportPlateBlockTearingCapacity);
            procedures.AddCapacity(ReportPlateLateralTorsionalBucklingCapacity);
            procedures.AddCapacity(ReportPlateBendingCapacity);
            procedures.AddCapacity(ReportPlateBlockTearingTensionCapacity);
            procedures.AddCapacity(ReportPlateGrossAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateNetAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateCompressionCapacity);
            procedures.AddCapacity(ReportPlateMinimumShearResistanceMajorAxis);
        }

        /// <summary>
        /// Starts from a fresh list holding slip, bolt shear, plate and web bearing in both
        /// directions, and the bolts' minimum major-axis resistance. The optimizer varies
        /// BoltsColumns through the getter and setter, and the predicate keeps the column count
        /// below five. Null is passed for the update delegate, unlike in OptimizeBoltRows.
        /// </summary>
        public void OptimizeBoltColumns()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(ReportBoltsSlipCapacity);
            procedures.AddCapacity(ReportBoltsShearCapacity);
            procedures.AddCapacity(ReportBoltsPlateShearDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsPlateAxialDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsMemberWebShearDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsMemberWebAxialDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsMinimumShearResistanceMajorAxis);

            m_optimizer.OptimizeNRowBolts(null,
                                          () => BoltsColumns,
                                          value => BoltsColumns = value,
                                          () => BoltsColumns < 5,
                                          procedures);
        }

        /// <summary>
        /// Uses the same bolt capacities as OptimizeBoltColumns, plus the plate length check and
        /// the integer bound on the row count. The predicate bounds rows by
        /// GetMaximumNumberOfBoltRows, recomputed on each call. PlateLength is not derived from
        /// BoltsRows here; CheckPlateLength reads whatever PlateLength currently holds, so the
        /// update delegate is where the caller can refresh it.
        /// </summary>
        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCheck(CheckPlateLength);
            procedures.AddCheckInteger(CheckBoltRowsNumber);
            procedures.AddCapacity(ReportBoltsSlipCapacity);
            procedures.AddCapacity(ReportBoltsShearCapacity);
            procedures.AddCapacity(ReportBoltsPlateShearDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsPlateAxialDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsMemberWebShearDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsMemberWebAxialDirectionBearingCapacity);
            procedures.AddCapacity(ReportBoltsMinimumShearResistanceMajorAxis);

            m_optimizer.OptimizeNRowBolts(update,
                                          () => BoltsRows,
                                          value => BoltsRows = value,
                                          () => BoltsRows <= GetMaximumNumberOfBoltRows(),
                                          procedures);
        }

        /// <summary>
        /// The design-code line and a blank line are written first. Without loads, that header is
        /// all that gets reported.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
                return;

            // The template gets this object, a new EquationNomenclature and the loads' data table.
            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);

            template.Report();
        }

        /// <summary>
        /// Writes the plate-side geometry paragraph first, then the member-side paragraph.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryMemberSide();
        }

        /// <summary>
        /// Writes three paragraphs in order: plate and bolt capacities, member capacities, then
        /// minimum major-axis resistances.
        /// </summary>
        public void ReportCapacities()
        {
            ReportConnectorCapacities();
            ReportMemberCapacities();
            ReportMinimumResistanceMajorAxis();
        }

        public void CollectWarnings()
        {
            // CheckMemberTransverseDistance returns 16 or null, and that value is passed on
            // unchanged as an informative warning.
            m_designer.AddWarning(this, CheckMemberTransverseDistance(), WarningTypes.Informative);
        }

        public void CollectNotes()
        {
            m_designer.AddNote(LanguageReport.Description(ConnectionNotes.EuropeanCodeChecksUsed));
        }

        /// <summary>
        /// Each Report method hands the designer a capacity getter, the demand it resists, a
        /// descriptor and Location, and returns the designer's RCapacity. Here bolt shear capacity
        /// meets the largest resultant bolt force from shear, axial force and moment.
        /// </summary>
        protected RCapacity ReportBoltsShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltShearCapacity,
                                             GetBoltMaximumResultantShear,
                                             CapacityDescriptors.BoltShear,
                                             Location);
        }

        /// <summary>
        /// Slip is compared with the same resultant bolt force as bolt shear. Its capacity is null
        /// when slip does not apply or the bolts are not high strength.
        /// </summary>
        protected RCapacity ReportBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsSlipResistance,
                                             GetBoltMaximumResultantShear,
                                             CapacityDescriptors.BoltSlipResistance,
                                             Location);
        }

        /// <summary>
        /// Bearing is checked per bolt and per direction. This one sets the per-bolt shear share
        /// against plate bearing based on the top edge distance.
        /// </summary>
        protected RCapacity ReportBoltsPlateShearDirectionBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSingleBoltPlateShearDirectionBearingCapacity,
                                             GetBoltForceComponentDueToShear,
                                             CapacityDescriptors.BoltVerticalBearing,
                                             Location);
        }

        /// <summary>
        /// Sets the per-bolt share of the web axial force against plate bearing based on the
        /// horizontal edge distance.
        /// </summary>
        protected RCapacity ReportBoltsPlateAxialDirectionBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSingleBoltPlateAxialDirectionBearingCapacity,
                                             GetBoltForceComponentDueToAxial,
                                             CapacityDescriptors.BoltHorizontalBearing,
                                             Location);
        }

        /// <summary>
        /// The capacity is fixed at 1.0, so the combined bearing interaction value is compared
        /// directly with unity.
        /// </summary>
        protected RCapacity ReportBoltsPlateBearingInteraction()
        {
            return m_designer.ReportCapacity(GetBoltBearingInteractionMaximumRatio,
                                             GetBoltPlateBearingInteraction,
                                             CapacityDescriptors.BoltBearingInteraction,
                                             Location);
        }

        /// <summary>
        /// Gross, net and block shear of the plate all resist the full design shear, not a web
        /// share.
        /// </summary>
        protected RCapacity ReportPlateGrossShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateGrossShearCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.ConnectorGrossShear,
                                             Location);
        }

        protected RCapacity ReportPlateNetShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateNetShearCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.ConnectorNetShear,
                                             Location);
        }

        protected RCapacity ReportPlateBlockTearingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockTearingCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.ConnectorBlockTearing,
                                             Location);
        }

        /// <summary>
        /// Both bending checks take as demand the web moment plus the design shear times the splice
        /// eccentricity.
        /// </summary>
        protected RCapacity ReportPlateLateralTorsionalBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateLateralTorsionalBucklingCapacity,
                                             GetMomentDueToShear,
                                             CapacityDescriptors.ConnectorLateralTorsionalBuckling,
                                             Location);
        }

        protected RCapacity ReportPlateBendingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBendingResistance,
                                             GetMomentDueToShear,
                                             CapacityDescriptors.ConnectorBending,
                                             Location);
        }

        /// <summary>
        /// Tension checks resist the web share of the axial force. Their capacities are null unless
        /// the axial force is tension above the force tolerance.
        /// </summary>
        protected RCapacity ReportPlateNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateNetAreaTensionCapacity,
                                             GetDesignWebAxial,
                                             CapacityDescriptors.ConnectorNetAreaTension,
                                             Location);
        }

        protected RCapacity ReportPlateBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockTearingTensionCapacity,
                                             GetDesignWebAxial,
                                             CapacityDescriptors.ConnectorBlockTearingTension,
                                             Location);
        }

        protected RCapacity ReportPlateGrossAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateGrossAreaTensionCapacity,
                                             GetDesignWebAxial,
                                             CapacityDescriptors.ConnectorGrossTension,
                                             Location);
        }

        /// <summary>
        /// Uses the same web axial demand as the tension checks. The capacity is null whenever the
        /// axial force counts as tension, so compression and tension capacities are never both
        /// produced for one load.
        /// </summary>
        protected RCapacity ReportPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateAxialCompressionCapacity,
                                             GetDesignWebAxial,
                                             CapacityDescriptors.ConnectorCompression,
                                             Location);
        }

        /// <summary>
        /// Member-side bearing uses the web thickness and the member's Fu and holes, with one
        /// connector.
        /// </summary>
        protected RCapacity ReportBoltsMemberWebShearDirectionBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSingleBoltMemberWebShearDirectionBearingCapacity,
                                             GetBoltForceComponentDueToShear,
                                             CapacityDescriptors.BoltBeamWebVerticalBearing,
                                             Location);
        }

        protected RCapacity ReportBoltsMemberWebAxialDirectionBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSingleBoltMemberWebAxialDirectionBearingCapacity,
                                             GetBoltForceComponentDueToAxial,
                                             CapacityDescriptors.BoltBeamWebHorizontalBearing,
                                             Location);
        }

        /// <summary>
        /// Member-side counterpart of the plate interaction, again measured against 1.0.
        /// </summary>
        protected RCapacity ReportBoltsMemberBearingInteraction()
        {
            return m_designer.ReportCapacity(GetBoltBearingInteractionMaximumRatio,
                                             GetBoltMemberBearingInteraction,
                                             CapacityDescriptors.BoltBeamWebBearingInteraction,
                                             Location);
        }

        /// <summary>
        /// Web gross and net shear of the member resist the full design shear.
        /// </summary>
        protected RCapacity ReportMemberWebGrossShearCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebShearGrossAreaCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.BeamWebGrossShear,
                                             Location);
        }

        protected RCapacity ReportMemberNetShearCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebNetShearAreaCapacity,
                                             GetDesignShear,
                                             CapacityDescriptors.BeamWebNetShear,
                                             Location);
        }

        /// <summary>
        /// Net-area and block tension of the web resist the web axial share, and both are null when
        /// the axial force is not tension.
        /// </summary>
        protected RCapacity ReportMemberNeAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebNetAreaTensionCapacity,
                                             GetDesignWebAxial,
                                             CapacityDescriptors.BeamWebNetAreaTension,
                                             Location);
        }

        protected RCapacity ReportMemberBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebBlockTearingTensionCapacity,
                                             GetDesignWebAxial,
                                             CapacityDescriptors.BeamWebBlockTearingTension,
                                             Location);
        }

        /// <summary>
        /// Sets the plate's minimum major-axis shear resistance against a requirement derived from
        /// the smaller section's compression capacity.
        /// </summary>
        protected RCapacity ReportPlateMinimumShearResistanceMajorAxis()
        {
            return m_designer.ReportCapacity(GetPlateMinimumShearResistanceMajorAxis,
                                             GetPlateRequiredShearResistanceMajorAxis,
                                             CapacityDescriptors.WebCoverMinimumShearResistanceMajorAxis,
                                             Location);
        }

        /// <summary>
        /// Sets the bolts' minimum resistance against the resultant bolt force that this required
        /// shear alone would cause.
        /// </summary>
        protected RCapacity ReportBoltsMinimumShearResistanceMajorAxis()
        {
            return m_designer.ReportCapacity(GetBoltsMinimumShearResistanceMajorAxis,
                                             GetBoltRequiredShearResistanceMajorAxis,
                                             CapacityDescriptors.WebCoverBoltsMinimumShearResistanceMajorAxis,
                                             Location);
        }

        /// <summary>
        /// Yield strength for the plate grade value at the current PlateThickness, so it can change
        /// as the thickness optimization proceeds.
        /// </summary>
        double GetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(PlateThickness, m_webPlate.fyn);
        }

        /// <summary>
        /// Tensile strength comes from the same grade value fyn, and thickness is not passed.
        /// </summary>
        double GetPlateFu()
        {
            return m_designCode.MinimumTensileStrength(m_webPlate.fyn);
        }

        /// <summary>
        /// Member yield strength uses the member's thickest element as the thickness argument.
        /// </summary>
        double GetMemberFy()
        {
            return m_designCode.MinimumYieldStrength(m_member.ThickestElement, m_member.Fy);
        }

        double GetMemberFu()
        {
            return m_designCode.MinimumTensileStrength(m_member.Fy);
        }

        /// <summary>
        /// Returns 2 for a double plate and 1 otherwise. It serves as the bolt shear-plane count,
        /// the connector count in plate bearing, and the multiplier passed to the plate capacities.
        /// </summary>
        int GetNumberOfShearPlates()
        {
            if (!m_webPlate.DoublePlate)
                return 1;

            return 2;
        }

        /// <summary>
        /// Joint length along the load. For example, a beam splice with 4 rows at 70 gives 3 × 70 =
        /// 210, and a column splice uses columns and transverse spacing instead. With a single row
        /// or column the length is 0.
        /// </summary>
        double GetSpliceLength()
        {
            switch (m_jointType)
            {
                case JointType.BeamSplice:
                    return (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
                case JointType.ColumnSplice:
                    return (BoltsColumns - 1) * m_bolts.TransverseSpacing;
                default:
                    // The exception propagates out of the bolt shear, slip and minimum bolt
                    // resistance capacities.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Total clamped thickness; for example, two 10 plates on an 8 web give 2 × 10 + 8 = 28.
        /// </summary>
        double GetGripLength()
        {
            return (GetNumberOfShearPlates()) * PlateThickness + m_member.Tw;
        }

        /// <summary>
        /// The first bolt column sits half the gap plus the internal edge distance from the splice
        /// line. For example, gap 10 and edge 40 give 45, which the code object combines with the
        /// transverse spacing and BoltsColumns into the distance to the bolt group centroid.
        /// </summary>
        double GetSpliceEccentricity()
        {
            return m_designCode.BoltGroupCGDistanceToSupport(0.5 * m_member.Gap + m_bolts.InternalEdgeDistance, m_bolts.TransverseSpacing, BoltsColumns);
        }

        /// <summary>
        /// Kh is taken as the smallest of the plate and member values, each found from hole type
        /// and whether slots run horizontally. The member value fills both the top and bottom
        /// entries.
        /// </summary>
        double GetCriticalHoleTypeReductionFactorKh()
        {
            double plateKh = m_designCode.ShearSlipFrictionKh(m_webPlate.HoleType, m_webPlate.SlotDirection == SlotDirection.Horizontal);
            double topKh = m_designCode.ShearSlipFrictionKh(m_member.HoleType, m_member.SlotDirection == SlotDirection.Horizontal);
            double botKh = topKh;
            return Math.Min(plateKh, Math.Min(botKh, topKh));
        }

        /// <summary>
        /// For example, edges 40 + 40 and 4 rows at 70 give 80 + 3 × 70 = 290.
        /// </summary>
        double GetCalculatedPlateLength(int rows)
        {
            return m_webPlate.VerticalTopEdgeDistance + m_webPlate.VerticalBottomEdgeDistance +
                (rows - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Distance from the member's top edge to the first bolt row: the plate offset below the
        /// top edge plus the plate's top edge distance.
        /// </summary>
        double GetMemberBoltEndDistance()
        {
            return m_webPlate.DistanceBeamTopEdge + m_webPlate.VerticalTopEdgeDistance;
        }

        /// <summary>
        /// Only a positive axial force beyond the force tolerance counts as tension. Zero, tiny and
        /// negative values turn the tension capacities off.
        /// </summary>
        bool AxialTensionCapacitiesApply()
        {
            return GetAxial().IsGreaterThan(DesignCodeIS.ToleranceForForces());
        }

        /// <summary>
        /// The boolean argument selects the hole dimension measured vertically (true) or
        /// horizontally (false), for plate or member holes.
        /// </summary>
        double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webPlate.HoleType,
                                                  false, m_webPlate.SlotDirection);
        }

        double GetBoltPlateVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webPlate.HoleType,
                                                  true, m_webPlate.SlotDirection);
        }

        double GetBoltMemberWebVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_member.HoleType,
                                                  true, m_member.SlotDirection);
        }

        double GetBoltMemberWebHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_member.HoleType,
                                                  false, m_member.SlotDirection);
        }

        /// <summary>
        /// The smaller radius of gyration of the two axes governs, over a length of one foot in the
        /// global unit system.
        /// </summary>
        double GetSmallerSectionCompressionCapacity()
        {
            double r = Math.Min(Math.Sqrt(m_smallerIxx / m_smallerArea),
                                Math.Sqrt(m_smallerIyy / m_smallerArea));
            return m_designCode.CompressiveDesignStrength(m_smallerArea, r, 1.0 * GlobalUnitSystem.Length.ft, m_smallerFy, m_smallerE);
        }

        /// <summary>
        /// Passes the smaller section's depth, top and bottom K distances, the plate offset, and
        /// whether the plate is top-located.
        /// </summary>
        double GetAvailableBeamWebHeight()
        {
            return m_designCode.ConnectorMaximumLength(m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated,
                                                       m_smallerDepth, m_webPlate.DistanceBeamTopEdge,
                                                       0.0, 0.0,
                                                       m_smallerKTop, m_smallerKBottom);
        }

        /// <summary>
        /// Rows that fit the available height. For example, height 400, edges 40 + 40 and spacing
        /// 70 give trunc(320 / 70) + 1 = 5, and 290 + 70 = 360 fits, so 5 stays.
        /// </summary>
        int GetMaximumNumberOfBoltRows()
        {
            int rows = MathEx.Trunc((GetAvailableBeamWebHeight() - m_webPlate.VerticalTopEdgeDistance - m_webPlate.VerticalBottomEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;

            // Drops a row if the resulting plate would exceed the plate-length maximum.
            if (GetCalculatedPlateLength(rows).IsGreaterThan(CheckPlateLength().MaxValue.Value))
                rows--;

            // At least 2 is returned even when the web is too short for two rows.
            return Math.Max(2, rows);
        }

        /// <summary>
        /// Rows needed to reach the minimum plate length. For example, minimum 200, edges 80 and
        /// spacing 70 give trunc(120 / 70) + 1 = 2; 150 is short of 200, so the result is 3, which
        /// gives 220.
        /// </summary>
        int GetMinimumNumberOfBoltRows()
        {
            int rows = MathEx.Trunc((CheckPlateLength().MinValue.Value - m_webPlate.VerticalTopEdgeDistance - m_webPlate.VerticalBottomEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;

            if (GetCalculatedPlateLength(rows).IsLessThan(CheckPlateLength().MinValue.Value))
                rows++;

            return Math.Max(2, rows);
        }

        double GetMinimumPlateThickness()
        {
            return m_designCode.MinimumCoverPlateThickness();
        }

        /// <summary>
        /// Internal edge distance less half the gap; for example, 40 − 10 / 2 = 35. Below the
        /// length tolerance it triggers the warning in CheckMemberTransverseDistance.
        /// </summary>
        double GetMemberTransversalEdgeDistance()
        {
            return m_bolts.InternalEdgeDistance - m_member.Gap / 2.0;
        }

        /// <summary>
        /// Passes only a minimum, with null for the maximum.
        /// </summary>
        SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(PlateThickness, GetMinimumPlateThickness(), null);
        }

        /// <summary>
        /// Plate length must reach the code minimum for the smaller depth and fit the available web
        /// height. The row-count limits reuse both bounds.
        /// </summary>
        SmallDimensionCheckConstrains CheckPlateLength()
        {
            return new SmallDimensionCheckConstrains(PlateLength, m_designCode.WebCoverPlateMinimumLength(m_smallerDepth),
                                                     GetAvailableBeamWebHeight());
        }

        /// <summary>
        /// Both limits are recomputed from the current geometry on each call.
        /// </summary>
        IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(BoltsRows,
                                              GetMinimumNumberOfBoltRows(),
                                              GetMaximumNumberOfBoltRows());
        }

        /// <summary>
        /// The minimum bolt diameter depends on packing thickness. It is reported only when packing
        /// exceeds the length tolerance.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltDiameterWithPackingThickness()
        {
            return new SmallDimensionCheckConstrains(m_bolts.Diameter, m_designCode.PackedSpliceBoltMinimumDiameter(m_packingThickness), null);
        }

        /// <summary>
        /// Minimum spacing comes from the bolt diameter and maximum spacing from the plate
        /// thickness. The web-side variants below use the web thickness instead.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltsPlateLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                                                     m_designCode.MaximumBoltSpacing(StressType.None, PlateThickness));
        }

        SmallDimensionCheckConstrains CheckBoltsPlateTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                                                     m_designCode.MaximumBoltSpacing(StressType.None, PlateThickness));
        }

        /// <summary>
        /// Longitudinally only the plate's top edge distance is checked. Its maximum depends on
        /// thickness and plate Fy.
        /// </summary>
        SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_webPlate.VerticalTopEdgeDistance,
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter, m_webPlate.HoleType, true, m_webPlate.SlotDirection),
                                                     m_designCode.MaximumEdgeDistance(PlateThickness, GetPlateFy()));
        }

        SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_webPlate.HorizontalEdgeDistance,
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter, m_webPlate.HoleType, false, m_webPlate.SlotDirection),
                                                     m_designCode.MaximumEdgeDistance(PlateThickness, GetPlateFy()));
        }

        SmallDimensionCheckConstrains CheckBoltsWebLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                                                     m_designCode.MaximumBoltSpacing(StressType.None, m_member.Tw));
        }

        SmallDimensionCheckConstrains CheckBoltsWebTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                                                     m_designCode.MaximumBoltSpacing(StressType.None, m_member.Tw));
        }

        /// <summary>
        /// Checks the member-side transverse distance from GetMemberTransversalEdgeDistance against
        /// limits built from the member's holes, web thickness and Fy.
        /// </summary>
        SmallDimensionCheckConstrains CheckWebTransverseInternalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(GetMemberTransversalEdgeDistance(),
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter, m_member.HoleType, false, m_member.SlotDirection)
                                                     , m_designCode.MaximumEdgeDistance(m_member.Tw, GetMemberFy()));
        }

        /// <summary>
        /// Shared bearing path: a kb factor from grade, edge distance, diameter, hole, slot,
        /// longitudinal spacing and fu; then nominal bearing on the given thickness; then the
        /// design strength. connectorNumber is the plate count on the plate side and 1 on the web
        /// side.
        /// </summary>
        double? GetBoltBearingCapacity(double edgeDistance, double thickness, double fu, HoleTypes holeType, SlotDirection slotDirection, int connectorNumber)
        {
            var kb = m_designCode.BoltBearingKbFactor(m_bolts.Grade, edgeDistance, m_bolts.Diameter, holeType, slotDirection, m_bolts.LongitudinalSpacing, fu);
            var capacity = m_designCode.BoltNominalBearingCapacity(kb, m_bolts.Diameter, thickness, fu);
            return m_designCode.BoltDesignBearingStrength(capacity, holeType, slotDirection, true, connectorNumber);
        }

        double? GetBoltShearCapacity()
        {
            // The number of plates sets the bolt shear planes, one or two.
            var nominalCapacity = m_designCode.BoltNominalShearCapacity(m_bolts.Grade, GetNumberOfShearPlates(), m_bolts.Diameter);
            var designCapacity = m_designCode.BoltDesignShearStrength(nominalCapacity);
            // Splice reductions use the joint length, grip length and packing thickness.
            return m_designCode.BoltShearCapacitySplice(designCapacity, m_bolts.Diameter, GetSpliceLength(), GetGripLength(), m_packingThickness, 1);
        }

        double? GetBoltsSlipResistance()
        {
            // Either condition failing returns null instead of a slip value.
            if (!m_slipResistanceApplicable || !m_designCode.IsHSBolt(m_bolts.Grade))
                return null;

            // Kh is the governing hole-type factor of plate and member.
            var nominalCapacity = m_designCode.BoltNominalShearSlipFrictionCapacity(m_bolts.Grade, m_bolts.Diameter, GetNumberOfShearPlates(), GetCriticalHoleTypeReductionFactorKh());
            var designCapacity = m_designCode.BoltShearSlipFrictionStrength(nominalCapacity);
            return m_designCode.BoltSlipCapacitySplice(designCapacity, m_bolts.Diameter, GetSpliceLength(), 1);
        }

        double? GetSingleBoltPlateShearDirectionBearingCapacity()
        {
            // Shear acts along the plate length, so the vertical top edge distance is used.
            double edgeDistance = m_webPlate.VerticalTopEdgeDistance;
            return GetBoltBearingCapacity(edgeDistance, PlateThickness, GetPlateFu(), m_webPlate.HoleType, m_webPlate.SlotDirection, GetNumberOfShearPlates());
        }

        double? GetSingleBoltPlateAxialDirectionBearingCapacity()
        {
            // Axial force acts across the plate, so the horizontal edge distance is used.
            double edgeDistance = m_webPlate.HorizontalEdgeDistance;
            return GetBoltBearingCapacity(edgeDistance, PlateThickness, GetPlateFu(), m_webPlate.HoleType, m_webPlate.SlotDirection, GetNumberOfShearPlates());
        }

        double? GetBoltBearingInteractionMaximumRatio()
        {
            return 1.0;
        }

        double? GetSingleBoltMemberWebShearDirectionBearingCapacity()
        {
            // The edge distance is measured from the member top edge to the first row.
            double edgeDistance = GetMemberBoltEndDistance();
            return GetBoltBearingCapacity(edgeDistance, m_member.Tw, GetMemberFu(), m_member.HoleType, m_member.SlotDirection, 1);
        }

        double? GetSingleBoltMemberWebAxialDirectionBearingCapacity()
        {
            // The edge distance is measured toward the splice gap.
            double edgeDistance = m_bolts.InternalEdgeDistance;
            return GetBoltBearingCapacity(edgeDistance, m_member.Tw, GetMemberFu(), m_member.HoleType, m_member.SlotDirection, 1);
        }

        double? GetPlateGrossShearCapacity()
        {
            // The gross area is for one plate, and the plate count enters the nominal resistance.
            double Ag = m_designCode.WebSidePlateShearGrossArea(PlateLength, PlateThickness);
            double N = m_designCode.NominalFinPlatePlasticShearGrossSection(Ag, GetPlateFy(), GetNumberOfShearPlates());
            return m_designCode.DesignPlasticShearResistanceGrossSection(N);
        }

        double? GetPlateNetShearCapacity()
        {
            // Net area deducts holes for BoltsRows rows from one plate.
            double An = m_designCode.WebSidePShearNetArea(PlateThickness, PlateLength, m_bolts.Diameter, m_webPlate.HoleType, m_webPlate.SlotDirection, BoltsRows);
            return m_designCode.DesignPlasticShearResistanceNetSection(GetNumberOfShearPlates(), An, GetPlateFu());
        }

        /// <summary>
        /// In shear the block runs down from below the top edge distance. The hole data used are
        /// the plate's, as are the thickness and strength.
        /// </summary>
        double? GetPlateBlockTearingCapacity()
        {
            // The gross shear length runs below the top edge distance; for example, 290 − 40 =
            // 250.
            double Agv = m_designCode.WebSidePlateShearGrossArea(PlateLength - m_webPlate.VerticalTopEdgeDistance, PlateThickness);
            double Avn = m_designCode.WebSidePlateBlockShearAreaAvn(PlateThickness, PlateLength, m_webPlate.VerticalTopEdgeDistance, m_bolts.Diameter, m_webPlate.HoleType, m_webPlate.SlotDirection, BoltsRows);
            double Avg = m_designCode.BoltedBeamWebShearAtg(PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,BoltsColumns);
            double Ant = m_designCode.WebCoverPlateBlockShearAreaAnt(PlateThickness, m_bolts.TransverseSpacing, m_webPlate.HorizontalEdgeDistance, m_bolts.Diameter, BoltsColumns, m_webPlate.HoleType, m_webPlate.SlotDirection);
            // All areas are for one plate, and the plate count is passed separately.
            return m_designCode.BlockShearStrength(GetNumberOfShearPlates(), Agv, GetPlateFy(), Ant, GetPlateFu(), Avn, Avg);
        }

        double? GetPlateLateralTorsionalBucklingCapacity()
        {
            // The lever arm here is the full gap plus the internal edge distance; for example, 10
            // + 40 = 50.
            double eccentricity = m_member.Gap + m_bolts.InternalEdgeDistance;
            double Zp = m_designCode.PlateElasticSectionModulus(PlateThickness, PlateLength);
            double Mdbg = m_designCode.PlateBendingStrength(Zp, GetPlateFy());
            double? Mdnb = m_designCode.PlateLateralTorsionalBucklingBendingStrength(PlateThickness, PlateLength, eccentricity, GetPlateFy());
            // A null buckling strength from the code makes the whole capacity null.
            if (!Mdnb.HasValue)
                return null;
            return m_designCode.DesignFinPlateLTBResistance(Mdbg, Mdnb.Value, PlateThickness, eccentricity, GetNumberOfShearPlates());
        }

        double? GetPlateBendingResistance()
        {
            // Elastic modulus of one plate, times Fy and the plate count.
            double Zp = m_designCode.PlateElasticSectionModulus(PlateThickness, PlateLength);
            return m_designCode.PlateBendingStrength(Zp, GetPlateFy(), GetNumberOfShearPlates());
        }

        double? GetPlateGrossAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            // Uses the same length × thickness gross area as shear, scaled by the plate count.
            double Ag = m_designCode.WebSidePlateShearGrossArea(PlateLength, PlateThickness);
            return m_designCode.TensionYieldingGrossSection(Ag, GetPlateFy(), GetNumberOfShearPlates());
        }

        double? GetPlateNetAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            // Deducts horizontal hole sizes for BoltsRows rows across the plate length.
            double Anet = m_designCode.PlateAnetTension(BoltsRows, PlateThickness, PlateLength, GetBoltPlateHorizontalHoleSize());
            return m_designCode.TensionRuptureNetSection(Anet, GetPlateFu(), GetNumberOfShearPlates());
        }

        double? GetPlateBlockTearingTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            double Agt1 = m_designCode.PlateAtgTension(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing, 0.0);
            double Avg1 = m_designCode.PlateBlockShearAvgTensionCaseI(BoltsColumns, PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing);
            double Atn1 = m_designCode.PlateBlockShearAtnTensionCaseI(BoltsRows, PlateThickness, m_bolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize());
            double Avn1 = m_designCode.PlateBlockShearAvnTensionCaseI(BoltsColumns, PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize());

            double block1 = m_designCode.BlockShearStrength(GetNumberOfShearPlates(), Avg1, GetPlateFy(), Atn1, GetPlateFu(), Avn1, Agt1);

            double Agt2 = m_designCode.PlateAtgTension(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing, m_webPlate.VerticalTopEdgeDistance);
            double Avg2 = m_designCode.PlateBlockShearAvgTensionCaseII(BoltsColumns, PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing);
            double Atn2 = m_designCode.PlateBlockShearAtnTensionCaseII(BoltsRows, PlateThickness, m_bolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize(), m_webPlate.VerticalTopEdgeDistance);
            double Avn2 = m_designCode.PlateBlockShearAvnTensionCaseII(BoltsColumns, PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize());

            double block2 = m_designCode.BlockShearStrength(GetNumberOfShearPlates(), Avg2, GetPlateFy(), Atn2, GetPlateFu(), Avn2, Agt2);
            return Math.Min(block1, block2);
        }

        double? GetPlateAxialCompressionCapacity()
        {
            // Any axial force counted as tension yields null here.
            if (GetAxial().IsGreaterThan(DesignCodeIS.ToleranceForForces()))
                return null;

            // Area of one plate. The plate count is applied inside the strength call, while r uses
            // the combined thickness.
            double Ac = PlateLength * PlateThickness;
            double r = m_designCode.PlateRadiusOfGyration(GetNumberOfShearPlates() * PlateThickness);
            // The buckling length spans the gap and both internal edge distances; for example, 2 ×
            // 40 + 10 = 90.
            double Lcr = 2.0 * m_bolts.InternalEdgeDistance + m_member.Gap;
            return m_designCode.CompressiveDesignStrength(Ac, r, Lcr, GetPlateFy(), m_webPlate.E, GetNumberOfShearPlates());
        }

        double? GetMemberWebShearGrossAreaCapacity()
        {
            // Fillet zone heights K − tf and the clear web height (depth minus both flanges) feed
            // the code's web shear area.
            double TfTopBf = m_member.KTop - m_member.TfTop;
            double TfBotBf = m_member.KBottom - m_member.TfBottom;
            double TwW = m_member.Depth - m_member.TfTop - m_member.TfBottom;
            double Ag = m_designCode.BeamWebShearArea(m_member.Area, m_member.BfTop,
                                                      m_member.TfTop, m_member.BfBottom,
                                                      m_member.TfBottom, m_member.Tw, TfTopBf,
                                                      TfBotBf, TwW);
            var N = m_designCode.NominalPlasticShearResistanceGrossSection(Ag, GetMemberFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(N);
        }

        double? GetMemberWebNetShearAreaCapacity()
        {
            double TfTopBf = m_member.KTop - m_member.TfTop;
            double TfBotBf = m_member.KBottom - m_member.TfBottom;
            double TwW = m_member.Depth - m_member.TfTop - m_member.TfBottom;
            double Ag = m_designCode.BeamWebShearArea(m_member.Area, m_member.BfTop,
                                                      m_member.TfTop, m_member.BfBottom,
                                                      m_member.TfBottom, m_member.Tw, TfTopBf,
                                                      TfBotBf, TwW);
            // Deducts BoltsRows vertical member holes across the web thickness.
            double Anv = m_designCode.ShearNetAreaAtBeamWeb(Ag, BoltsRows, GetBoltMemberWebVerticalHoleSize(), m_member.Tw);
            return m_designCode.DesignPlasticShearResistanceNetSection(Anv, GetMemberFu());
        }

        double? GetMemberWebNetAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            // PlateLength stands as the web length for the net area, with horizontal member hole
            // sizes per row.
            double Anet = m_designCode.NetEffectiveAreaTension(PlateLength, BoltsRows, GetBoltMemberWebHorizontalHoleSize(), m_member.Tw);
            return m_designCode.TensionRuptureNetSection(Anet, GetMemberFu());
        }

        double? GetMemberWebBlockTearingTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            double Ant1 = m_designCode.PlateBlockShearAtnTensionCaseI(BoltsRows, m_member.Tw, m_bolts.LongitudinalSpacing, GetBoltMemberWebVerticalHoleSize());
            double Avn1 = m_designCode.PlateBlockShearAvnTensionCaseI(BoltsColumns, m_member.Tw, m_bolts.InternalEdgeDistance, m_bolts.TransverseSpacing, GetBoltMemberWebHorizontalHoleSize());
            double Avg1 = m_designCode.PlateBlockShearAvgTensionCaseI(BoltsColumns, m_member.Tw, m_bolts.InternalEdgeDistance, m_bolts.TransverseSpacing);
            double Agt = m_designCode.PlateAtgTension(m_member.Tw, BoltsRows, m_bolts.LongitudinalSpacing, 0.0);
            return m_designCode.BlockShearStrength(Avg1, GetMemberFy(), Ant1, GetMemberFu(), Avn1, Agt);
        }

        double? GetPlateMinimumShearResistanceMajorAxis()
        {
            // Depends only on plate thickness, length and Fy, so bolt counts do not affect it.
            return m_designCode.WebCoverPlatesMinimumShearResistance(PlateThickness, PlateLength, GetPlateFy());
        }

        double? GetBoltsMinimumShearResistanceMajorAxis()
        {
            // Null from either getter gives null; otherwise the smaller value governs.
            double? boltShearCapacity = GetBoltShearCapacity();
            double? plateShearCapacity = GetSingleBoltPlateShearDirectionBearingCapacity();

            if (!boltShearCapacity.HasValue || !plateShearCapacity.HasValue)
                return null;

            return Math.Min(boltShearCapacity.Value, plateShearCapacity.Value);
        }

        double GetBoltMaximumResultantForce(double shear, double axial, double moment, double eccentricity)
        {
            // Group half-sizes; for example, 2 columns at 60 give Bx = 30, and 4 rows at 70 give
            // By = 105.
            double BJo = m_designCode.RectangularUniformBoltGroupInertia(BoltsColumns, BoltsRows, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing);
            double Bx = 0.5 * (BoltsColumns - 1) * m_bolts.TransverseSpacing;
            double By = 0.5 * (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
            // Member section properties let the code split the loads into a web share before
            // resolving the critical bolt force.
            return m_designCode.WebSpliceCriticBoltResultantShear(shear, axial, moment, m_member.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw, m_member.Area, m_member.Ixx, By, Bx, eccentricity, BJo, BoltsColumns * BoltsRows);
        }

        double GetDesignShear()
        {
            // The raw design actions come from the load object, with no splitting done in these
            // three getters.
            return m_loads.Shear();
        }

        double GetAxial()
        {
            return m_loads.Axial();
        }

        double GetMoment()
        {
            return m_loads.InPlaneMoment();
        }

        double GetDesignWebMoment()
        {
            // Share of the in-plane moment carried by the web, from the section's Ixx, depth,
            // flange and web thicknesses.
            return m_designCode.WebSpliceMoment(GetMoment(), m_member.Ixx, m_member.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
        }

        double GetDesignWebAxial()
        {
            // Share of the axial force carried by the web, from area and plate thicknesses of the
            // section.
            return m_designCode.WebSpliceForceDueToAxial(GetAxial(), m_member.Area, m_member.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
        }

        double GetBoltMaximumResultantShear()
        {
            // Full shear, axial force and moment go in, with the half-gap eccentricity.
            return GetBoltMaximumResultantForce(GetDesignShear(), GetAxial(), GetMoment(), GetSpliceEccentricity());
        }

        double GetMomentDueToShear()
        {
            // Adds the shear eccentricity moment to the web's share of the member moment.
            return GetDesignWebMoment() + m_designCode.WebSpliceMomentDueEccentricity(GetDesignShear(), GetSpliceEccentricity());
        }

        double GetBoltForceComponentDueToShear()
        {
            // Passes the design shear and the total bolt count; for example, 2 × 4 = 8.
            return m_designCode.BoltForceComponentDueToShear(GetDesignShear(), BoltsColumns *BoltsRows);
        }

        double GetBoltForceComponentDueToAxial()
        {
            // Passes the web axial share and the total bolt count.
            return m_designCode.BoltForceComponentDueToAxial(GetDesignWebAxial(), BoltsColumns * BoltsRows);
        }

        double GetBoltPlateBearingInteraction()
        {
            // If either bearing capacity is null the interaction is 0.0. The capacities are
            // recomputed for the call.
            if (GetSingleBoltPlateShearDirectionBearingCapacity().HasValue && GetSingleBoltPlateAxialDirectionBearingCapacity().HasValue)
                return m_designCode.WebSpliceBoltBearingInteraction(GetBoltForceComponentDueToAxial(), GetBoltForceComponentDueToShear(), GetSingleBoltPlateAxialDirectionBearingCapacity().Value, GetSingleBoltPlateShearDirectionBearingCapacity().Value);
            return 0.0;
        }

        double GetBoltMemberBearingInteraction()
        {
            // Member counterpart; it likewise returns 0.0 when either capacity is null.
            double? shear = GetSingleBoltMemberWebShearDirectionBearingCapacity();
            double? axial = GetSingleBoltMemberWebAxialDirectionBearingCapacity();
            double axialComponent = GetBoltForceComponentDueToAxial();
            double shearComponent = GetBoltForceComponentDueToShear();
            if (shear.HasValue && axial.HasValue)
                return m_designCode.WebSpliceBoltBearingInteraction(axialComponent, shearComponent, axial.Value, shear.Value);
            return 0.0;
        }

        double GetPlateRequiredShearResistanceMajorAxis()
        {
            // The requirement scales from the smaller section's compression capacity.
            return m_designCode.WebMinimumRequiredMajorAxisShearResistance(GetSmallerSectionCompressionCapacity());
        }

        double GetBoltRequiredShearResistanceMajorAxis()
        {
            // The lever arm here starts at the internal edge distance alone, without the half gap
            // used in GetSpliceEccentricity. Axial force and moment are zero.
            double distance = m_designCode.BoltGroupCGDistanceToSupport(m_bolts.InternalEdgeDistance, m_bolts.TransverseSpacing, BoltsColumns);
            return GetBoltMaximumResultantForce(GetPlateRequiredShearResistanceMajorAxis(), 0.0, 0.0, distance);
        }

        int? CheckMemberTransverseDistance()
        {
            // The result is passed straight to AddWarning in CollectWarnings.
            if (GetMemberTransversalEdgeDistance().IsLessThan(DesignCodeIS.ToleranceForLengths()))
                return 16;
            return null;
        }

        void ReportGeometryConnector()
        {
            // ReportBegin and ReportEnd bracket each paragraph, and finally keeps them paired even
            // if a check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.WebPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckPlateLength, DataType.Integer);
                m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.Integer);
                // The packed-bolt diameter check appears only when packing exceeds the length
                // tolerance.
                if (m_packingThickness.IsGreaterThan(DesignCodeIS.ToleranceForLengths()))
                    m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameterWithPackingThickness, DataType.Integer);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsPlateLongitudinalSpacing, DataType.Integer);
                // A transverse spacing exists only with two or more columns.
                if (BoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsPlateTransverseSpacing, DataType.Integer);
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, DataType.Integer);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance, DataType.Integer);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportGeometryMemberSide()
        {
            // The member-side heading comes from the location number.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsWebLongitudinalSpacing, DataType.Integer);
                if (BoltsColumns > 1)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsWebTransverseSpacing, DataType.Integer);
                }
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckWebTransverseInternalEdgeDistance, DataType.Integer);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        string MemberTitle()
        {
            // Any joint type other than ColumnSplice is titled as a beam.
            return m_jointType == JointType.ColumnSplice ? LanguageReport.Column : LanguageReport.Beam;
        }

        void ReportConnectorCapacities()
        {
            // The two bearing interactions are reported here and on the member side, though
            // neither optimization list includes them.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WebPlate);
            try
            {
                ReportBoltsSlipCapacity();
                ReportBoltsShearCapacity();
                ReportBoltsPlateShearDirectionBearingCapacity();
                ReportBoltsPlateAxialDirectionBearingCapacity();
                ReportBoltsPlateBearingInteraction();
                ReportPlateGrossShearCapacity();
                ReportPlateNetShearCapacity();
                ReportPlateBlockTearingCapacity();
                ReportPlateBendingCapacity();
                ReportPlateLateralTorsionalBucklingCapacity();
                ReportPlateGrossAreaTensionCapacity();
                ReportPlateNetAreaTensionCapacity();
                ReportPlateBlockTearingTensionCapacity();
                ReportPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportMemberCapacities()
        {
            // The heading follows the joint type, column or beam.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, MemberTitle());
            try
            {
                ReportBoltsMemberWebShearDirectionBearingCapacity();
                ReportBoltsMemberWebAxialDirectionBearingCapacity();
                ReportBoltsMemberBearingInteraction();
                ReportMemberWebGrossShearCapacity();
                ReportMemberNetShearCapacity();
                ReportMemberNeAreaTensionCapacity();
                ReportMemberBlockTearingTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportMinimumResistanceMajorAxis()
        {
            // The plate minimum resistance is reported before the bolt minimum resistance.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.MinimumWebPlateCapacitiesMajor);
            try
            {
                ReportPlateMinimumShearResistanceMajorAxis();
                ReportBoltsMinimumShearResistanceMajorAxis();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
