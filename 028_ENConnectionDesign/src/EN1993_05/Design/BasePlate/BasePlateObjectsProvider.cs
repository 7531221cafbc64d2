/*
 * Builds the analysis and design objects for a column base plate checked about its major and minor
 * axes, and exposes their capacity checks and reports to the design framework. Plate size,
 * thickness, edge distances, anchor and weld size are copied from the joint into fields when the
 * object is constructed. Everything else is read from the joint, the design code and the designer
 * only when an object is first built. Loads flow from a location-load table into one shared
 * analysis-loads object, then into per-axis design loads, and from there into the plate and
 * fastener designs. Each design object is built on its first Get call and kept in a field.
 * Property setters null those fields, so the next request rebuilds them from the new values.
 */
using System;
using System.Collections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using BasePlateDesignAxis = SteelFrameConnectionElements.BasePlateDesignAxisOption;
using BasePlateShearLugOrientation = SteelFrameConnectionElements.BasePlateShearLugOrientation;
using MathExtensions.XYZ;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    /// <summary>
    /// It creates the objects required to compute the base plate resistance
    /// </summary>
    public class BasePlateObjectsProvider
    {
        /// <summary>
        /// Tag passed to each major-axis plate and fastener design. The AddCapacities methods
        /// compare a plate design's Location with this value and MinorAxisLocation to choose which
        /// plate-dimension check to add.
        /// </summary>
        const int MajorAxisLocation = 25;
        /// <summary>
        /// Tag passed to each minor-axis plate and fastener design, which are built from the
        /// transposed info objects.
        /// </summary>
        const int MinorAxisLocation = 26;

        /// <summary>
        /// Source of every geometry, material, layout and reinforcement value that is not copied
        /// into the fields below. It is read again each time an info object is built, so the values
        /// it holds at build time are the ones used.
        /// </summary>
        readonly BasePlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly ColumnBaseDesignLoadsEN m_loads;
        readonly DesignCodeEN m_designCode;

        /// <summary>
        /// Working copies of joint values, set in the constructor. The public setters change only
        /// these copies, never the joint, and then clear the caches that depend on them.
        /// </summary>
        private double m_BPLongitudinalDim; // LG
        private double m_BPTransversalDim; // LT
        private double m_BPThickness; // Tfp
        private double m_LeH; // H
        private double m_LeV; // V
        private Anchor m_fastener;
        private double m_fastenerLength;
        private double m_columnWeldSize;

        /// <summary>
        /// Fills a column-load table with m_loads.Count entries. The second constructor argument is
        /// true only when the code's design axis is WeakAxis or Both. ArrayList.Contains compares
        /// the boxed enum values with Equals, so the match is by value.
        /// </summary>
        TLocationLoads CreateLocationLoads()
        {
            var filler = new TLocationLoadsColumnFiller(m_loads.Count,
                new ArrayList() { BasePlateDesignAxis.WeakAxis, BasePlateDesignAxis.Both }.Contains(m_designCode.BasePlateDesignAxis));
            // Transversal offset goes first and longitudinal second, which is the reverse of the
            // argument order used in GetColumnDesignInfo.
            filler.AssignLocation(m_joint.ColumnTransversalOffset, m_joint.ColumnLongitudinalOffset);
            m_designer.ExecuteMethod(() =>
            {
                // The designer's current load-cursor position picks the slot to fill. The values
                // come from m_loads as it stands when the designer runs this body, and the load
                // type is left Undefined.
                int current = m_designer.LoadsCursor.Current;
                filler.AssignProperties(current, m_loads.ID, m_loads.Description, DesignLoadType.Undefined);
                // Force order is V2, V3, M22, M33 and then the axial force.
                filler.AssignLoad(current, m_loads.ColV2, m_loads.ColV3,
                    m_loads.ColM22, m_loads.ColM33, m_loads.ColAxial);
            });
            return filler;
        }

        /// <summary>
        /// GetFastenerCoordinates is passed as a method group, not as a computed array, so the
        /// receiver gets a delegate that reads the current plate size and edge distances whenever
        /// it is called. The anchor geometry wraps the current anchor length and anchor.
        /// </summary>
        BasePlateRectangularAnalysisGeometryInfo CreateBasePlateRectangularAnalysisInfo()
        {
            return new BasePlateRectangularAnalysisGeometryInfo(
                     m_BPLongitudinalDim,
                     m_BPTransversalDim,
                     GetGeometryConcreteSupport(),
                     GetFastenerCoordinates,
                     new AnchorsGeometry(m_fastenerLength, m_fastener));
        }

        /// <summary>
        /// Returns the rectangular info unchanged. The plate shape is fixed to rectangular here and
        /// in GetGeometryConcreteSupport.
        /// </summary>
        BasePlateBaseAnalysisGeometryInfo CreateBasePlateAnalysisGeometryInfo()
        {
            return CreateBasePlateRectangularAnalysisInfo();
        }

        /// <summary>
        /// Builds a fresh rectangular info and hands it to the constructor that takes an existing
        /// info. The result goes to the loads objects as their transposed geometry.
        /// </summary>
        BasePlateBaseAnalysisGeometryInfo CreateBasePlateTransposeAnalysisGeometryInfo()
        {
            return new BasePlateRectangularAnalysisGeometryInfo(CreateBasePlateRectangularAnalysisInfo());
        }

        /// <summary>
        /// Builds the location loads, analysis settings and both geometry infos on every call. Only
        /// GetBasePlateLoads calls this, and it keeps the result.
        /// </summary>
        BasePlateLoadsBase CreateBasePlateLoads()
        {
            var loc = CreateLocationLoads();
            var info = CreateBasePlateAnalysisInfo();
            var geoInfo = CreateBasePlateAnalysisGeometryInfo();
            var transposedGeoInfo = CreateBasePlateTransposeAnalysisGeometryInfo();
            var axis = m_designCode.BasePlateDesignAxis;
            // A single axis (strong or weak) takes the uniaxial path, both axes the biaxial one. Any
            // other value returns null, and the load objects built later receive that null.
            if (axis == BasePlateDesignAxis.StrongAxis || axis == BasePlateDesignAxis.WeakAxis)
                return new BasePlateUniaxialLoads(loc, false, geoInfo, transposedGeoInfo, info);
            if (axis == BasePlateDesignAxis.Both)
                return new BasePlateBiaxialLoads(loc, false, geoInfo, transposedGeoInfo, info);
            return null;
        }

        /// <summary>
        /// Collects the EN analysis settings: effective-area info, support geometry, concrete
        /// strength Fc, the anchor and support elastic moduli, the code's pressure distribution,
        /// design axis and strain-compatibility options, and the optional override of the
        /// concrete-to-plate area ratio.
        /// </summary>
        BasePlateAnalysisInfo CreateBasePlateAnalysisInfo()
        {
            return new BasePlateAnalysisInfoEN(m_designCode,
                                               GetBasePlateEffectiveInfo(),
                                               GetGeometryConcreteSupport(),
                                               m_joint.SupportMaterial.Fc,
                                               m_joint.AnchorMaterial.E,
                                               m_joint.SupportMaterial.E,
                                               m_designCode.PressureDistribution,
                                               m_designCode.BasePlateDesignAxis,
                                               m_designCode.ConsiderStrainCompatibility,
                                               m_joint.OverrideConcreteAreaPlateAreaRatio,
                                               m_joint.ConcreteAreaPlateAreaRatio);
        }

        /// <summary>
        /// Uses the plate size plus the section shape, connected depth and width of the joint's
        /// support info, together with the flag for using bearing stress in the effective area.
        /// GetSupportInfo is called once for each of the three values.
        /// </summary>
        BasePlateEffectiveInfo GetBasePlateEffectiveInfo()
        {
            return new BasePlateEffectiveInfo(m_BPLongitudinalDim, m_BPTransversalDim,
                                    m_joint.GetSupportInfo().SectionShape,
                                    m_joint.GetSupportInfo().ConnectedDepth,
                                    m_joint.GetSupportInfo().ConnectedWidth,
                                    m_joint.BasePlateJointData.UseBearingStressToCalculateEffectiveArea);
        }

        /// <summary>
        /// Support dimensions come through the pedestal-aware helpers below. The plate location and
        /// offsets are taken from the joint each time this runs.
        /// </summary>
        ConcreteSupportGeometry GetGeometryConcreteSupport()
        {
            return new ConcreteSupportGeometry(m_BPLongitudinalDim, m_BPTransversalDim,
                                    BasePlateShape.Rectangular,
                                    m_joint.BasePlateLocation,
                                    m_joint.BasePlateLongitudinalOffset,
                                    m_joint.BasePlateTransversalOffset,
                                    GetConcreteSupportLongitudinalDim(),
                                    GetConcreteSupportTransversalDim(),
                                    m_joint.SupportThickness,
                                    m_joint.SupportWithPedestal);
        }

        /// <summary>
        /// The stub info is used unchanged by both the major and the minor plate design, since no
        /// transposed version exists.
        /// </summary>
        RDesignShearStubInfo GetShearStubDesignInfo()
        {
            return new RDesignShearStubInfo(
                m_joint.StubSection,
                m_joint.ShearStubDepth,
                m_joint.StubMaterial);
        }

        /// <summary>
        /// Reinforcement is shared unchanged by both fastener designs. It already carries separate
        /// shear bar counts for the major and the minor axis.
        /// </summary>
        RAnchorReinforcementInfo GetReinforcementDesignInfo()
        {
            return new RAnchorReinforcementInfo(
                m_joint.AnchorReinforcementType,
                m_joint.AnchorTensionReinforcement,
                m_joint.AnchorTensionReinforcementDiameter,
                m_joint.AnchorTensionReinforcementGrade,
                m_joint.AnchorShearReinforcement,
                m_joint.AnchorShearReinforcementDiameter,
                m_joint.AnchorShearReinforcementGrade, 
                m_joint.AnchorTensionReinforcementBarsNumber,
                m_joint.AnchorShearReinforcementBarsNumberMajorAxis,
                m_joint.AnchorShearReinforcementBarsNumberMinorAxis);
        }


        /// <summary>
        /// A Custom layout returns the joint's stored coordinates as they are. Any other layout
        /// recalculates them from the working plate size, the V and H edge distances and the
        /// joint's row, per-row, circular and spacing settings, so setter changes take effect.
        /// Nothing is cached, so each call does the work again.
        /// </summary>
        xyz[] GetFastenerCoordinates()
        {
            return m_joint.AnchorGeometry == BasePlateAnchorsGeometry.Custom ?
                m_joint.AnchorCoordinates :
                new AnchorCoordinatesCalculator(
                m_BPLongitudinalDim,
                m_BPTransversalDim,
                m_LeV,
                m_LeH,
                m_joint.AnchorGeometry,
                m_joint.AnchorsNrRows,
                m_joint.AnchorsNrPerRow,
                m_joint.AnchorsCircularNr,
                m_joint.AnchorsSpa)
                .CalculateAnchorCoordinates();
        }

        /// <summary>
        /// With a pedestal, the pedestal size replaces the support size. For example,
        /// SupportWithPedestal true, a pedestal of 600 and a support of 1200 give 600.
        /// </summary>
        double GetConcreteSupportTransversalDim()
        {
            return m_joint.SupportWithPedestal ? m_joint.SupportPedestalTransversalDim : m_joint.SupportTransversalDim;
        }

        double GetConcreteSupportLongitudinalDim()
        {
            return m_joint.SupportWithPedestal ? m_joint.SupportPedestalLongitudinalDim : m_joint.SupportLongitudinalDim;
        }

        /// <summary>
        /// Builds a fresh major-axis lug info and hands it to the RDesignShearLugInfo constructor
        /// that takes an existing one.
        /// </summary>
        RDesignShearLugInfo CreateTransposedShearLug()
        {
            return new RDesignShearLugInfo(GetShearLugDesignInfo());
        }

        /// <summary>
        /// Swaps Transversal and Longitudinal for the minor-axis fastener design. Any other
        /// orientation throws ArgumentException, which surfaces when the minor-axis fastener design
        /// is first built.
        /// </summary>
        BasePlateShearLugOrientation GetTransposedLugOrientation()
        {
            switch (m_joint.ShearLugOrientation)
            {
                case BasePlateShearLugOrientation.Transversal: return BasePlateShearLugOrientation.Longitudinal;
                case BasePlateShearLugOrientation.Longitudinal: return BasePlateShearLugOrientation.Transversal;

            }
            throw new ArgumentException("Invalid lug orientation provided");
        }

        /// <summary>
        /// Like the other Transposed helpers below, this builds a fresh major-axis info and passes
        /// it to its type's constructor that takes an object of the same type. The minor-axis
        /// designs receive these results in place of the major-axis infos.
        /// </summary>
        BaseDesignInfo CreateTransposedConcreteSupport()
        {
            return new BaseDesignInfo(GetConcreteBaseDesignInfo());
        }

        FastenersDesignInfo CreateTransposedAnchorGeometry()
        {
            return new FastenersDesignInfo(GetFastenerDesignInfo());
        }

        BasePlateDesignInfo CreateTransposedBasePlate()
        {
            return new BasePlateDesignInfo(GetBasePlateDesignInfo());
        }

        RDesignColumnInfo CreateTransposedColumn()
        {
            return new RDesignColumnInfo(GetColumnDesignInfo());
        }

        /// <summary>
        /// Shared analysis loads used by the major loads, the minor loads, the analysis reporter
        /// and IsMajorMomentCritical. A null result is not remembered, so for an unhandled design
        /// axis the loads are rebuilt, and null returned, on each call.
        /// </summary>
        BasePlateLoadsBase m_loadsBasePlate = null;
        BasePlateLoadsBase GetBasePlateLoads()
        {
            if (m_loadsBasePlate == null)
                m_loadsBasePlate = CreateBasePlateLoads();
            return m_loadsBasePlate;
        }

        IBasePlateDesign m_plateDesignMajorAxis = null;
        /// <summary>
        /// Uses the single-procedure BasePlateDesign when the code's BiaxialDesignProcedure flag is
        /// off, and BasePlateBiaxialDesign otherwise. Only the former takes the bearing stress
        /// calculation method. Both get the lug weld size when the shear key type is Lug and the
        /// stub weld size for any other key type.
        /// </summary>
        IBasePlateDesign CreateBasePlateMajorAxis()
        {
            IBasePlateDesign rc;
            if (!m_designCode.BiaxialDesignProcedure)
                rc = new BasePlateDesign(GetMajorLoads(), m_designer, m_designCode,
                    GetColumnDesignInfo(),
                    GetConcreteBaseDesignInfo(),
                    GetBasePlateDesignInfo(),
                    GetFastenerDesignInfo(),
                    GetShearLugDesignInfo(),
                    GetShearStubDesignInfo(),
                    m_columnWeldSize,
                    m_joint.ShearKeyType == ShearKeyType.Lug ? m_joint.ShearLugWeldSize : m_joint.ShearStubWeldSize,
                    m_joint.BearingStressCalculationMethod,
                    MajorAxisLocation);
            else
                rc = new BasePlateBiaxialDesign(GetMajorLoads(), m_designer, m_designCode,
                    GetColumnDesignInfo(),
                    GetConcreteBaseDesignInfo(),
                    GetBasePlateDesignInfo(),
                    GetFastenerDesignInfo(),
                    GetShearLugDesignInfo(),
                    GetShearStubDesignInfo(),
                    m_columnWeldSize,
                    m_joint.ShearKeyType == ShearKeyType.Lug ? m_joint.ShearLugWeldSize : m_joint.ShearStubWeldSize,
                    MajorAxisLocation);
            // The stiffener is set after construction, from the joint's connection type.
            AssignStiffener(rc);
            return rc;
        }

        IBasePlateDesign m_plateDesignMinorAxis = null;
        /// <summary>
        /// The minor-axis plate design is always the biaxial class, whatever BiaxialDesignProcedure
        /// says. It is fed the minor loads, the transposed column, support, plate, anchor and lug
        /// infos, and the untransposed stub info.
        /// </summary>
        IBasePlateDesign CreateBasePlateMinorAxis()
        {
            IBasePlateDesign rc = new BasePlateBiaxialDesign(GetMinorLoads(), m_designer, m_designCode,
                    CreateTransposedColumn(),
                    CreateTransposedConcreteSupport(),
                    CreateTransposedBasePlate(),
                    CreateTransposedAnchorGeometry(),
                    CreateTransposedShearLug(),
                    GetShearStubDesignInfo(),
                    m_columnWeldSize,
                    m_joint.ShearKeyType == ShearKeyType.Lug ? m_joint.ShearLugWeldSize : m_joint.ShearStubWeldSize,
                    MinorAxisLocation);
            AssignStiffener(rc);
            return rc;
        }
        /// <summary>
        /// Cached major design loads. Both Create methods below wrap the same shared analysis loads
        /// and differ only in the axis they select.
        /// </summary>
        DesignConnectorBasePlateUniaxialLoads m_majorLoads;
        DesignConnectorBasePlateUniaxialLoads GetMajorLoads()
        {
            if (m_majorLoads == null)
                m_majorLoads = CreateMajorLoads();
            return m_majorLoads;
        }
        DesignConnectorBasePlateUniaxialLoads m_minorLoads;
        DesignConnectorBasePlateUniaxialLoads GetMinorLoads()
        {
            if (m_minorLoads == null)
                m_minorLoads = CreateMinorLoads();
            return m_minorLoads;
        }

        /// <summary>
        /// Reads load cases through the designer's cursor and takes the Minor axis from the shared
        /// analysis loads.
        /// </summary>
        DesignConnectorBasePlateUniaxialLoads CreateMinorLoads()
        {
            var rc = new DesignConnectorBasePlateUniaxialLoads(m_designer.LoadsCursor, BasePlateAxis.Minor);
            rc.AssignAnalysisLoads(GetBasePlateLoads());
            return rc;
        }

        DesignConnectorBasePlateUniaxialLoads CreateMajorLoads()
        {
            var rc = new DesignConnectorBasePlateUniaxialLoads(m_designer.LoadsCursor, BasePlateAxis.Major);
            rc.AssignAnalysisLoads(GetBasePlateLoads());
            return rc;
        }

        /// <summary>
        /// A Bearing connection gets a bearing stiffener and a Welding connection a welded
        /// stiffener, both with the joint's contact length. Any other connection type leaves the
        /// variable null, so the design's Stiffener is set to null.
        /// </summary>
        void AssignStiffener(IBasePlateDesign Design)
        {
            TDesignStiffenerInfo stiffener = null;
            switch (m_joint.BasePlateJointData.BasePlateConnectionType)
            {
                case BasePlateType.Bearing:
                    stiffener = new TDesignStiffenerInfo(TStiffenerType.BearingStiffener, m_joint.BasePlateJointData.StiffenerContactLength);
                    break;
                case BasePlateType.Welding:
                    stiffener = new TDesignStiffenerInfo(TStiffenerType.WeldedStiffener, m_joint.BasePlateJointData.StiffenerContactLength);
                    break;
            }
            Design.Stiffener = stiffener;
        }

        /// <summary>
        /// Recomputes the coordinates on each call. An empty array means no anchors, and then both
        /// fastener-design factories return null.
        /// </summary>
        bool GetFastenersExist()
        {

            return GetFastenerCoordinates().Length > 0;
        }

        FastenersDesign m_fastenerDesignMajorAxis = null;
        /// <summary>
        /// With no anchors this returns null. The null is stored, and because the getter tests for
        /// null, it is recomputed on each later request. The major axis uses the joint's own lug
        /// orientation.
        /// </summary>
        FastenersDesign CreateAnchorDesignMajorAxis()
        {
            if (!GetFastenersExist()) return null;
            return new FastenersDesign(GetMajorLoads(),
             m_designer, m_designCode,
             GetFastenerDesignInfo(),
             GetConcreteBaseDesignInfo(),
             GetBasePlateDesignInfo(),
             m_joint.ShearLugOrientation, //shear lug in major axis
             GetReinforcementDesignInfo(),
             MajorAxisLocation);
        }

        FastenersDesign m_fastenerDesignMinorAxis = null;
        /// <summary>
        /// Uses the minor loads, the transposed anchor, support and plate infos, the swapped lug
        /// orientation and the untransposed reinforcement info.
        /// </summary>
        FastenersDesign CreateAnchorDesignMinorAxis()
        {
            if (!GetFastenersExist()) return null;
            return new FastenersDesign(GetMinorLoads(),
                            m_designer, m_designCode,
                            CreateTransposedAnchorGeometry(),
                            CreateTransposedConcreteSupport(),
                            CreateTransposedBasePlate(),
                            GetTransposedLugOrientation(),
                            GetReinforcementDesignInfo(),
                            MinorAxisLocation);
        }

        /// <summary>
        /// Builds the design once and then returns the cached object until
        /// InvalidateBasePlateDesign or InvalidateAll clears the field.
        /// </summary>
        IBasePlateDesign GetBasePlateDesignMajorAxis()
        {
            if (m_plateDesignMajorAxis == null)
                m_plateDesignMajorAxis = CreateBasePlateMajorAxis();
            return m_plateDesignMajorAxis;
        }

        IBasePlateDesign GetBasePlateDesignMinorAxis()
        {
            if (m_plateDesignMinorAxis == null)
                m_plateDesignMinorAxis = CreateBasePlateMinorAxis();
            return m_plateDesignMinorAxis;

        }

        FastenersDesign GetFastenersDesignMajorAxis()
        {
            if (m_fastenerDesignMajorAxis == null)
                m_fastenerDesignMajorAxis = CreateAnchorDesignMajorAxis();
            return m_fastenerDesignMajorAxis;
        }
        FastenersDesign GetFastenersDesignMinorAxis()
        {
            if (m_fastenerDesignMinorAxis == null)
                m_fastenerDesignMinorAxis = CreateAnchorDesignMinorAxis();
            return m_fastenerDesignMinorAxis;
        }

        /// <summary>
        /// Runs the check through the designer's ExecuteMethod. Whenever the given loads report an
        /// unsolved analysis, it forces NoGood status and writes the failed-load-case text with
        /// m_loads.Description. The captured flag becomes true once any such report is made, and
        /// that flag is returned.
        /// </summary>
        bool ReportFailedLoadCase(DesignConnectorBasePlateUniaxialLoads Loads)
        {
            bool reported = false;
            m_designer.ExecuteMethod(() =>
            {
                if (Loads.AnalysisSolved) return;
                m_designer.ForceStatus(StatusType.NoGood);
                m_designer.ReportText(string.Format(ENConnectionDesign.LanguageStrings.LanguageReport.ReportFailedLoadCase, m_loads.Description));
                reported = true;
            });
            return reported;
        }

        TBasePlateAnalysisReporter m_analysisReporter = null;

        TBasePlateAnalysisReporter GetAnalysisReporter()
        {
            if (m_analysisReporter == null)
                m_analysisReporter = CreateAnalysisReporter();
            return m_analysisReporter;
        }

        /// <summary>
        /// Without a designer this returns null, and the getter does not cache that null. Otherwise
        /// the reporter takes the column border, shape and offsets and the plate dimensions from
        /// fresh info objects, plus the shared analysis loads.
        /// </summary>
        TBasePlateAnalysisReporter CreateAnalysisReporter()
        {
            TBasePlateAnalysisReporter rc = null;
            if (m_designer != null)
            {
                rc = new TBasePlateAnalysisReporter(m_designer, m_designCode.BasePlateDesignAxis,
                    GetColumnDesignInfo().Border, GetColumnDesignInfo().Shape,
                    GetColumnDesignInfo().LongitudinalOffset,
                    GetColumnDesignInfo().TransversalOffset,
                    GetBasePlateDesignInfo().LongitudinalDim,
                    GetBasePlateDesignInfo().TransversalDim);
                rc.AssignAnalysisLoads(GetBasePlateLoads());
            }
            return rc;
        }

        /// <summary>
        /// Only sets fields to null and rebuilds nothing. Each object is recreated, from the
        /// current working values, on its next Get.
        /// </summary>
        void InvalidateAll()
        {
            InvalidateBasePlateDesign();
            InvalidateFastenerDesign();
            m_majorLoads = null;
            m_minorLoads = null;
            m_loadsBasePlate = null;
        }

        /// <summary>
        /// InvalidateAll is the only caller of this method.
        /// </summary>
        void InvalidateFastenerDesign()
        {
            m_fastenerDesignMajorAxis = null;
            m_fastenerDesignMinorAxis = null;
        }

        /// <summary>
        /// Called by InvalidateAll and by the thickness and column weld size setters. Those two
        /// setters leave the loads and fastener designs cached.
        /// </summary>
        void InvalidateBasePlateDesign()
        {
            m_plateDesignMajorAxis = null;
            m_plateDesignMinorAxis = null;
        }


        /// <summary>
        /// These small wrappers exist so that CapacityInfo receives method groups. Each invocation
        /// goes through the lazy getter, so a check runs against whichever design is current when
        /// it is invoked.
        /// </summary>
        bool GetBasePlateDesignMajorAxisAreAnchorsLocationsValid()
        {
            return GetBasePlateDesignMajorAxis().AreAnchorsLocationsValid();
        }

        bool GetBasePlateDesignMinorAxisAreAnchorsLocationsValid()
        {
            return GetBasePlateDesignMinorAxis().AreAnchorsLocationsValid();
        }

        SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension()
        {
            return GetBasePlateDesignMajorAxis().CheckPlateLongitudinalDimension();
        }
        SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateTransversalDimension()
        {
            return GetBasePlateDesignMajorAxis().CheckPlateTransversalDimension();
        }
        SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension()
        {
            return GetBasePlateDesignMinorAxis().CheckPlateLongitudinalDimension();
        }
        SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateTransversalDimension()
        {
            return GetBasePlateDesignMinorAxis().CheckPlateTransversalDimension();
        }

        /// <summary>
        /// Reads CheckAnchorLength off the fastener design now, building that design if needed. The
        /// returned delegate stays bound to that instance, even if the design is later invalidated.
        /// </summary>
        DoubleCheckDelegate GetFastenersDesignMajorAxisCheckAnchorLength()
        {
            return GetFastenersDesignMajorAxis().CheckAnchorLength;
        }

        DoubleCheckDelegate GetFastenersDesignMinorAxisCheckAnchorLength()
        {
            return GetFastenersDesignMinorAxis().CheckAnchorLength;
        }


        #region Capacities plate

        /// <summary>
        /// Like each capacity wrapper below, this reaches the design only when CapacityInfo invokes
        /// it, not when it is registered.
        /// </summary>
        RCapacity GetBasePlateDesignMajorAxisConcreteBaseBearingResistace()
        {
            return GetBasePlateDesignMajorAxis().ReportConcreteBaseBearingResistace();
        }

        RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing()
        {
            return GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtBearing();
        }

        RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtTension()
        {
            return GetBasePlateDesignMajorAxis().ReportBasePlateTensionResistance();
        }

        RCapacity GetBasePlateDesignMajorAxisMomentResistance()
        {
            return GetBasePlateDesignMajorAxis().ReportBasePlateMomentResistance();
        }

        RCapacity GetBasePlateDesignMinorAxisConcreteBaseBearingResistace()
        {
            return GetBasePlateDesignMinorAxis().ReportConcreteBaseBearingResistace();
        }

        RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing()
        {
            return GetBasePlateDesignMinorAxis().ReportBasePlateFlexuralYieldingAtBearing();
        }

        RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtTension()
        {
            return GetBasePlateDesignMinorAxis().ReportBasePlateTensionResistance();
        }

        RCapacity GetBasePlateDesignMinorAxisMomentResistance()
        {
            return GetBasePlateDesignMinorAxis().ReportBasePlateMomentResistance();
        }

        #endregion

        #region Fastener
        /// <summary>
        /// The fastener wrappers need anchors to exist. With none, the getter returns null and the
        /// call throws NullReferenceException.
        /// </summary>
        RCapacity GetFastenersDesignMajorAxisTensionSteelResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerTensionSteelResistance();
        }
        RCapacity GetFastenersDesignMajorAxisSinglePullOutFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerSinglePullOutFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisSingleBlowOutFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerSingleBlowOutFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisGroupBlowOutFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerGroupBlowOutFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisShearSteelResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerShearSteelResistance();
        }
        RCapacity GetFastenersDesignMajorAxisSteelFailureTensionAndShearInteraction()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerSteelFailureTensionAndShearInteraction();
        }

        RCapacity GetFastenersDesignMinorAxisTensionSteelResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerTensionSteelResistance();
        }
        RCapacity GetFastenersDesignMinorAxisSinglePullOutFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerSinglePullOutFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisSingleBlowOutFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerSingleBlowOutFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisGroupBlowOutFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerGroupBlowOutFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisShearSteelResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerShearSteelResistance();
        }
        RCapacity GetFastenersDesignMinorAxisSteelFailureTensionAndShearInteraction()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerSteelFailureTensionAndShearInteraction();
        }

        /// <summary>
        /// The concrete cone, edge and pry-out wrappers follow the same pattern, each asking the
        /// cached fastener design for one report.
        /// </summary>
        RCapacity GetFastenersDesignMajorAxisSingleConcreteConeFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerSingleConcreteConeFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisGroupConcreteConeFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerGroupConcreteConeFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisSingleConcreteEdgeFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerSingleConcreteEdgeFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisGroupConcreteEdgeFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerGroupConcreteEdgeFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisSinglePryOutFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerSinglePryOutFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisGroupPryOutFailureResistance()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerGroupPryOutFailureResistance();
        }
        RCapacity GetFastenersDesignMajorAxisTensionAndShearInteraction1()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerTensionAndShearInteraction1();
        }
        RCapacity GetFastenersDesignMajorAxisTensionAndShearInteraction2()
        {
            return GetFastenersDesignMajorAxis().ReportFastenerTensionAndShearInteraction2();
        }


        RCapacity GetFastenersDesignMinorAxisSingleConcreteConeFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerSingleConcreteConeFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisGroupConcreteConeFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerGroupConcreteConeFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisSingleConcreteEdgeFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerSingleConcreteEdgeFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisGroupConcreteEdgeFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerGroupConcreteEdgeFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisSinglePryOutFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerSinglePryOutFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisGroupPryOutFailureResistance()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerGroupPryOutFailureResistance();
        }
        RCapacity GetFastenersDesignMinorAxisTensionAndShearInteraction1()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerTensionAndShearInteraction1();
        }
        RCapacity GetFastenersDesignMinorAxisTensionAndShearInteraction2()
        {
            return GetFastenersDesignMinorAxis().ReportFastenerTensionAndShearInteraction2();
        }
        #endregion

        #region weld
        RCapacity GetBasePlateDesignMajorAxisBasePlateWeldCapacity()
        {
            //NOTE: this is the same in both axes and taken from the General design
            return GetBasePlateDesignMajorAxis().ReportColumnWeldResistance();
        }
        /// <summary>
        /// Reads from the major-axis design, so it builds that design if needed and never the minor
        /// one.
        /// </summary>
        RCapacity GetBasePlateDesignMinorAxisBasePlateWeldCapacity()
        {
            //NOTE: this is the same in both axes
            return GetBasePlateDesignMajorAxis().ReportColumnWeldResistance();
        }

        #endregion
        /// <summary>
        /// Stores the collaborators and copies the values listed below. No design or loads object
        /// is built here.
        /// </summary>
        public BasePlateObjectsProvider(
            ConnectionDesigner designer, 
            ColumnBaseDesignLoadsEN loads,
            DesignCodeEN designCode,
            BasePlateJoint joint)
        {
            m_designer = designer;
            m_loads = loads;
            m_designCode = designCode;
            m_joint = joint;

            // These copies are fixed at construction. Later changes made through the setters stay
            // in this object and are never written back to the joint.
            m_BPLongitudinalDim = m_joint.BasePlateLongitudinalDim; // LG
            m_BPTransversalDim = m_joint.BasePlateTransversalDim; // LT
            m_BPThickness = m_joint.BasePlateThickness; // Tfp
            m_LeV = m_joint.AnchorsLeV; // V
            m_LeH = m_joint.AnchorsLeH; // H
            m_fastener = m_joint.Anchor;
            m_fastenerLength = m_joint.AnchorsLength;
            m_columnWeldSize = m_joint.BasePlateWeldSize;
        }

        /// <summary>
        /// Creates the concrete base design object
        /// </summary>
        public BaseDesignInfo GetConcreteBaseDesignInfo()
        {
            // Combines the support material, the grout option and thickness, and the
            // pedestal-aware support geometry. Each call returns a new instance.
            return new BaseDesignInfo(m_joint.SupportMaterial, m_joint.SupportConsiderGrout, m_joint.SupportGroutThickness, GetGeometryConcreteSupport());
        }

        /// <summary>
        /// Creates the fastener design info
        /// </summary>
        public FastenersDesignInfo GetFastenerDesignInfo()
        {
            // Coordinates are recomputed here, so the info reflects the current plate size and
            // edge distances. The info also carries the anchor type, head type and length.
            return new FastenersDesignInfo(
                   m_fastener,
                   m_joint.AnchorMaterial,
                   GetFastenerCoordinates(),
                 m_joint.AnchorType,
            m_joint.AnchorHeadType,
                   m_fastenerLength);
        }

        /// <summary>
        /// Creates the base plate design info
        /// </summary>
        public BasePlateDesignInfo GetBasePlateDesignInfo()
        {
            // NOTE: this is specific to EN
            double BplateAnchorTransversalSpacing = (m_BPTransversalDim - 2.0 * m_LeH) / (m_joint.BasePlateJointData.DesignInfoAnchorWithRowsAndColumns.NPerRow - 1);

            // The spacing passed here is the transversal plate size minus both H edge distances,
            // split over NPerRow − 1 gaps taken from the joint's row-and-column layout. For
            // example, LT 400, H 50 and 3 per row give (400 − 100) / 2 = 150. Because it uses
            // m_LeH, the LeH setter changes it.
            return new BasePlateDesignInfo(m_joint.BasePlateJointData.BasePlateMaterial,
                m_BPLongitudinalDim,
                m_BPTransversalDim,
                m_joint.OverrideConcreteAreaPlateAreaRatio,
                m_joint.ConcreteAreaPlateAreaRatio,
                m_BPThickness,
                BplateAnchorTransversalSpacing,
                m_LeV,
                m_LeH);
        }

        /// <summary>
        /// Creates the column design info
        /// </summary>
        public RDesignColumnInfo GetColumnDesignInfo()
        {
            // Column info combines the support section, the longitudinal and transversal offsets,
            // and the flag for a weld on the external flange face only.
            return new RDesignColumnInfo(m_joint.GetSupportInfo(), m_joint.ColumnLongitudinalOffset, m_joint.ColumnTransversalOffset, m_joint.HasExternalFlangeFaceWeldOnly);
        }

        /// <summary>
        /// Creates the shear lug
        /// </summary>
        public RDesignShearLugInfo GetShearLugDesignInfo()
        {
            // Lug depth, width, thickness, orientation and material come straight from the joint.
            // The minor-axis plate design receives this info through CreateTransposedShearLug.
            return new RDesignShearLugInfo(m_joint.ShearLugDepth,
                m_joint.ShearLugWidth,
                m_joint.ShearLugThickness,
                m_joint.ShearLugOrientation,
                m_joint.ShearLugMaterial);

        }
        /// <summary>
        /// Shares the m_plateDesignMajorAxis field with GetBasePlateDesignMajorAxis, so both return
        /// the same cached instance.
        /// </summary>
        public IBasePlateDesign BasePlateDesignMajorAxis
        {
            get
            {
                if (m_plateDesignMajorAxis == null)
                    m_plateDesignMajorAxis = CreateBasePlateMajorAxis();
                return m_plateDesignMajorAxis;
            }
        }

        /// <summary>
        /// Each report method builds its design first if it is not cached.
        /// </summary>
        public void BasePlateDesignMajorAxisReport()
        {
            GetBasePlateDesignMajorAxis().Report();
        }
        public void BasePlateDesignMinorAxisReport()
        {
            GetBasePlateDesignMinorAxis().Report();
        }
        /// <summary>
        /// Skips the report when the absence of anchors leaves the fastener design null.
        /// </summary>
        public void FastenersDesignMajorAxisReport()
        {
            if (GetFastenersDesignMajorAxis() != null)
                GetFastenersDesignMajorAxis().Report();
        }
        public void FastenersDesignMinorAxisReport()
        {
            if (GetFastenersDesignMajorAxis() != null)
                GetFastenersDesignMinorAxis().Report();
        }

        /// <summary>
        /// Has no null guard, so anchors must exist. The heading text is the language description
        /// of StrongAxis.
        /// </summary>
        public void FastenersDesignMajorAxisReportAdditionalInformation()
        {
            GetFastenersDesignMajorAxis().ReportAdditionalInformation(ENConnectionDesign.LanguageStrings.LanguageReport.Description(BasePlateDesignAxisOption.StrongAxis));
        }
        public void FastenersDesignMinorAxisReportAdditionalInformation()
        {
            GetFastenersDesignMinorAxis().ReportAdditionalInformation(ENConnectionDesign.LanguageStrings.LanguageReport.Description(BasePlateDesignAxisOption.WeakAxis));
        }

        /// <summary>
        /// True only when the major-axis analysis was unsolved and the failure was reported.
        /// </summary>
        public bool ReportedFailedLoadCaseMajorAxis()
        {
            return ReportFailedLoadCase(GetMajorLoads());
        }
        public bool ReportedFailedLoadCaseMinorAxis()
        {
            return ReportFailedLoadCase(GetMinorLoads());
        }
        /// <summary>
        /// Builds the reporter on first use. With no designer the reporter is null, and calling
        /// Report on it throws NullReferenceException.
        /// </summary>
        public void ReporAnalysis()
        {
            GetAnalysisReporter().Report();
        }

        /// <summary>
        /// Optionally adds the anchor-location check first. It then picks the plate-dimension check
        /// by Location: tag 25 adds the longitudinal check, tag 26 the transversal one, and any
        /// other value adds none. The four plate capacities follow in a fixed order.
        /// </summary>
        public void AddCapacitiesBPLongitudinalDimensionMajorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck) 
                procedures.AddCheckBoolean(GetBasePlateDesignMajorAxisAreAnchorsLocationsValid);
            switch (GetBasePlateDesignMajorAxis().Location)
            {
                case MajorAxisLocation: procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension); break;
                case MinorAxisLocation: procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateTransversalDimension); break;
            }

            procedures.AddCapacity(GetBasePlateDesignMajorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtTension);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisMomentResistance);
        }

        /// <summary>
        /// Same sequence as the major-axis version, but every check and capacity reads the
        /// minor-axis plate design.
        /// </summary>
        public void AddCapacitiesBPLongitudinalDimensionMinorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck) 
                procedures.AddCheckBoolean(GetBasePlateDesignMinorAxisAreAnchorsLocationsValid);
            switch (GetBasePlateDesignMinorAxis().Location)
            {
                case MajorAxisLocation: procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension); break;
                case MinorAxisLocation: procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateTransversalDimension); break;
            }

            procedures.AddCapacity(GetBasePlateDesignMinorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtTension);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisMomentResistance);
        }

        /// <summary>
        /// Same as the longitudinal variant with the dimension checks swapped: tag 25 adds the
        /// transversal check and tag 26 the longitudinal one.
        /// </summary>
        public void AddCapacitiesBPTransversalDimensionMajorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck) 
                procedures.AddCheckBoolean(GetBasePlateDesignMajorAxisAreAnchorsLocationsValid);
            switch (GetBasePlateDesignMajorAxis().Location)
            {
                case MajorAxisLocation: procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateTransversalDimension); break;
                case MinorAxisLocation: procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension); break;
            }

            procedures.AddCapacity(GetBasePlateDesignMajorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtTension);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisMomentResistance);
        }
        public void AddCapacitiesBPTransversalDimensionMinorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck) 
                procedures.AddCheckBoolean(GetBasePlateDesignMinorAxisAreAnchorsLocationsValid);
            switch (GetBasePlateDesignMinorAxis().Location)
            {
                case MajorAxisLocation: procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateTransversalDimension); break;
                case MinorAxisLocation: procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension); break;
            }

            procedures.AddCapacity(GetBasePlateDesignMinorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtTension);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisMomentResistance);
        }

        /// <summary>
        /// A thickness change leaves out the dimension checks and concrete bearing, adding only the
        /// flexural-yielding, tension and moment capacities.
        /// </summary>
        public void AddCapacitiesBPThicknessMajorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtTension);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisMomentResistance);
        }

        public void AddCapacitiesBPThicknessMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtTension);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisMomentResistance);
        }

        /// <summary>
        /// Registers the steel, pull-out and blow-out capacities and the steel interaction check.
        /// The two blow-out entries also appear in the length lists.
        /// </summary>
        public void AddCapacitiesDiameterMajorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetFastenersDesignMajorAxisTensionSteelResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisSinglePullOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisSingleBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisGroupBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisShearSteelResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisSteelFailureTensionAndShearInteraction);
        }

        public void AddCapacitiesDiameterMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetFastenersDesignMinorAxisTensionSteelResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisSinglePullOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisSingleBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisGroupBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisShearSteelResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisSteelFailureTensionAndShearInteraction);
        }

        /// <summary>
        /// Registers the concrete cone, blow-out, edge and pry-out capacities and both interaction
        /// checks. It ends with the anchor-length check, whose getter is called right away and so
        /// builds the fastener design during registration.
        /// </summary>
        public void AddCapacitiesLengthMajorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetFastenersDesignMajorAxisSingleConcreteConeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisGroupConcreteConeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisSingleBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisGroupBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisSingleConcreteEdgeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisGroupConcreteEdgeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisSinglePryOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisGroupPryOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMajorAxisTensionAndShearInteraction1);
            procedures.AddCapacity(GetFastenersDesignMajorAxisTensionAndShearInteraction2);
            procedures.AddCheck(GetFastenersDesignMajorAxisCheckAnchorLength());
        }

        public void AddCapacitiesLengthMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetFastenersDesignMinorAxisSingleConcreteConeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisGroupConcreteConeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisSingleBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisGroupBlowOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisSingleConcreteEdgeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisGroupConcreteEdgeFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisSinglePryOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisGroupPryOutFailureResistance);
            procedures.AddCapacity(GetFastenersDesignMinorAxisTensionAndShearInteraction1);
            procedures.AddCapacity(GetFastenersDesignMinorAxisTensionAndShearInteraction2);
            procedures.AddCheck(GetFastenersDesignMinorAxisCheckAnchorLength());
        }

        /// <summary>
        /// A single weld capacity. Its minor-axis twin also reads the major-axis design.
        /// </summary>
        public void AddCapacitiesColumnWeldMajorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetBasePlateDesignMajorAxisBasePlateWeldCapacity);
        }

        public void AddCapacitiesColumnWeldMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetBasePlateDesignMinorAxisBasePlateWeldCapacity);
        }

        /// <summary>
        /// Compares the largest absolute moments about each axis in the shared analysis loads. The
        /// test is strict, so 90 against 80 gives true, while 80 against 80 gives false and the
        /// minor axis counts as critical.
        /// </summary>
        public bool IsMajorMomentCritical
        {
            get
            {
                return GetBasePlateLoads().MaxAbsMoment(BasePlateAxis.Major) > GetBasePlateLoads().MaxAbsMoment(BasePlateAxis.Minor);
            }
        }

        /// <summary>
        /// Plate size feeds the anchor coordinates, geometry and analysis loads, so every cache is
        /// cleared.
        /// </summary>
        public double BPLongitudinalDim
        {
            get
            {
                return m_BPLongitudinalDim;
            }
            set
            {
                m_BPLongitudinalDim = value;
                InvalidateAll();
            }
        }

        public double BPTransversalDim
        {
            get
            {
                return m_BPTransversalDim;
            }
            set
            {
                m_BPTransversalDim = value;
                InvalidateAll();
            }
        }

        /// <summary>
        /// Clears only the plate designs. Cached loads and fastener designs remain as they were
        /// built.
        /// </summary>
        public double BPThickness
        {
            get
            {
                return m_BPThickness;
            }
            set
            {
                m_BPThickness = value;
                InvalidateBasePlateDesign();
            }
        }

        /// <summary>
        /// V sets the anchor coordinates for non-custom layouts, which feed the analysis geometry,
        /// so every cache is cleared.
        /// </summary>
        public double LeV
        {
            get
            {
                return m_LeV;
            }
            set
            {
                m_LeV = value;
                InvalidateAll();
            }
        }

        /// <summary>
        /// H feeds both the anchor coordinates and the transversal spacing in
        /// GetBasePlateDesignInfo.
        /// </summary>
        public double LeH
        {
            get
            {
                return m_LeH;
            }
            set
            {
                m_LeH = value;
                InvalidateAll();
            }
        }

        /// <summary>
        /// The anchor feeds the analysis geometry and the plate designs, so every cache is
        /// cleared.
        /// </summary>
        public Anchor Fastener 
        {
            get 
            { 
                return m_fastener; 
            }
            set
            {
                m_fastener = value;
                InvalidateAll();
            } 
        }

        /// <summary>
        /// The length is part of the analysis anchor geometry and of the fastener info, so every
        /// cache is cleared.
        /// </summary>
        public double FastenerLength
        {
            get
            {
                return m_fastenerLength;
            }
            set
            {
                m_fastenerLength = value;
                InvalidateAll();
            }
        }

        /// <summary>
        /// A base plate of this code is designed whatever its layout.
        /// </summary>
        public bool IsValidDesign()
        {
            return true;
        }

        /// <summary>
        /// The description of the design code in use.
        /// </summary>
        public string DesignCodeDescription
        {
            get { return m_designCode.Description; }
        }

        /// <summary>
        /// Within this class the column weld size is passed only to the plate design constructors,
        /// so only those are cleared.
        /// </summary>
        public double ColumnWeldSize
        {
            get
            {
                return m_columnWeldSize;
            }
            set
            {
                m_columnWeldSize = value;
                InvalidateBasePlateDesign();
            }
        }
    }
}
