/*
 * Builds, for one base plate joint, the design-info and analysis objects a CSA base plate design
 * needs, and hands them out per axis. Major-axis objects use the plate as entered; minor-axis ones
 * are passed through each info type's single-argument constructor and paired with a swapped shear
 * lug orientation. Plate size, thickness, edge distances, anchor, anchor length and column weld
 * size are copied from the joint at construction and can then be changed through setters, while
 * every other input is read from the joint on each call. The analysis loads, the two per-axis load
 * wrappers, the two anchor designs and the analysis reporter are built lazily on first use and
 * cached in fields; the setters clear those caches, so the next getter call rebuilds them from the
 * new values. Derived classes supply the plate checks and capacities through the abstract members,
 * and the AddCapacities methods register those, plus the anchor design capacities, into a
 * CapacityInfo list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;

using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;

using MathExtensions;
using MathExtensions.XYZ;


namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// A derived class must implement the per-axis plate reports, checks, capacities and locations,
    /// and InvalidateBasePlateDesign, which the thickness and column weld setters call on their own
    /// and InvalidateAll calls along with clearing every other cache.
    /// </summary>
    public abstract class BasePlateObjectsProviderBase
    {
        #region Fields

        /// <summary>
        /// Source of every input not held in the settable fields below; it is read each time an
        /// info object is built, so cached objects keep the joint values from when they were built.
        /// </summary>
        private readonly BasePlateJoint m_joint;

        /// <summary>
        /// Supplies the loads cursor, runs the load delegates through ExecuteMethod and receives
        /// status and report text; CreateAnalysisReporter returns null when this is null.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// The current load case: its count sizes the location loads, and its ID, description and
        /// column forces are read inside the ExecuteMethod delegates.
        /// </summary>
        private readonly ColumnBaseDesignLoadsCSA m_loads;
        /// <summary>
        /// Its BasePlateDesignAxis option chooses between uniaxial and biaxial analysis loads and
        /// sets the filler flag; its descriptions feed DesignCodeDescription.
        /// </summary>
        private readonly DesignCodeCSA m_designCode;

        /// <summary>
        /// The single analysis loads instance built by GetBasePlateLoads; both per-axis wrappers
        /// and the analysis reporter are assigned this same object.
        /// </summary>
        private BasePlateLoadsBase m_loadsBasePlate;
        /// <summary>
        /// Cached major-axis anchor design; it stays null while the plate has no anchor
        /// coordinates.
        /// </summary>
        private AnchorsDesignCSA m_fastenerDesignMajorAxis;

        /// <summary>
        /// Cached minor-axis anchor design, built from the transposed copies of the plate, anchor
        /// and concrete infos.
        /// </summary>
        private AnchorsDesignCSA m_fastenerDesignMinorAxis;

        /// <summary>
        /// Minor-axis wrapper over the shared analysis loads, bound to the designer's loads cursor.
        /// </summary>
        private DesignConnectorBasePlateUniaxialLoads m_minorLoads;
        /// <summary>
        /// Major-axis wrapper over the shared analysis loads, bound to the designer's loads cursor.
        /// </summary>
        private DesignConnectorBasePlateUniaxialLoads m_majorLoads;
        /// <summary>
        /// Cached reporter; it holds the shared analysis loads, so InvalidateAll clears it with
        /// them.
        /// </summary>
        private TBasePlateAnalysisReporter m_analysisReporter;

        //Following are the fields that trigger recalc

        private double m_BPLongitudinalDim;
        /// <summary>
        /// Together with the longitudinal dimension, the plate size: read by anchor coordinates,
        /// pitch, spacing, concrete support geometry, analysis geometry and effective area.
        /// </summary>
        private double m_BPTransversalDim;
        /// <summary>
        /// Reaches only BasePlateDesignInfo, so its setter invalidates the plate design alone.
        /// </summary>
        private double m_BPThickness;
        /// <summary>
        /// Edge distance paired with the transversal dimension in pitch and spacing, and passed to
        /// the coordinate calculator.
        /// </summary>
        private double m_LeH;
        /// <summary>
        /// Edge distance paired with the longitudinal dimension in pitch and spacing, and passed to
        /// the coordinate calculator.
        /// </summary>
        private double m_LeV;
        private Anchor m_fastener;
        /// <summary>
        /// Anchor length, passed both to FastenersDesignInfo and to the AnchorsGeometry of the
        /// analysis geometry.
        /// </summary>
        private double m_fastenerLength;
        /// <summary>
        /// Read only by GetColumnWeldDesignInfo.
        /// </summary>
        private double m_columnWeldSize;

        #endregion

        #region Provider properties

        /// <summary>
        /// Combines the joint's support material and grout settings with a concrete support
        /// geometry built from the current plate size; each call builds new objects.
        /// </summary>
        public BaseDesignInfo GetConcreteBaseDesignInfo()
        {
            return new BaseDesignInfo(m_joint.SupportMaterial,
                                                       m_joint.SupportConsiderGrout,
                                                       m_joint.SupportGroutThickness,
                                                       GetGeometryConcreteSupport());
        }

        /// <summary>
        /// The anchor and its length come from the settable fields, and coordinates are recomputed
        /// from the current plate size and edge distances unless the layout is custom.
        /// </summary>
        public FastenersDesignInfo GetFastenerDesignInfo()
        {
            return new FastenersDesignInfo(m_fastener,
                                            m_joint.AnchorMaterial,
                                            GetFastenerCoordinates(),
                                            m_joint.AnchorType,
                                            m_joint.AnchorHeadType,
                                            m_fastenerLength);
        }

        public BasePlateDesignInfo GetBasePlateDesignInfo()
        {
            // Spacing runs along a row and pitch across rows; both are computed first and then
            // passed to the constructor with pitch ahead of spacing.
            double Spacing = GetBoltSpacing();
            double Pitch = GetBoltPitch();

            return new BasePlateDesignInfo(m_joint.BasePlateJointData.BasePlateMaterial,
                                              m_BPLongitudinalDim,
                                              m_BPTransversalDim,
                                              m_joint.OverrideConcreteAreaPlateAreaRatio,
                                              m_joint.ConcreteAreaPlateAreaRatio,
                                              m_BPThickness,
                                              Pitch,
                                              Spacing,
                                              m_joint.BasePlateJointData.AnchorsNrPerRow,
                                              m_LeV,
                                              m_LeH,
                                              m_joint.AnchorGeometry);
        }

        /// <summary>
        /// Pitch is measured across the rows. For an I-section with rectangular geometry it spans
        /// the transversal dimension; otherwise it spans the longitudinal one. One anchor row
        /// or fewer gives 0. Example: transversal 500, LeH 50, 5 rows gives (500 - 100) / 4 = 100.
        /// The divisor is the row count minus one.
        /// </summary>
        private double GetBoltPitch()
        {
            double Pitch = 0.0d;

            if (m_joint.BasePlateJointData.AnchorsNrRows <= 1) return Pitch;

            // The I-section with rectangular geometry is the only case where rows step across the
            // transversal dimension; any other shape or geometry uses the longitudinal one.
            // Example for that branch: longitudinal 600, LeV 50, 3 rows gives (600 - 100) / 2 =
            // 250.
            if (m_joint.GetSupportInfo().Section.Shape == SectionShapes.I && m_joint.AnchorGeometry == BasePlateAnchorsGeometry.Rect)

                Pitch = (m_BPTransversalDim - 2 * m_LeH) / (m_joint.BasePlateJointData.AnchorsNrRows - 1);
            else
                Pitch = (m_BPLongitudinalDim - 2 * m_LeV) / (m_joint.BasePlateJointData.AnchorsNrRows - 1);
            return Pitch;
        }


        /// <summary>
        /// Mirrors GetBoltPitch with the dimensions swapped, so spacing spans whichever dimension
        /// pitch does not, and the divisor is the per-row anchor count from
        /// DesignInfoAnchorWithRowsAndColumns minus one. Example for an I-section with rectangular
        /// geometry: longitudinal 400, LeV 50, 4 per row gives (400 - 100) / 3 = 100.
        /// </summary>
        private double GetBoltSpacing()
        {
            if (m_joint.GetSupportInfo().Section.Shape == SectionShapes.I && m_joint.AnchorGeometry == BasePlateAnchorsGeometry.Rect)

                return (m_BPLongitudinalDim - 2 * m_LeV) / (m_joint.BasePlateJointData.DesignInfoAnchorWithRowsAndColumns.NPerRow - 1);
            else
                return (m_BPTransversalDim - 2 * m_LeH) / (m_joint.BasePlateJointData.DesignInfoAnchorWithRowsAndColumns.NPerRow - 1);
        }

        /// <summary>
        /// Built from the joint on every call: support section info, the column offsets in
        /// longitudinal then transversal order, and the external flange face weld flag.
        /// </summary>
        public RDesignColumnInfo GetColumnDesignInfo()
        {
            return new RDesignColumnInfo(m_joint.GetSupportInfo(),
                                                          m_joint.ColumnLongitudinalOffset,
                                                          m_joint.ColumnTransversalOffset,
                                                          m_joint.HasExternalFlangeFaceWeldOnly);
        }

        /// <summary>
        /// Uses the lug width and thickness as entered; CreateTransposedShearLug substitutes the
        /// longitudinal width and thickness for a homogeneous lug.
        /// </summary>
        public ShearLugDesignInfo GetShearLugDesignInfo()
        {
            return new ShearLugDesignInfo(
                                m_joint.ShearLugDepth,
                                m_joint.ShearLugWidth,
                                m_joint.ShearLugThickness,
                                m_joint.ShearLugOrientation,
                                m_joint.ShearLugMaterial
                                );
        }

        /// <summary>
        /// Implemented by derived classes, alongside the minor-axis report below.
        /// </summary>
        public abstract void BasePlateDesignMajorAxisReport();

        public abstract void BasePlateDesignMinorAxisReport();

        #endregion Provider properties

        #region Methods - CreateLoads

        /// <summary>
        /// Create a TDesignLocationLoads from the load input given in the current load case.
        /// </summary>
        /// <returns>The loads</returns>
        private TLocationLoads CreateLocationLoads()
        {
            // The flag is true only when the design axis option is Minor or Biaxial;
            // ArrayList.Contains compares the boxed enum values with Equals, which matches equal
            // enum values.
            TLocationLoadsColumnFiller filler =
                new TLocationLoadsColumnFiller(m_loads.Count, new ArrayList(new BasePlateDesignAxisOption[] { BasePlateDesignAxisOption.Minor, BasePlateDesignAxisOption.Biaxial }).Contains(m_designCode.BasePlateDesignAxis));

            // Transversal offset is passed before longitudinal here, the reverse of the order
            // GetColumnDesignInfo uses.
            filler.AssignLocation(m_joint.ColumnTransversalOffset, m_joint.ColumnLongitudinalOffset);

            // The delegate reads the cursor's current index when the designer runs it, so each run
            // stores the load's ID, description and forces at whatever index the cursor points to
            // at that moment.
            m_designer.ExecuteMethod(delegate
            {
                int CurrentIndex = m_designer.LoadsCursor.Current;
                filler.AssignProperties(CurrentIndex, m_loads.ID, m_loads.Description, DesignLoadType.Design);
                // Forces are passed in the order V2, V3, M22, M33, axial, all taken from the
                // current load case.
                filler.AssignLoad(CurrentIndex, m_loads.ColV2, m_loads.ColV3, m_loads.ColM22, m_loads.ColM33, m_loads.ColAxial);
            });

            return filler;
        }

        #endregion Methods - CreateLoads

        #region Methods - CreateAnalysisGeometryInfo

        /// <summary>
        /// Always a rectangular geometry. GetFastenerCoordinates is handed over as a delegate
        /// rather than called here, so the coordinates reflect this provider's fields at the time
        /// the geometry object invokes it.
        /// </summary>
        private BasePlateRectangularAnalysisGeometryInfo CreateBasePlateRectangularAnalysisInfo()
        {
            return new BasePlateRectangularAnalysisGeometryInfo(m_BPLongitudinalDim,
                                                                 m_BPTransversalDim,
                                                                 GetGeometryConcreteSupport(),
                                                                 new TOnGetCoordinates(GetFastenerCoordinates),
                                                                 new AnchorsGeometry(m_fastenerLength, m_fastener));
        }

        #endregion Methods - CreateAnalysisGeometryInfo

        #region Methods - CreateAnalysisLoads

        /// <summary>
        /// Always rectangular, whatever anchor geometry the joint uses.
        /// </summary>
        private BasePlateBaseAnalysisGeometryInfo CreateBasePlateAnalysisGeometryInfo()
        {
            return CreateBasePlateRectangularAnalysisInfo();
        }

        private BasePlateBaseAnalysisGeometryInfo CreateBasePlateTransposeAnalysisGeometryInfo()
        {
            // Built from a second, freshly created rectangular info through the single-argument
            // constructor, not from the instance passed as geometryInfo.
            return new BasePlateRectangularAnalysisGeometryInfo(CreateBasePlateRectangularAnalysisInfo());
        }

        /// <summary>
        /// Creates the location loads, the analysis settings and both geometry infos first; the
        /// design axis option then picks the loads type, and both types receive false and the same
        /// four inputs.
        /// </summary>
        private BasePlateLoadsBase CreateBasePlateLoads()
        {
            TLocationLoads locationLoads = CreateLocationLoads();
            BasePlateAnalysisInfo analysisInfo = CreateBasePlateAnalysisInfo();

            BasePlateBaseAnalysisGeometryInfo geometryInfo = CreateBasePlateAnalysisGeometryInfo();
            BasePlateBaseAnalysisGeometryInfo transposedInfo = CreateBasePlateTransposeAnalysisGeometryInfo();

            BasePlateDesignAxisOption designAxis = m_designCode.BasePlateDesignAxis;

            // Relies on the enum's numeric order: options from Major up to but excluding Biaxial
            // take the uniaxial path.
            if (designAxis >= BasePlateDesignAxisOption.Major && designAxis < BasePlateDesignAxisOption.Biaxial)
                return new BasePlateUniaxialLoads(locationLoads,
                                                                false,
                                                                geometryInfo,
                                                                transposedInfo,
                                                                analysisInfo);

            if (designAxis == BasePlateDesignAxisOption.Biaxial)
                return new BasePlateBiaxialLoads(locationLoads,
                                                               false,
                                                               geometryInfo,
                                                               transposedInfo,
                                                               analysisInfo);
            // Any option outside those ranges yields null, which GetBasePlateLoads treats as not
            // yet built and tries again on its next call.
            return null;
        }


        /// <summary>
        /// Gathers the analysis settings: the design code's pressure distribution, axis and strain
        /// compatibility options, concrete strength, the anchor and support moduli, the effective
        /// plate info and the concrete area ratio override.
        /// </summary>
        private BasePlateAnalysisInfo CreateBasePlateAnalysisInfo()
        {
            return new BasePlateAnalysisInfoCSA(m_designCode,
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
        /// Effective-area input: current plate size, the column's section shape, connected depth
        /// and width, and whether bearing stress sets the effective area.
        /// </summary>
        private BasePlateEffectiveInfo GetBasePlateEffectiveInfo()
        {
            return new BasePlateEffectiveInfo(m_BPLongitudinalDim, m_BPTransversalDim,
                                                                 m_joint.GetSupportInfo().SectionShape,
                                                                 m_joint.GetSupportInfo().ConnectedDepth,
                                                                 m_joint.GetSupportInfo().ConnectedWidth,
                                                                 m_joint.BasePlateJointData.UseBearingStressToCalculateEffectiveArea
                                                                 );
        }

        /// <summary>
        /// Plate shape is fixed as rectangular; the concrete dimensions come from the pedestal
        /// helpers below, and thickness and pedestal flag from the joint.
        /// </summary>
        private ConcreteSupportGeometry GetGeometryConcreteSupport()
        {
            return new ConcreteSupportGeometry(m_BPLongitudinalDim,
                                                                 m_BPTransversalDim,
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
        /// Read from the joint and shared by both axes; the shear bar counts for the major and
        /// minor axes are both passed, so the minor design gets the same object.
        /// </summary>
        private RAnchorReinforcementInfo GetReinforcementDesignInfo()
        {
            return new RAnchorReinforcementInfo(m_joint.AnchorReinforcementType,
                                                       m_joint.AnchorTensionReinforcement,
                                                       m_joint.AnchorTensionReinforcementDiameter,
                                                       m_joint.AnchorTensionReinforcementGrade,
                                                       m_joint.AnchorShearReinforcement,
                                                       m_joint.AnchorShearReinforcementDiameter,
                                                       m_joint.AnchorShearReinforcementGrade,
                                                       m_joint.AnchorTensionReinforcementBarsNumber,
                                                       m_joint.AnchorShearReinforcementBarsNumberMajorAxis,
                                                       m_joint.AnchorShearReinforcementBarsNumberMinorAxis
                                                       );
        }

        /// <summary>
        /// A custom layout returns the joint's stored coordinates and ignores the plate size and
        /// edge distances held here; every other geometry recomputes them on each call from the
        /// current plate size, edge distances and the joint's row, per-row, circular count and
        /// spacing settings.
        /// </summary>
        private xyz[] GetFastenerCoordinates()
        {
            if (m_joint.AnchorGeometry == BasePlateAnchorsGeometry.Custom)
                return m_joint.AnchorCoordinates;

            return new AnchorCoordinatesCalculator(m_BPLongitudinalDim, m_BPTransversalDim,
                                                                     m_LeV, m_LeH,
                                                                     m_joint.AnchorGeometry,
                                                                     m_joint.AnchorsNrRows, m_joint.AnchorsNrPerRow,
                                                                     m_joint.AnchorsCircularNr,
                                                                     m_joint.AnchorsSpa).CalculateAnchorCoordinates();
        }

        /// <summary>
        /// With a pedestal, its dimension replaces the support's own; without one, the support
        /// dimension is used.
        /// </summary>
        private double GetConcreteSupportTransversalDim()
        {
            if (m_joint.SupportWithPedestal)
                return m_joint.SupportPedestalTransversalDim;

            return m_joint.SupportTransversalDim;
        }

        /// <summary>
        /// Same pedestal rule as the transversal dimension.
        /// </summary>
        private double GetConcreteSupportLongitudinalDim()
        {
            if (m_joint.SupportWithPedestal)
                return m_joint.SupportPedestalLongitudinalDim;

            return m_joint.SupportLongitudinalDim;
        }

        #endregion Methods - CreateAnalysisLoads

        #region Transposed objects

        /// <summary>
        /// A homogeneous lug is rebuilt with its longitudinal width and thickness; any other
        /// orientation gets GetShearLugDesignInfo passed through the single-argument constructor.
        /// </summary>
        protected ShearLugDesignInfo CreateTransposedShearLug()
        {
            if (m_joint.ShearLugOrientation == BasePlateShearLugOrientation.Homogeneous)
                return new ShearLugDesignInfo(m_joint.ShearLugDepth,
                                              m_joint.ShearLugLongitudinalWidth,
                                              m_joint.ShearLugLongitudinalThickness,
                                              m_joint.ShearLugOrientation,
                                              m_joint.ShearLugMaterial);
            return new ShearLugDesignInfo(GetShearLugDesignInfo());
        }

        /// <summary>
        /// Swaps Transversal and Longitudinal and keeps Homogeneous; any other value falls through
        /// the switch to the exception. Used only for the minor-axis anchor design.
        /// </summary>
        private BasePlateShearLugOrientation GetTransposedLugOrientation()
        {
            switch (m_joint.ShearLugOrientation)
            {
                case BasePlateShearLugOrientation.Transversal:
                    return BasePlateShearLugOrientation.Longitudinal;
                case BasePlateShearLugOrientation.Longitudinal:
                    return BasePlateShearLugOrientation.Transversal;
                case BasePlateShearLugOrientation.Homogeneous:
                    return BasePlateShearLugOrientation.Homogeneous;
            }

            throw new ArgumentException("Invalid lug orientation provided");
        }

        /// <summary>
        /// Like the three below, builds the untransposed info and passes it to the type's
        /// single-argument constructor; the minor-axis anchor design uses the concrete, anchor and
        /// plate versions.
        /// </summary>
        protected BaseDesignInfo CreateTransposedConcreteSupport()
        {
            return new BaseDesignInfo(GetConcreteBaseDesignInfo());
        }

        protected FastenersDesignInfo CreateTransposedAnchorGeometry()
        {
            return new FastenersDesignInfo(GetFastenerDesignInfo());
        }

        protected BasePlateDesignInfo CreateTransposedBasePlate()
        {
            return new BasePlateDesignInfo(GetBasePlateDesignInfo());
        }

        protected RDesignColumnInfo CreateTransposedColumn()
        {
            return new RDesignColumnInfo(GetColumnDesignInfo());
        }

        #endregion Transposed objects

        #region Creates the loads to be used in the analysis

        /// <summary>
        /// Lazily builds the shared analysis loads; only InvalidateAll clears it, so thickness or
        /// weld changes keep the same instance.
        /// </summary>
        private BasePlateLoadsBase GetBasePlateLoads()
        {
            if (m_loadsBasePlate == null)
                m_loadsBasePlate = CreateBasePlateLoads();

            return m_loadsBasePlate;
        }

        #endregion Creates the loads to be used in the analysis

        #region Weld Design

        /// <summary>
        /// Weld type, size and electrode strength all come from the joint's shear lug settings.
        /// </summary>
        protected WeldDesignInfo GetShearLugWeldDesignInfo()
        {
            return new WeldDesignInfo(
                m_joint.ShearLugWeldType,
                m_joint.ShearLugWeldSize,
                m_joint.ShearLugWeld.Fexx);
        }

        /// <summary>
        /// Defines the weld of the shear stub
        /// </summary>
        /// <returns></returns>
        private WeldDesignInfo GetShearStubWeldDesignInfo()
        {
            // Fixed as a one-sided fillet; size and electrode strength come from the joint's shear
            // stub settings.
            return new WeldDesignInfo(
                WeldTypeDraw.Fillet_Weld_One_Side,
                m_joint.ShearStubWeldSize,
                m_joint.ShearStubWeld.Fexx);
        }

        /// <summary>
        /// One-sided fillet whose size comes from the settable field, so a ColumnWeldSize change
        /// takes effect on the next call; the electrode strength comes from the joint's base plate
        /// weld.
        /// </summary>
        protected WeldDesignInfo GetColumnWeldDesignInfo()
        {
            return new WeldDesignInfo(
                WeldTypeDraw.Fillet_Weld_One_Side,
                m_columnWeldSize,
                m_joint.BasePlateWeld.Fexx);
        }

        #endregion Weld Design

        #region Fastener and loads should be sampled observed - states the design will be performed once and the results cached

        /// <summary>
        /// Lazily built; the first call also builds the shared analysis loads if they are not yet
        /// cached.
        /// </summary>
        protected DesignConnectorBasePlateUniaxialLoads GetMajorLoads()
        {
            if (m_majorLoads == null)
                m_majorLoads = CreateMajorLoads();

            return m_majorLoads;
        }

        /// <summary>
        /// Minor-axis counterpart of GetMajorLoads, sharing the same analysis loads.
        /// </summary>
        protected DesignConnectorBasePlateUniaxialLoads GetMinorLoads()
        {
            if (m_minorLoads == null)
                m_minorLoads = CreateMinorLoads();

            return m_minorLoads;
        }

        /// <summary>
        /// Create a TDesignConnectorBasePlateUniaxialLoads 
        /// ready for the minor axis analysis to be executed with.
        /// Note the loads cursor to determine the current load.
        /// </summary>
        /// <returns>The loads</returns>
        private DesignConnectorBasePlateUniaxialLoads CreateMinorLoads()
        {
            // The wrapper keeps the designer's cursor and the axis, then receives the shared
            // analysis loads, so both axis wrappers read from one analysis instance.
            DesignConnectorBasePlateUniaxialLoads detailDesignMinorAxis = new DesignConnectorBasePlateUniaxialLoads(m_designer.LoadsCursor, BasePlateAxis.Minor);
            detailDesignMinorAxis.AssignAnalysisLoads(GetBasePlateLoads());
            return detailDesignMinorAxis;
        }

        private DesignConnectorBasePlateUniaxialLoads CreateMajorLoads()
        {
            // Same construction as CreateMinorLoads, for the major axis.
            DesignConnectorBasePlateUniaxialLoads detailDesignMajorAxis = new DesignConnectorBasePlateUniaxialLoads(m_designer.LoadsCursor, BasePlateAxis.Major);
            detailDesignMajorAxis.AssignAnalysisLoads(GetBasePlateLoads());
            return detailDesignMajorAxis;
        }

        #endregion Fastener and loads should be sampled observed - states the design will be performed once and the results cached

        #region Stiffener design

        /// <summary>
        /// Two stiffeners map to a lateral stiffener and plates welded to the flange tips to an
        /// overhanging-flange stiffener, both with the joint's contact length; a plain base or any
        /// other type returns null.
        /// </summary>
        protected TDesignStiffenerInfo GetStiffenerDesignInfo()
        {
            TDesignStiffenerInfo StiffenerDesign = null;

            switch (m_joint.BasePlateJointData.BasePlateConnectionType)
            {
                case BasePlateType.TwoStiffeners:
                    StiffenerDesign = new TDesignStiffenerInfo(TStiffenerType.Lateral, m_joint.BasePlateJointData.StiffenerContactLength);
                    break;
                case BasePlateType.WelddedToFlangeTips:
                    StiffenerDesign = new TDesignStiffenerInfo(TStiffenerType.OverhangingFlange, m_joint.BasePlateJointData.StiffenerContactLength);
                    break;
                case BasePlateType.Base:
                    break;
            }

            return StiffenerDesign;
        }

        #endregion Stiffener design

        #region FastenerDesign

        private bool GetFastenersExist()
        {
            // Recomputes the full coordinate array on each call just to test whether it is empty.
            return (GetFastenerCoordinates().Length > 0);
        }

        /// <summary>
        /// Returns null when there are no anchor coordinates; otherwise the major-axis design gets
        /// the plate, anchor and concrete infos as entered, the value 25 and the joint's lug
        /// orientation.
        /// </summary>
        private AnchorsDesignCSA CreateAnchorDesignMajorAxis()
        {
            if (!GetFastenersExist())
                return null;

            // Gathering these arguments also builds the major load wrapper and the shared analysis
            // loads if they are not yet cached.
            return new AnchorsDesignCSA(GetMajorLoads(),
                                        m_designer,
                                        m_designCode,
                                        GetBasePlateDesignInfo(),
                                        GetFastenerDesignInfo(),
                                        GetConcreteBaseDesignInfo(),
                                        25,
                                        GetReinforcementDesignInfo(),
                                        m_joint.ShearLugOrientation);
        }

        /// <summary>
        /// Returns null when there are no anchor coordinates; otherwise the minor-axis design gets
        /// the transposed copies, the value 26 and the swapped lug orientation, with the same
        /// reinforcement info as the major axis.
        /// </summary>
        private AnchorsDesignCSA CreateAnchorDesignMinorAxis()
        {
            if (!GetFastenersExist())
                return null;

            return new AnchorsDesignCSA(GetMinorLoads(), m_designer,
                                        m_designCode,
                                        CreateTransposedBasePlate(),
                                        CreateTransposedAnchorGeometry(),
                                        CreateTransposedConcreteSupport(),
                                        26,
                                        GetReinforcementDesignInfo(),
                                        GetTransposedLugOrientation());
        }

        /// <summary>
        /// A null result for a plate without anchors leaves the field null, so creation, including
        /// the coordinate calculation, is repeated on every call until anchors exist.
        /// </summary>
        private AnchorsDesignCSA GetFastenersDesignMajorAxis()
        {
            if (m_fastenerDesignMajorAxis == null)
                m_fastenerDesignMajorAxis = CreateAnchorDesignMajorAxis();

            return m_fastenerDesignMajorAxis;
        }

        /// <summary>
        /// Same caching rule as the major-axis getter.
        /// </summary>
        private AnchorsDesignCSA GetFastenersDesignMinorAxis()
        {
            if (m_fastenerDesignMinorAxis == null)
                m_fastenerDesignMinorAxis = CreateAnchorDesignMinorAxis();

            return m_fastenerDesignMinorAxis;
        }

        #endregion FastenerDesign

        #region base Design

        /// <summary>
        /// Created once and cached until InvalidateAll clears it, so it is rebuilt with the current
        /// loads and plate dimensions. It returns null when there is no designer, and
        /// ReporAnalysis would then fail.
        /// </summary>
        private TBasePlateAnalysisReporter GetAnalysisReporter()
        {
            if (m_analysisReporter == null)
                m_analysisReporter = CreateAnalysisReporter();

            return m_analysisReporter;
        }

        /// <summary>
        /// Reads the column border, shape and offsets and the plate dimensions, building a fresh
        /// column info four times and a fresh plate info twice from the same inputs.
        /// </summary>
        private TBasePlateAnalysisReporter CreateAnalysisReporter()
        {
            TBasePlateAnalysisReporter analysisReporter = null;

            if (m_designer == null)
                return null;

            analysisReporter = new TBasePlateAnalysisReporter(m_designer,
                                                                                                            m_designCode.BasePlateDesignAxis,
                                                                                                            GetColumnDesignInfo().Border,
                                                                                                            GetColumnDesignInfo().Shape,
                                                                                                            GetColumnDesignInfo().LongitudinalOffset,
                                                                                                            GetColumnDesignInfo().TransversalOffset,
                                                                                                            GetBasePlateDesignInfo().LongitudinalDim,
                                                                                                            GetBasePlateDesignInfo().TransversalDim);

            // Receives the same shared analysis loads as both axis wrappers.
            analysisReporter.AssignAnalysisLoads(GetBasePlateLoads());
            return analysisReporter;
        }

        protected abstract void InvalidateBasePlateDesign();

        protected abstract bool GetBasePlateDesignMajorAxisAreAnchorsLocationsValid();

        protected abstract bool GetBasePlateDesignMinorAxisAreAnchorsLocationsValid();

        protected abstract SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension();

        protected abstract SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateTransversalDimension();

        protected abstract SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckWeldSize();

        protected abstract SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension();

        protected abstract SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateTransversalDimension();

        protected abstract SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckWeldSize();

        protected abstract RCapacity GetBasePlateDesignMajorAxisConcreteBaseBearingResistace();

        protected abstract RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing();

        protected abstract RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtTension();

        protected abstract RCapacity GetBasePlateDesignMinorAxisConcreteBaseBearingResistace();

        protected abstract RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing();

        protected abstract RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtTension();

        protected abstract RCapacity GetBasePlateDesignMajorAxisBasePlateWeldCapacity();

        protected abstract RCapacity GetBasePlateDesignMinorAxisBasePlateWeldCapacity();

        /// <summary>
        /// Its return value is matched against 25 and 26 in the AddCapacities methods, the same
        /// numbers passed to the major and minor anchor designs; any other value adds no dimension
        /// check.
        /// </summary>
        protected abstract int GetBasePlateDesignMajorAxisLocation();

        protected abstract int GetBasePlateDesignMinorAxisLocation();

        /// <summary>
        /// Skips the report for a plate without anchors; once cached, the second getter call
        /// returns the same instance.
        /// </summary>
        public void FastenersDesignMajorAxisReport()
        {
            if (GetFastenersDesignMajorAxis() != null)
                GetFastenersDesignMajorAxis().Report();
        }

        public void FastenersDesignMinorAxisReport()
        {
            if (GetFastenersDesignMinorAxis() != null)
                GetFastenersDesignMinorAxis().Report();
        }

        /// <summary>
        /// Callers must only use this when the plate has anchors, because the getter returns null
        /// otherwise and no test is made here.
        /// </summary>
        public void FastenersDesignMajorAxisReportAdditionalInformation()
        {
            GetFastenersDesignMajorAxis().ReportAdditionalInformation(LanguageReport.Description(BasePlateDesignAxisOption.Major));
        }

        public void FastenersDesignMinorAxisReportAdditionalInformation()
        {
            GetFastenersDesignMinorAxis().ReportAdditionalInformation(LanguageReport.Description(BasePlateDesignAxisOption.Minor));
        }

        /// <summary>
        /// Both axis variants hand their cached load wrapper to ReportFailedLoadCase, building it
        /// first if needed.
        /// </summary>
        public bool ReportedFailedLoadCaseMajorAxis()
        {
            return ReportFailedLoadCase(GetMajorLoads());
        }

        public bool ReportedFailedLoadCaseMinorAxis()
        {
            return ReportFailedLoadCase(GetMinorLoads());
        }

        public void ReporAnalysis()
        {
            GetAnalysisReporter().Report();
        }

        /// <summary>
        /// Registers, in order, the optional anchor-location check, one dimension check chosen by
        /// the major-axis location, and the concrete bearing and both flexural yielding capacities;
        /// the methods are passed as method groups and not called here.
        /// </summary>
        public void AddCapacitiesBPLongitudinalDimensionMajorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(GetBasePlateDesignMajorAxisAreAnchorsLocationsValid);

            // Location 25 checks the longitudinal dimension and 26 the transversal one; the
            // transversal-dimension variant reverses this mapping.
            switch (GetBasePlateDesignMajorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension);
                    break;
                case 26:
                    procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateTransversalDimension);
                    break;
            }
            procedures.AddCapacity(GetBasePlateDesignMajorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtTension);
        }

        /// <summary>
        /// Minor-axis counterpart of the major-axis longitudinal registration, adding only
        /// minor-axis methods.
        /// </summary>
        public void AddCapacitiesBPLongitudinalDimensionMinorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(GetBasePlateDesignMinorAxisAreAnchorsLocationsValid);

            // The minor-axis variant switches on its own minor-axis location.
            switch (GetBasePlateDesignMinorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension);
                    break;
                case 26:
                    procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateTransversalDimension);
                    break;
            }
            procedures.AddCapacity(GetBasePlateDesignMinorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtTension);
        }

        /// <summary>
        /// Same registration as the longitudinal variant, except that location 25 now adds the
        /// transversal check and 26 the longitudinal one.
        /// </summary>
        public void AddCapacitiesBPTransversalDimensionMajorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(GetBasePlateDesignMajorAxisAreAnchorsLocationsValid);

            switch (GetBasePlateDesignMajorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateTransversalDimension);
                    break;
                case 26:
                    procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension);
                    break;
            }
            procedures.AddCapacity(GetBasePlateDesignMajorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtTension);
        }

        /// <summary>
        /// Minor-axis counterpart of AddCapacitiesBPTransversalDimensionMajorAxis.
        /// </summary>
        public void AddCapacitiesBPTransversalDimensionMinorAxis(CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(GetBasePlateDesignMinorAxisAreAnchorsLocationsValid);

            // This one switches on the minor-axis location, so the minor checks follow the
            // minor location.
            switch (GetBasePlateDesignMinorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateTransversalDimension);
                    break;
                case 26:
                    procedures.AddCheck(GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension);
                    break;
            }
            procedures.AddCapacity(GetBasePlateDesignMinorAxisConcreteBaseBearingResistace);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtTension);
        }

        /// <summary>
        /// The major axis adds the plate longitudinal dimension check and the two flexural yielding
        /// capacities; concrete bearing is not registered for thickness.
        /// </summary>
        public void AddCapacitiesBPThicknessMajorAxis(CapacityInfo procedures)
        {
            procedures.AddCheck(GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension);

            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMajorAxisFlexuralYieldingAtTension);
        }

        /// <summary>
        /// The minor axis registers only the two flexural yielding capacities, with no dimension
        /// check.
        /// </summary>
        public void AddCapacitiesBPThicknessMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing);
            procedures.AddCapacity(GetBasePlateDesignMinorAxisFlexuralYieldingAtTension);
        }

        /// <summary>
        /// The major axis adds the weld size check before the weld capacity; the minor axis
        /// registers the capacity alone.
        /// </summary>
        public void AddCapacitiesColumnWeldMajorAxis(CapacityInfo procedures)
        {
            procedures.AddCheck(GetBasePlateDesignMajorAxisCheckWeldSize);

            procedures.AddCapacity(GetBasePlateDesignMajorAxisBasePlateWeldCapacity);
        }

        public void AddCapacitiesColumnWeldMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetBasePlateDesignMinorAxisBasePlateWeldCapacity);
        }

        /// <summary>
        /// Add the procedures to the diameter capacity list.
        /// </summary>
        /// <param name="procedures">The up to data drop down and procedure list</param>
        public void AddCapacitiesDiameterMajorAxis(CapacityInfo procedures)
        {
            // Each is passed as a method group, so the major anchor design is fetched only when
            // the method runs, not at registration.
            procedures.AddCapacity(GetAnchorsDesignMajorAxisSteelTensileStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisPullOutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisSteelShearStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisTensionShearInteractionLimit);
        }

        /// <summary>
        /// Add the procedures to the diameter capacity list.
        /// </summary>
        /// <param name="procedures">The up to data drop down and procedure list</param>
        public void AddCapacitiesDiameterMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetAnchorsDesignMinorAxisSteelTensileStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisPullOutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisSteelShearStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisTensionShearInteractionLimit);
        }

        /// <summary>
        /// Add the procedures to the length capacity list.
        /// </summary>
        /// <param name="procedures">The up to data drop down and procedure list</param>
        public void AddCapacitiesLengthMajorAxis(CapacityInfo procedures)
        {
            // The eight concrete capacities are registered in single-then-group pairs: tensile
            // breakout, side-face blowout, shear breakout and pryout.
            procedures.AddCapacity(GetAnchorsDesignMajorAxisSingleTensileConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisGroupTensileConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisSingleSideFaceBlowoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisGroupSideFaceBlowoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisSingleShearConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisGroupShearConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisSinglePryOutStrength);
            procedures.AddCapacity(GetAnchorsDesignMajorAxisGroupPryOutStrength);
            // Unlike the capacities above, the getter is called now and its delegate passed, so
            // the major anchor design is built at registration and the delegate stays bound to
            // that instance even after a setter clears the cache.
            procedures.AddCheck(GetAnchorsDesignMajorAxisCheckAnchorLength());
        }

        /// <summary>
        /// Add the procedures to the length capacity list.
        /// </summary>
        /// <param name="procedures">The up to data drop down and procedure list</param>
        public void AddCapacitiesLengthMinorAxis(CapacityInfo procedures)
        {
            procedures.AddCapacity(GetAnchorsDesignMinorAxisSingleTensileConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisGroupTensileConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisSingleSideFaceBlowoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisGroupSideFaceBlowoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisSingleShearConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisGroupShearConcreteBreakoutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisSinglePryOutStrength);
            procedures.AddCapacity(GetAnchorsDesignMinorAxisGroupPryOutStrength);
            // Same immediate binding as the major-axis length check, using the minor-axis anchor
            // design.
            procedures.AddCheck(GetAnchorsDesignMinorAxisCheckAnchorLength());
        }

        #region double check delegate support methods

        /// <summary>
        /// Provides a delegate to the anchor length major check method.
        /// </summary>
        private DoubleCheckDelegate GetAnchorsDesignMajorAxisCheckAnchorLength()
        {
            // The delegate is bound to the design cached at this moment; a design rebuilt later is
            // not seen through it.
            return GetFastenersDesignMajorAxis().CheckAnchorLength;
        }
        /// <summary>
        /// Provides a delegate to the anchor length minor check method.
        /// </summary>
        private DoubleCheckDelegate GetAnchorsDesignMinorAxisCheckAnchorLength()
        {
            return GetFastenersDesignMinorAxis().CheckAnchorLength;
        }
        #endregion double check delegate support methods

        #region capacity delegate support methods

        /// <summary>
        /// Each wrapper from here on fetches the cached anchor design for its axis at call time and
        /// returns one reported capacity, so a design rebuilt after a setter is picked up.
        /// </summary>
        private RCapacity GetAnchorsDesignMajorAxisSteelTensileStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsSteelTensileStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisPullOutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsPulloutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisSingleTensileConcreteBreakoutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsSingleTensileConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisGroupTensileConcreteBreakoutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsGroupTensileConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisSingleSideFaceBlowoutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsSingleSideFaceBlowoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisGroupSideFaceBlowoutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsGroupSideFaceBlowoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisSteelShearStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsSteelShearStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisSingleShearConcreteBreakoutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsSingleShearConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisGroupShearConcreteBreakoutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsGroupShearConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisSinglePryOutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsSinglePryoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisGroupPryOutStrength()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsGroupPryoutStrength();
        }

        private RCapacity GetAnchorsDesignMajorAxisTensionShearInteractionLimit()
        {
            return GetFastenersDesignMajorAxis().ReportAnchorsTensionShearInteractionLimit();
        }

        /// <summary>
        /// The minor-axis wrappers follow the same pattern through the design built from transposed
        /// inputs.
        /// </summary>
        private RCapacity GetAnchorsDesignMinorAxisSteelTensileStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsSteelTensileStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisPullOutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsPulloutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisSingleTensileConcreteBreakoutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsSingleTensileConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisGroupTensileConcreteBreakoutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsGroupTensileConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisSingleSideFaceBlowoutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsSingleSideFaceBlowoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisGroupSideFaceBlowoutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsGroupSideFaceBlowoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisSteelShearStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsSteelShearStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisSingleShearConcreteBreakoutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsSingleShearConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisGroupShearConcreteBreakoutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsGroupShearConcreteBreakoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisSinglePryOutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsSinglePryoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisGroupPryOutStrength()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsGroupPryoutStrength();
        }

        private RCapacity GetAnchorsDesignMinorAxisTensionShearInteractionLimit()
        {
            return GetFastenersDesignMinorAxis().ReportAnchorsTensionShearInteractionLimit();
        }

        #endregion capacity delegate support methods

        #endregion base Design

        /// <summary>
        /// Stores the collaborators and copies the settable values from the joint; no cache is
        /// built here, and the setters never write their values back to the joint.
        /// </summary>
        public BasePlateObjectsProviderBase(ConnectionDesigner designer, ColumnBaseDesignLoadsCSA loads, DesignCodeCSA designCode, BasePlateJoint joint)
        {
            m_designer = designer;
            m_loads = loads;
            m_designCode = designCode;
            m_joint = joint;

            //main fields

            m_BPLongitudinalDim = m_joint.BasePlateLongitudinalDim;
            m_BPTransversalDim = m_joint.BasePlateTransversalDim;
            m_BPThickness = m_joint.BasePlateThickness;
            m_LeV = m_joint.AnchorsLeV;
            m_LeH = m_joint.AnchorsLeH;
            m_fastener = m_joint.Anchor;
            m_fastenerLength = m_joint.AnchorsLength;
            m_columnWeldSize = m_joint.BasePlateWeldSize;
        }

        #region Provider members

        public bool IsMajorMomentCritical
        {
            get
            {
                // Builds the shared analysis loads if needed; the comparison is strict, so equal
                // maximum moments report the minor axis as critical.
                return GetBasePlateLoads().MaxAbsMoment(BasePlateAxis.Major) > GetBasePlateLoads().MaxAbsMoment(BasePlateAxis.Minor);
            }
        }

        public double BPLongitudinalDim
        {
            get
            {
                return m_BPLongitudinalDim;
            }
            set
            {
                m_BPLongitudinalDim = value;
                // Clears every cache rather than just the plate design, because the size feeds
                // anchor coordinates, support geometry and analysis geometry.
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

        public double BPThickness
        {
            get
            {
                return m_BPThickness;
            }
            set
            {
                m_BPThickness = value;
                // Only the plate design is dropped; the analysis loads, axis wrappers, anchor
                // designs and reporter stay cached.
                InvalidateBasePlateDesign();
            }
        }

        public double LeV
        {
            get
            {
                return m_LeV;
            }
            set
            {
                m_LeV = value;
                // Edge distances feed anchor coordinates, pitch and spacing, so every cache is
                // cleared.
                InvalidateAll();
            }
        }

        public double LeH
        {
            get
            {
                return m_LeH;
            }
            set
            {
                m_LeH = value;
                // Same reason as LeV: coordinates, pitch and spacing change.
                InvalidateAll();
            }
        }

        public Anchor Fastener
        {
            get
            {
                return m_fastener;
            }
            // The anchor feeds AnchorsGeometry in the analysis geometry as well as the anchor
            // design, so everything is rebuilt.
            set
            {
                m_fastener = value;
                InvalidateAll();
            }
        }

        public double FastenerLength
        {
            get
            {
                return m_fastenerLength;
            }
            set
            {
                m_fastenerLength = value;
                // The length reaches both the analysis geometry and the anchor design info, so
                // every cache is cleared.
                InvalidateAll();
            }
        }

        public double ColumnWeldSize
        {
            get
            {
                return m_columnWeldSize;
            }
            set
            {
                m_columnWeldSize = value;
                // The weld size reaches only the column weld info, so only the plate design is
                // invalidated.
                InvalidateBasePlateDesign();
            }
        }

        /// <summary>
        /// Drops every cached result that depends on plate size, edge distances, anchor or anchor
        /// length: plate design, both anchor designs, both per-axis load wrappers, the shared
        /// analysis loads and the analysis reporter. All must be cleared together, because the axis
        /// wrappers and the reporter hold the old analysis loads and would otherwise keep serving
        /// stale bearing results.
        /// </summary>
        private void InvalidateAll()
        {
            // These steps only clear state; nothing is rebuilt here, and each getter rebuilds its
            // object lazily on its next call.
            InvalidateBasePlateDesign();
            InvalidateFastenerDesign();

            m_majorLoads = null;
            m_minorLoads = null;

            m_loadsBasePlate = null;
            m_analysisReporter = null;
        }
        /// <summary>
        /// Clears only the two anchor designs. The analysis loads and plate design stay cached;
        /// InvalidateAll calls this together with clearing the other cached results.
        /// </summary>
        private void InvalidateFastenerDesign()
        {
            m_fastenerDesignMajorAxis = null;
            m_fastenerDesignMinorAxis = null;
        }

        /// <summary>
        /// Check that the provider has not generated an analysis execption.
        /// </summary>
        /// <returns>Yes if the fastener design was possible</returns>
        public virtual bool IsValidDesign()
        {
            // The base version always reports a valid design; derived classes can override it.
            return true;
        }

        /// <summary>
        /// Provide the description of the design codes in use.
        /// </summary>
        public string DesignCodeDescription
        {
            get
            {
                // The concrete description is appended only after an anchor design for either axis
                // is cached, giving "code, concrete"; after InvalidateAll, or for a plate without
                // anchors, only the code description is returned until one is rebuilt.
                if (m_fastenerDesignMajorAxis != null || m_fastenerDesignMinorAxis != null)

                    return string.Format("{0}, {1}", m_designCode.Description, m_designCode.ConcreteDescription);

                return m_designCode.Description;

            }
        }

        /// <summary>
        /// Provide a means to report when a failed load case occurs.
        /// </summary>
        /// <param name="Loads">The major loads</param>
        protected virtual bool ReportFailedLoadCase(DesignConnectorBasePlateUniaxialLoads Loads)
        {
            // The delegate captures this local, so a value set while the designer runs it is seen
            // at the return; once set to true it stays true.
            bool reported = false;
            m_designer.ExecuteMethod(delegate
            {
                // A solved analysis for the current load leaves the status and report untouched.
                if (Loads.AnalysisSolved) return;

                // Forces the NoGood status, then writes the failed-load text naming the load
                // case's description.
                m_designer.ForceStatus(StatusType.NoGood);
                m_designer.ReportText(string.Format(LanguageReport.ReportFailedLoadCase, m_loads.Description));
                reported = true;
            });

            return reported;
        }

        #endregion Provider members
    }
}
