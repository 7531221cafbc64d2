/*
 * Turns one base-plate joint into the input objects a base-plate and anchor design needs, for a
 * major and a minor design axis, and registers the matching checks and capacities with a
 * CapacityInfo. The constructor copies the plate dimensions, edge distances, anchor and weld size
 * from the joint into fields that the property setters can change later, and each setter clears
 * the cached objects that depend on its value. Loads, per-axis uniaxial loads, anchor designs and
 * the analysis reporter are all built on first request and cached. The chain runs from base-plate
 * loads to the axis loads to the anchor design. The minor axis gets copy-constructed "transposed"
 * inputs. Subclasses supply the plate checks, capacities and reports through the abstract members.
 */
using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    using ASConnectionDesign.Loads;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Analysis;
    using SteelFrameConnectionElements.BasePlate;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Loads;
    using System.Collections;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Keeps every cached design object for one joint. The abstract members are the base-plate
    /// checks, capacities and reports, which a subclass computes. The anchor checks are answered
    /// here by AnchorDesign instances built on demand.
    /// </summary>
    public abstract class BasePlateObjectsProvider
    {
        private readonly ConnectionDesignFramework.Joint.BasePlateJoint m_joint;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly ASConnectionDesign.Loads.ColumnBaseDesignLoadsAS m_loads;
        private readonly ASConnectionDesign.AS4100_1998.DesignCode.DesignCodeAS m_designCode;
        /// <summary>
        /// Cached analysis loads, built by GetBasePlateLoads. It stays null when
        /// CreateBasePlateLoads returns null, and InvalidateAll resets it.
        /// </summary>
        private BasePlateLoadsBase m_loadsBasePlate;
        /// <summary>
        /// Cached anchor designs per axis. Null means either not built yet or no anchor
        /// coordinates, so with no anchors the Create methods run again on every request.
        /// </summary>
        private AnchorDesign m_fastenerDesignMajorAxis;
        private AnchorDesign m_fastenerDesignMinorAxis;
        /// <summary>
        /// Per-axis load wrappers. Both share the designer's load cursor and the single
        /// m_loadsBasePlate instance.
        /// </summary>
        private DesignConnectorBasePlateUniaxialLoads m_minorLoads;
        private DesignConnectorBasePlateUniaxialLoads m_majorLoads;
        /// <summary>
        /// Built only when a designer is present, otherwise it stays null.
        /// </summary>
        private TBasePlateAnalysisReporter m_analysisReporter;
        /// <summary>
        /// Working copies seeded from the joint. The setters change only these fields, never the
        /// joint. Members that read the joint directly (row counts, anchor geometry, offsets,
        /// custom coordinates) therefore do not follow the setters.
        /// </summary>
        private double m_BPLongitudinalDim;
        private double m_BPTransversalDim;
        private double m_BPThickness;
        private double m_LeH;
        private double m_LeV;
        private ConnectionDesignFramework.Database.Anchor m_fastener;
        private double m_fastenerLength;
        private double m_columnWeldSize;

        /// <summary>
        /// The joint must be non-null, because its properties are read right away. The designer,
        /// loads and design code are only stored here and are used later by the lazy builders.
        /// </summary>
        public BasePlateObjectsProvider(ConnectionDesignFramework.Design.ConnectionDesigner designer, ASConnectionDesign.Loads.ColumnBaseDesignLoadsAS loads, ASConnectionDesign.AS4100_1998.DesignCode.DesignCodeAS designCode, ConnectionDesignFramework.Joint.BasePlateJoint joint)
        {
            this.m_designer = designer;
            this.m_loads = loads;
            this.m_designCode = designCode;
            this.m_joint = joint;
            this.m_BPLongitudinalDim = this.m_joint.BasePlateLongitudinalDim;
            this.m_BPTransversalDim = this.m_joint.BasePlateTransversalDim;
            this.m_BPThickness = this.m_joint.BasePlateThickness;
            this.m_LeV = this.m_joint.AnchorsLeV;
            this.m_LeH = this.m_joint.AnchorsLeH;
            this.m_fastener = this.m_joint.Anchor;
            this.m_fastenerLength = this.m_joint.AnchorsLength;
            this.m_columnWeldSize = this.m_joint.BasePlateWeldSize;
        }

        /// <summary>
        /// Builds the location loads from the column forces. The filler is sized to m_loads.Count,
        /// and its second argument is true when the design axis is Minor or Biaxial.
        /// ArrayList.Contains compares the boxed enum values with Equals.
        /// </summary>
        private TLocationLoads CreateLocationLoads()
        {
            TLocationLoadsColumnFiller filler = new TLocationLoadsColumnFiller(this.m_loads.Count, new ArrayList { BasePlateDesignAxisOption.Minor, BasePlateDesignAxisOption.Biaxial }.Contains(this.m_designCode.BasePlateDesignAxis));
            // The transversal offset is passed before the longitudinal offset, which is the
            // parameter order AssignLocation takes.
            filler.AssignLocation(this.m_joint.ColumnTransversalOffset, this.m_joint.ColumnLongitudinalOffset);

            // The local function captures filler. Each time ExecuteMethod invokes it, it reads the
            // cursor's current index and writes that entry's ID, description and five force
            // components into the same filler.
            void AssignLoadProperties()
            {
                int iD = this.m_designer.LoadsCursor.Current;
                filler.AssignProperties(iD, this.m_loads.ID, this.m_loads.Description, DesignLoadType.Undefined);
                filler.AssignLoad(iD, this.m_loads.ColV2, this.m_loads.ColV3, this.m_loads.ColM22, this.m_loads.ColM33, this.m_loads.ColAxial);
            }
            this.m_designer.ExecuteMethod(() => AssignLoadProperties());
            return filler;
        }

        /// <summary>
        /// BaseDesignInfo here resolves to the type aliased at the top of the file. Every call
        /// builds a new ConcreteSupportGeometry from the current working dimensions.
        /// </summary>
        public BaseDesignInfo GetConcreteBaseDesignInfo() => new BaseDesignInfo(this.m_joint.SupportMaterial, this.m_joint.SupportConsiderGrout, this.m_joint.SupportGroutThickness, this.GetGeometryConcreteSupport());

        /// <summary>
        /// The coordinates are handed over as a delegate rather than an array, so they are computed
        /// whenever the geometry object asks. At that moment they reflect the working plate
        /// dimensions and edge distances.
        /// </summary>
        private BasePlateRectangularAnalysisGeometryInfo GetBasePlateRectangularAnalysisInfo() => new BasePlateRectangularAnalysisGeometryInfo(this.m_BPLongitudinalDim, this.m_BPTransversalDim, this.GetGeometryConcreteSupport(), new TOnGetCoordinates(this.GetFastenerCoordinates), new AnchorsGeometry(this.m_fastenerLength, this.m_fastener));

        /// <summary>
        /// Unlike the analysis geometry, this captures the anchor coordinates as an array at the
        /// time of the call.
        /// </summary>
        public FastenersDesignInfo GetFastenerDesignInfo() => new FastenersDesignInfo(this.m_fastener, this.m_joint.AnchorMaterial, this.GetFastenerCoordinates(), this.m_joint.AnchorType, this.m_joint.AnchorHeadType, this.m_fastenerLength);

        public BasePlateDesignInfo GetBasePlateDesignInfo()
        {
            // Spacing and pitch are derived from the working plate dimensions and edge distances.
            // Changing BPLongitudinalDim, BPTransversalDim, LeV or LeH changes them on the next
            // call.
            double boltSpacing = this.GetBoltSpacing();
            double boltPitch = this.GetBoltPitch();
            return new BasePlateDesignInfo(this.m_joint.BasePlateJointData.BasePlateMaterial, this.m_joint.BasePlateComponentType, this.m_BPLongitudinalDim, this.m_BPTransversalDim, this.m_joint.OverrideConcreteAreaPlateAreaRatio, this.m_joint.ConcreteAreaPlateAreaRatio, this.m_BPThickness, boltPitch, boltSpacing, this.m_joint.BasePlateJointData.AnchorsNrPerRow, this.m_LeV, this.m_LeH, this.m_joint.AnchorGeometry);
        }

        private double GetBoltPitch()
        {
            double boltPitch = 0;
            if (this.m_joint.BasePlateJointData.AnchorsNrPerRow <= 1)
            {
                return boltPitch;
            }
            // For an I-shaped support with rectangular anchor geometry the pitch runs along the
            // transversal dimension. Every other shape or geometry uses the longitudinal dimension
            // and LeV.
            if (this.m_joint.GetSupportInfo().Section.Shape == ConnectionDesignFramework.Database.SectionShapes.I && this.m_joint.AnchorGeometry == BasePlateAnchorsGeometry.Rect)
            {
                boltPitch = (this.m_BPTransversalDim - (2 * this.m_LeH)) / this.m_joint.BasePlateJointData.AnchorsNrRows;
            }
            else
            {
                boltPitch = (this.m_BPLongitudinalDim - (2 * this.m_LeV)) / this.m_joint.BasePlateJointData.AnchorsNrRows;
            }
            return boltPitch;
        }

        /// <summary>
        /// Gives the spacing between anchors within a row, along the opposite direction to the
        /// pitch. The clear length is divided by the anchors per row minus one. Example:
        /// longitudinal 500, LeV 50 and 3 per row give (500 − 100) / 2 = 200. The numerator is a
        /// double, so with one anchor per row the zero divisor yields infinity or NaN instead of an
        /// exception.
        /// </summary>
        private double GetBoltSpacing()
        {
            if (this.m_joint.GetSupportInfo().Section.Shape == ConnectionDesignFramework.Database.SectionShapes.I && this.m_joint.AnchorGeometry == BasePlateAnchorsGeometry.Rect)
            {
                return (this.m_BPLongitudinalDim - (2 * this.m_LeV)) / (this.m_joint.BasePlateJointData.DesignInfoAnchorWithRowsAndColumns.NPerRow - 1);
            }
            return (this.m_BPTransversalDim - (2 * this.m_LeH)) / (this.m_joint.BasePlateJointData.DesignInfoAnchorWithRowsAndColumns.NPerRow - 1);
        }

        public RDesignColumnInfo GetColumnDesignInfo() => new RDesignColumnInfo(this.m_joint.GetSupportInfo(), this.m_joint.ColumnLongitudinalOffset, this.m_joint.ColumnTransversalOffset, this.m_joint.HasExternalFlangeFaceWeldOnly);

        public ShearLugDesignInfo GetShearLugDesignInfo() => new ShearLugDesignInfo(this.m_joint.ShearLugDepth, this.m_joint.ShearLugWidth, this.m_joint.ShearLugThickness, this.m_joint.ShearLugOrientation, this.m_joint.ShearLugMaterial, this.m_joint.ShearLugComponentType);

        /// <summary>
        /// The shear lug for the minor-axis design. A circular lug takes its longitudinal width and
        /// thickness. Any other orientation gets a copy of the normal lug. The orientation value
        /// passed on is unchanged in both cases.
        /// </summary>
        protected ShearLugDesignInfo CreateTransposedShearLug()
        {
            if (this.m_joint.ShearLugOrientation == BasePlateShearLugOrientation.Circular)
            {
                return new ShearLugDesignInfo(this.m_joint.ShearLugDepth, this.m_joint.ShearLugLongitudinalWidth, this.m_joint.ShearLugLongitudinalThickness, this.m_joint.ShearLugOrientation, this.m_joint.ShearLugMaterial, this.m_joint.ShearLugComponentType);
            }
            else
            {
                return new ShearLugDesignInfo(this.GetShearLugDesignInfo());
            }
        }

        /// <summary>
        /// Swaps the longitudinal and transversal orientations for the minor-axis anchor design,
        /// and leaves circular unchanged. Any other enum value throws ArgumentException.
        /// </summary>
        private SteelFrameConnectionElements.BasePlateShearLugOrientation GetTransposedLugOrientation()
        {
            switch (this.m_joint.ShearLugOrientation)
            {
                case BasePlateShearLugOrientation.Longitudinal:
                    return BasePlateShearLugOrientation.Transversal;

                case BasePlateShearLugOrientation.Transversal:
                    return BasePlateShearLugOrientation.Longitudinal;

                case BasePlateShearLugOrientation.Circular:
                    return BasePlateShearLugOrientation.Circular;

                default:
                    throw new System.ArgumentException("Invalid lug orientation provided");
            }
        }

        /// <summary>
        /// This and the next three methods wrap a freshly built info object in its type's copy
        /// constructor. CreateAnchorDesignMinorAxis passes these copies instead of the originals.
        /// </summary>
        protected BaseDesignInfo CreateTransposedConcreteSupport()
        {
            return new BaseDesignInfo(this.GetConcreteBaseDesignInfo());
        }

        protected FastenersDesignInfo CreateTransposedAnchorGeometry() => new FastenersDesignInfo(this.GetFastenerDesignInfo());

        protected BasePlateDesignInfo CreateTransposedBasePlate() => new BasePlateDesignInfo(this.GetBasePlateDesignInfo());

        protected RDesignColumnInfo CreateTransposedColumn() => new RDesignColumnInfo(this.GetColumnDesignInfo());

        /// <summary>
        /// Lazy creation. A null result from CreateBasePlateLoads is not cached, so later calls
        /// rebuild the whole load set again.
        /// </summary>
        private BasePlateLoadsBase GetBasePlateLoads()
        {
            if (this.m_loadsBasePlate == null)
            {
                this.m_loadsBasePlate = this.CreateBasePlateLoads();
            }

            return this.m_loadsBasePlate;
        }

        /// <summary>
        /// The lug weld keeps its own weld type from the joint. The stub and column welds below are
        /// always SquareGroove.
        /// </summary>
        protected WeldDesignInfo GetShearLugWeldDesignInfo() => new WeldDesignInfo(this.m_joint.ShearLugWeldType, this.m_joint.ShearLugWeldSize, this.m_joint.ShearLugWeld.Fexx);

        private WeldDesignInfo GetShearStubWeldDesignInfo() => new WeldDesignInfo(WeldTypeDraw.SquareGroove, this.m_joint.ShearStubWeldSize, this.m_joint.ShearStubWeld.Fexx);

        /// <summary>
        /// Uses the working weld size, so a value set through ColumnWeldSize is reflected here.
        /// </summary>
        protected WeldDesignInfo GetColumnWeldDesignInfo() => new WeldDesignInfo(WeldTypeDraw.SquareGroove, this.m_columnWeldSize, this.m_joint.BasePlateWeld.Fexx);

        /// <summary>
        /// Every input is built before the design axis is checked. The location loads, analysis
        /// info and both geometries are therefore constructed even when the method ends up
        /// returning null.
        /// </summary>
        private BasePlateLoadsBase CreateBasePlateLoads()
        {
            TLocationLoads locationBasePlateLoad = this.CreateLocationLoads();
            BasePlateAnalysisInfo basePlateAnalysisInfo = this.CreateBasePlateAnalysisInfo();
            BasePlateBaseAnalysisGeometryInfo basePlateAnalysisGeometry = this.CreateBasePlateAnalysisGeometryInfo();
            BasePlateBaseAnalysisGeometryInfo basePlateTransposeAnalysisGeometry = this.CreateBasePlateTransposeAnalysisGeometryInfo();
            BasePlateDesignAxisOption designAxis = this.m_designCode.BasePlateDesignAxis;
            if (designAxis == BasePlateDesignAxisOption.Biaxial)
            {
                return new BasePlateBiaxialLoads(locationBasePlateLoad, false, basePlateAnalysisGeometry, basePlateTransposeAnalysisGeometry, basePlateAnalysisInfo);
            }
            // This range test relies on the enum's ordering. Any value from Major up to, but not
            // including, Biaxial gets uniaxial loads. Both load types receive the same geometry
            // and transposed geometry.
            if (designAxis >= BasePlateDesignAxisOption.Major && designAxis < BasePlateDesignAxisOption.Biaxial)
            {
                return new BasePlateUniaxialLoads(locationBasePlateLoad, false, basePlateAnalysisGeometry, basePlateTransposeAnalysisGeometry, basePlateAnalysisInfo);
            }
            // A null result makes IsMajorMomentCritical, the axis load wrappers and the reporter
            // receive null loads.
            return null;
        }

        /// <summary>
        /// Collects the AS design settings together with the concrete and anchor moduli and the
        /// concrete strength. It also carries the override flag and ratio for the concrete-to-plate
        /// area.
        /// </summary>
        private BasePlateAnalysisInfo CreateBasePlateAnalysisInfo() => new BasePlateAnalysisInfoAS(this.m_designCode, this.GetBasePlateEffectiveInfo(), this.GetGeometryConcreteSupport(), this.m_joint.SupportMaterial.Fc, this.m_joint.AnchorMaterial.E, this.m_joint.SupportMaterial.E, this.m_designCode.PressureDistribution, this.m_designCode.BasePlateDesignAxis, this.m_designCode.ConsiderStrainCompatibility, this.m_joint.OverrideConcreteAreaPlateAreaRatio, this.m_joint.ConcreteAreaPlateAreaRatio);

        private BasePlateBaseAnalysisGeometryInfo CreateBasePlateAnalysisGeometryInfo() => this.GetBasePlateRectangularAnalysisInfo();

        /// <summary>
        /// The transposed geometry is a copy of a fresh rectangular geometry, built by its copy
        /// constructor.
        /// </summary>
        private BasePlateBaseAnalysisGeometryInfo CreateBasePlateTransposeAnalysisGeometryInfo() => new BasePlateRectangularAnalysisGeometryInfo(this.GetBasePlateRectangularAnalysisInfo());

        private BasePlateEffectiveInfo GetBasePlateEffectiveInfo() => new BasePlateEffectiveInfo(this.m_BPLongitudinalDim, this.m_BPTransversalDim, this.m_joint.GetSupportInfo().SectionShape, this.m_joint.GetSupportInfo().ConnectedDepth, this.m_joint.GetSupportInfo().ConnectedWidth, this.m_joint.BasePlateJointData.UseBearingStressToCalculateEffectiveArea);

        /// <summary>
        /// The plate shape is always Rectangular. The support dimensions come from the pedestal
        /// when one is present, and from the support itself otherwise.
        /// </summary>
        private ConcreteSupportGeometry GetGeometryConcreteSupport() => new ConcreteSupportGeometry(this.m_BPLongitudinalDim, this.m_BPTransversalDim, BasePlateShape.Rectangular, this.m_joint.BasePlateLocation, this.m_joint.BasePlateLongitudinalOffset, this.m_joint.BasePlateTransversalOffset, this.GetConcreteSupportLongitudinalDim(), this.GetConcreteSupportTransversalDim(), this.m_joint.SupportThickness, this.m_joint.SupportWithPedestal);

        private RAnchorReinforcementInfo GetReinforcementDesignInfo() => new RAnchorReinforcementInfo(this.m_joint.AnchorReinforcementType, this.m_joint.AnchorTensionReinforcement, this.m_joint.AnchorTensionReinforcementDiameter, this.m_joint.AnchorTensionReinforcementGrade, this.m_joint.AnchorShearReinforcement, this.m_joint.AnchorShearReinforcementDiameter, this.m_joint.AnchorShearReinforcementGrade, this.m_joint.AnchorTensionReinforcementBarsNumber, this.m_joint.AnchorShearReinforcementBarsNumberMajorAxis, this.m_joint.AnchorShearReinforcementBarsNumberMinorAxis);

        /// <summary>
        /// Custom geometry returns the joint's stored coordinates. Every other geometry builds a
        /// new calculator on each call, from the working dimensions and edge distances plus the
        /// joint's row, per-row, circular-count and spacing values. An empty array counts as "no
        /// anchors" for every anchor check below.
        /// </summary>
        private xyz[] GetFastenerCoordinates()
        {
            if (this.m_joint.AnchorGeometry == BasePlateAnchorsGeometry.Custom)
            {
                return this.m_joint.AnchorCoordinates;
            }
            return new AnchorCoordinatesCalculator(this.m_BPLongitudinalDim, this.m_BPTransversalDim, this.m_LeV, this.m_LeH, this.m_joint.AnchorGeometry, this.m_joint.AnchorsNrRows, this.m_joint.AnchorsNrPerRow, this.m_joint.AnchorsCircularNr, this.m_joint.AnchorsSpa).CalculateAnchorCoordinates();
        }

        private double GetConcreteSupportTransversalDim()
        {
            // The pedestal, when present, is the concrete that bears the plate, so its footprint
            // replaces the support's.
            if (this.m_joint.SupportWithPedestal)
            {
                return this.m_joint.SupportPedestalTransversalDim;
            }
            return this.m_joint.SupportTransversalDim;
        }

        private double GetConcreteSupportLongitudinalDim()
        {
            if (this.m_joint.SupportWithPedestal)
            {
                return this.m_joint.SupportPedestalLongitudinalDim;
            }
            return this.m_joint.SupportLongitudinalDim;
        }

        /// <summary>
        /// Both axis wrappers are fed the same lazily built base-plate loads. They differ only in
        /// the BasePlateAxis passed in.
        /// </summary>
        private DesignConnectorBasePlateUniaxialLoads CreateMinorLoads()
        {
            DesignConnectorBasePlateUniaxialLoads loads = new DesignConnectorBasePlateUniaxialLoads(this.m_designer.LoadsCursor, BasePlateAxis.Minor);
            loads.AssignAnalysisLoads(this.GetBasePlateLoads());
            return loads;
        }

        private DesignConnectorBasePlateUniaxialLoads CreateMajorLoads()
        {
            DesignConnectorBasePlateUniaxialLoads loads = new DesignConnectorBasePlateUniaxialLoads(this.m_designer.LoadsCursor, BasePlateAxis.Major);
            loads.AssignAnalysisLoads(this.GetBasePlateLoads());
            return loads;
        }

        /// <summary>
        /// Returns null for Automatic and for any connection type not listed. A stiffener is
        /// described only for the Cantilever and Triangular types, each with the joint's stiffener
        /// contact length.
        /// </summary>
        protected TDesignStiffenerInfo GetStiffenerDesignInfo()
        {
            TDesignStiffenerInfo stiffenerInfo = null;
            switch (this.m_joint.BasePlateJointData.BasePlateConnectionType)
            {
                case BasePlateType.Automatic:
                    return stiffenerInfo;
                case BasePlateType.Cantilever:
                    stiffenerInfo = new TDesignStiffenerInfo(TStiffenerType.Cantilever, this.m_joint.BasePlateJointData.StiffenerContactLength);
                    break;
                case BasePlateType.Triangular:
                    stiffenerInfo = new TDesignStiffenerInfo(TStiffenerType.Triangular, this.m_joint.BasePlateJointData.StiffenerContactLength);
                    break;
            }
            return stiffenerInfo;
        }

        /// <summary>
        /// Returns null when there are no anchor coordinates. Otherwise it requests the major
        /// loads, which in turn forces the base-plate loads to be created. The major axis uses the
        /// untransposed fastener, concrete, plate and lug orientation.
        /// </summary>
        private AnchorDesign CreateAnchorDesignMajorAxis()
        {
            if (!this.GetFastenersExist())
                return null;

            return new AnchorDesign(
                GetMajorLoads(), this.m_designer, this.m_designCode,
                GetFastenerDesignInfo(), GetConcreteBaseDesignInfo(),
                GetBasePlateDesignInfo(), this.m_joint.ShearLugOrientation,
                GetReinforcementDesignInfo(), 25);
        }

        /// <summary>
        /// Recomputes the coordinates on every call. Each capacity getter below calls this before
        /// touching an anchor design.
        /// </summary>
        private bool GetFastenersExist()
        {
            return this.GetFastenerCoordinates().Length != 0;
        }

        /// <summary>
        /// Mirrors the major-axis design, but with the minor loads, the copy-constructed fastener,
        /// concrete and plate info, and the swapped lug orientation. Reinforcement info is shared
        /// unchanged between the axes.
        /// </summary>
        private AnchorDesign CreateAnchorDesignMinorAxis()
        {
            if (!GetFastenersExist())
                return null;

            return new AnchorDesign(
                GetMinorLoads(), this.m_designer, this.m_designCode,
                CreateTransposedAnchorGeometry(), CreateTransposedConcreteSupport(),
                CreateTransposedBasePlate(), GetTransposedLugOrientation(),
                GetReinforcementDesignInfo(),
                26);
        }

        /// <summary>
        /// Lazy creation per axis. InvalidateFastenerDesign and InvalidateAll clear both caches.
        /// </summary>
        private AnchorDesign GetFastenersDesignMajorAxis()
        {
            if (this.m_fastenerDesignMajorAxis == null)
            {
                this.m_fastenerDesignMajorAxis = this.CreateAnchorDesignMajorAxis();
            }
            return this.m_fastenerDesignMajorAxis;
        }

        private AnchorDesign GetFastenersDesignMinorAxis()
        {
            if (this.m_fastenerDesignMinorAxis == null)
            {
                this.m_fastenerDesignMinorAxis = this.CreateAnchorDesignMinorAxis();
            }
            return this.m_fastenerDesignMinorAxis;
        }

        /// <summary>
        /// Lazy creation. InvalidateAll clears both load wrappers together with the base-plate
        /// loads they wrap.
        /// </summary>
        protected DesignConnectorBasePlateUniaxialLoads GetMajorLoads()
        {
            if (this.m_majorLoads == null)
            {
                this.m_majorLoads = this.CreateMajorLoads();
            }
            return this.m_majorLoads;
        }

        protected DesignConnectorBasePlateUniaxialLoads GetMinorLoads()
        {
            if (this.m_minorLoads == null)
            {
                this.m_minorLoads = this.CreateMinorLoads();
            }
            return this.m_minorLoads;
        }

        private TBasePlateAnalysisReporter GetAnalysisReporter()
        {
            if (this.m_analysisReporter == null)
            {
                this.m_analysisReporter = this.CreateAnalysisReporter();
            }
            return this.m_analysisReporter;
        }

        /// <summary>
        /// With a null designer this returns null, so ReporAnalysis needs a designer to be present.
        /// </summary>
        private TBasePlateAnalysisReporter CreateAnalysisReporter()
        {
            TBasePlateAnalysisReporter analysisReporter = null;
            if (this.m_designer != null)
            {
                // Column border, shape and offsets, plus the plate dimensions, are read from info
                // objects built anew for each argument. The reporter then attaches to the shared,
                // lazily built base-plate loads.
                analysisReporter = new TBasePlateAnalysisReporter(this.m_designer, this.m_designCode.BasePlateDesignAxis, this.GetColumnDesignInfo().Border, this.GetColumnDesignInfo().Shape, this.GetColumnDesignInfo().LongitudinalOffset, this.GetColumnDesignInfo().TransversalOffset, this.GetBasePlateDesignInfo().LongitudinalDim, this.GetBasePlateDesignInfo().TransversalDim);
                analysisReporter.AssignAnalysisLoads(this.GetBasePlateLoads());
            }
            return analysisReporter;
        }

        /// <summary>
        /// Runs when a value that shapes the plate footprint, the anchor layout or the anchor
        /// length changes. The subclass's base-plate design is reset first, then both anchor
        /// designs, then the loads. The next request rebuilds the loads from the current working
        /// fields.
        /// </summary>
        private void InvalidateAll()
        {
            this.InvalidateBasePlateDesign();
            this.InvalidateFastenerDesign();
            this.m_majorLoads = null;
            this.m_minorLoads = null;
            this.m_loadsBasePlate = null;
        }

        /// <summary>
        /// Clears only the anchor designs. The cached loads and load wrappers stay, and the next
        /// anchor design reuses them.
        /// </summary>
        private void InvalidateFastenerDesign()
        {
            this.m_fastenerDesignMajorAxis = null;
            this.m_fastenerDesignMinorAxis = null;
        }

        /// <summary>
        /// The base class accepts every design. Subclasses may override this with their own
        /// validity test.
        /// </summary>
        public virtual bool IsValidDesign() => true;

        public double BPLongitudinalDim
        {
            get
            {
                return this.m_BPLongitudinalDim;
            }
            set
            {
                this.m_BPLongitudinalDim = value;
                // The plate footprint feeds the loads geometry, the anchor coordinates and the
                // anchor designs, so every cache is cleared.
                this.InvalidateAll();
            }
        }

        public double BPTransversalDim
        {
            get
            {
                return this.m_BPTransversalDim;
            }
            set
            {
                this.m_BPTransversalDim = value;
                this.InvalidateAll();
            }
        }

        public double BPThickness
        {
            get
            {
                return this.m_BPThickness;
            }
            set
            {
                this.m_BPThickness = value;
                // Thickness is not used by the loads or the anchor geometry built here, so only
                // the subclass's base-plate design is reset.
                this.InvalidateBasePlateDesign();
            }
        }

        public double LeV
        {
            get
            {
                return this.m_LeV;
            }
            set
            {
                m_LeV = value;
                // Edge distances move the generated anchor coordinates and change the pitch and
                // spacing, so every cache is cleared.
                this.InvalidateAll();
            }
        }

        public double LeH
        {
            get
            {
                return this.m_LeH;
            }
            set
            {
                m_LeH = value;
                this.InvalidateAll();
            }
        }

        public ConnectionDesignFramework.Database.Anchor Fastener
        {
            get
            {
                return this.m_fastener;
            }
            set
            {
                this.m_fastener = value;
                // Only the anchor designs are cleared. The cached loads, whose analysis geometry
                // was built with the earlier anchor, are kept.
                this.InvalidateFastenerDesign();
            }
        }

        public double FastenerLength
        {
            get
            {
                return this.m_fastenerLength;
            }
            set
            {
                m_fastenerLength = value;
                // The anchor length is part of the analysis geometry, so every cache is cleared.
                this.InvalidateAll();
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
                // The weld size is read only by GetColumnWeldDesignInfo, so only the subclass's
                // base-plate design is reset.
                this.InvalidateBasePlateDesign();
            }
        }

        /// <summary>
        /// True only when the largest absolute major moment is strictly greater than the minor one,
        /// so a tie reports the minor axis. Reading this creates the base-plate loads if they are
        /// not yet built, and it needs a design axis for which CreateBasePlateLoads returns an
        /// object.
        /// </summary>
        public bool IsMajorMomentCritical => this.GetBasePlateLoads().MaxAbsMoment(BasePlateAxis.Major) > this.GetBasePlateLoads().MaxAbsMoment(BasePlateAxis.Minor);

        /// <summary>
        /// Subclasses drop their cached plate design here. It is called from InvalidateAll and from
        /// the thickness and weld-size setters.
        /// </summary>
        protected abstract void InvalidateBasePlateDesign();

        /// <summary>
        /// The abstract checks and capacities below are not called while a CapacityInfo is being
        /// filled. They run when CapacityInfo invokes the lambdas registered by the AddCapacities
        /// methods.
        /// </summary>
        protected abstract bool GetBasePlateDesignMajorAxisAreAnchorsLocationsValid();

        protected abstract bool GetBasePlateDesignMinorAxisAreAnchorsLocationsValid();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateThickness();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateTransversalDimension();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckWeldSize();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateThickness();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateTransversalDimension();

        protected abstract ConnectionDesignFramework.Design.SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckWeldSize();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMajorAxisConcreteBaseBearingResistace();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtTension();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMinorAxisConcreteBaseBearingResistace();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtTension();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMajorAxisBasePlateWeldCapacity();

        protected abstract ConnectionDesignFramework.Design.RCapacity GetBasePlateDesignMinorAxisBasePlateWeldCapacity();

        /// <summary>
        /// Marks the design NoGood and writes a report line when the given axis loads were not
        /// solved. The flag is captured by the local function, so the result is true only if some
        /// invocation made by ExecuteMethod found an unsolved analysis. The report text uses the
        /// description of the whole load set.
        /// </summary>
        protected virtual bool ReportFailedLoadCase(DesignConnectorBasePlateUniaxialLoads Loads)
        {
            bool reported = false;

            void ReportFailedLoadCase()
            {
                if (Loads.AnalysisSolved) return;
                this.m_designer.ForceStatus(ConnectionDesignFramework.Design.StatusType.NoGood);
                this.m_designer.ReportText(string.Format(LanguageStrings.LanguageReport.ReportFailedLoadCase, m_loads.Description));
                reported = true;
            }

            this.m_designer.ExecuteMethod(() => ReportFailedLoadCase());
            return reported;
        }

        /// <summary>
        /// The values returned here are matched against 25 and 26 in the AddCapacities switches.
        /// Any other value adds no dimension check.
        /// </summary>
        protected abstract int GetBasePlateDesignMajorAxisLocation();

        protected abstract int GetBasePlateDesignMinorAxisLocation();

        /// <summary>
        /// Null when no anchor is assigned, and that null is passed straight to AddCheck. Otherwise
        /// the delegate is bound immediately, so building it creates and caches the major-axis
        /// anchor design at registration time.
        /// </summary>
        private ConnectionDesignFramework.Design.DoubleCheckDelegate GetFastenersDesignMajorAxisCheckAnchorLength()
        {
            if (this.m_fastener == null)
            {
                return null;
            }
            return new ConnectionDesignFramework.Design.DoubleCheckDelegate(this.GetFastenersDesignMajorAxis().CheckAnchorEffectiveEmbedmentLength);
        }

        /// <summary>
        /// Tests the cached minor-axis design rather than the anchor. It returns null until that
        /// design has been built by an earlier call, such as a minor capacity lambda that has
        /// already run, or a minor report.
        /// </summary>
        private ConnectionDesignFramework.Design.DoubleCheckDelegate GetFastenersDesignMinorAxisCheckAnchorLength()
        {
            if (this.m_fastenerDesignMinorAxis == null)
            {
                return null;
            }
            return new ConnectionDesignFramework.Design.DoubleCheckDelegate(this.GetFastenersDesignMinorAxis().CheckAnchorEffectiveEmbedmentLength);
        }

        /// <summary>
        /// Each anchor capacity getter follows this pattern. It returns null when there are no
        /// anchor coordinates, and otherwise asks the lazily built anchor design of its axis for
        /// the matching report.
        /// </summary>
        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisTensionSteelResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerTensionSteelResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisSinglePullOutFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerSinglePullOutFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisShearSteelResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerShearSteelResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisShearBoltBearingCapacity()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerBasePlateBoltBearingCapacity();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisShearTearoutCapacity()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerBasePlateTearoutCapacity();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisSteelFailureTensionAndShearInteraction()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerSteelFailureTensionAndShearInteraction();
        }

        /// <summary>
        /// The minor-axis getters match the major-axis ones, but use the design built from the
        /// transposed inputs.
        /// </summary>
        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisTensionSteelResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerTensionSteelResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisSinglePullOutFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerSinglePullOutFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisShearSteelResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerShearSteelResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisShearBoltBearingCapacity()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerBasePlateBoltBearingCapacity();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisShearTearoutCapacity()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerBasePlateTearoutCapacity();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisSteelFailureTensionAndShearInteraction()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerSteelFailureTensionAndShearInteraction();
        }

        /// <summary>
        /// The concrete cone, edge and pry-out getters depend on anchor length and position. They
        /// are registered through the AddCapacitiesLength methods.
        /// </summary>
        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisSingleConcreteConeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerSingleConcreteConeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisGroupConcreteConeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerGroupConcreteConeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisSingleConcreteEdgeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerSingleConcreteEdgeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisGroupConcreteEdgeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerGroupConcreteEdgeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisSinglePryOutFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerSinglePryOutFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMajorAxisGroupPryOutFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMajorAxis().ReportFastenerGroupPryOutFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisSingleConcreteConeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerSingleConcreteConeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisGroupConcreteConeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerGroupConcreteConeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisSingleConcreteEdgeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerSingleConcreteEdgeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisGroupConcreteEdgeFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerGroupConcreteEdgeFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisSinglePryOutFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerSinglePryOutFailureResistance();
        }

        private ConnectionDesignFramework.Design.RCapacity GetFastenersDesignMinorAxisGroupPryOutFailureResistance()
        {
            if (!GetFastenersExist())
                return null;

            return this.GetFastenersDesignMinorAxis().ReportFastenerGroupPryOutFailureResistance();
        }

        /// <summary>
        /// Registers the checks tied to the plate's longitudinal dimension for the major axis. The
        /// anchor-location check comes first when requested, then a dimension check chosen by the
        /// subclass's location value, then three plate capacities. Everything is registered as a
        /// lambda, so nothing is computed until CapacityInfo runs it.
        /// </summary>
        public void AddCapacitiesBPLongitudinalDimensionMajorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(() => this.GetBasePlateDesignMajorAxisAreAnchorsLocationsValid());
            switch (this.GetBasePlateDesignMajorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(() => this.GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension());
                    break;

                // For location 26 this branch registers a minor-axis transversal check, while the
                // capacities that follow stay major-axis.
                case 26:
                    procedures.AddCheck(() => this.GetBasePlateDesignMinorAxisCheckPlateTransversalDimension());
                    break;
            }
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisConcreteBaseBearingResistace());
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing());
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisFlexuralYieldingAtTension());
        }

        /// <summary>
        /// The minor-axis counterpart. Location 25 registers the longitudinal check and 26 the
        /// transversal check, and all three capacities are minor-axis.
        /// </summary>
        public void AddCapacitiesBPLongitudinalDimensionMinorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(() => this.GetBasePlateDesignMinorAxisAreAnchorsLocationsValid());

            switch (this.GetBasePlateDesignMinorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(() => this.GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension());
                    break;

                case 26:
                    procedures.AddCheck(() => this.GetBasePlateDesignMinorAxisCheckPlateTransversalDimension());
                    break;
            }
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisConcreteBaseBearingResistace());
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing());
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisFlexuralYieldingAtTension());
        }

        /// <summary>
        /// Registers the checks tied to the plate's transversal dimension. Location 25 registers
        /// the major transversal check, and 26 a minor longitudinal check.
        /// </summary>
        public void AddCapacitiesBPTransversalDimensionMajorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(() => this.GetBasePlateDesignMajorAxisAreAnchorsLocationsValid());

            switch (this.GetBasePlateDesignMajorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(() => this.GetBasePlateDesignMajorAxisCheckPlateTransversalDimension());
                    break;

                case 26:
                    procedures.AddCheck(() => this.GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension());
                    break;
            }
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisConcreteBaseBearingResistace());
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing());
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisFlexuralYieldingAtTension());
        }

        /// <summary>
        /// Uses the same location mapping as the major transversal case, but registers minor-axis
        /// capacities.
        /// </summary>
        public void AddCapacitiesBPTransversalDimensionMinorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures, bool AddAnchorLocationCheck)
        {
            if (AddAnchorLocationCheck)
                procedures.AddCheckBoolean(() => this.GetBasePlateDesignMinorAxisAreAnchorsLocationsValid());

            switch (this.GetBasePlateDesignMinorAxisLocation())
            {
                case 25:
                    procedures.AddCheck(() => this.GetBasePlateDesignMajorAxisCheckPlateTransversalDimension());
                    break;

                case 26:
                    procedures.AddCheck(() => this.GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension());
                    break;
            }
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisConcreteBaseBearingResistace());
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing());
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisFlexuralYieldingAtTension());
        }

        /// <summary>
        /// Thickness checks: a longitudinal-dimension check, the plate bending capacities at
        /// bearing and at tension, and the anchors' bolt bearing and tearout on the plate. The last
        /// two return null when there are no anchors.
        /// </summary>
        public void AddCapacitiesBPThicknessMajorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCheck(() => this.GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension());
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing());
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisFlexuralYieldingAtTension());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisShearBoltBearingCapacity());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisShearTearoutCapacity());
        }

        public void AddCapacitiesBPThicknessMinorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCheck(() => this.GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension());
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing());
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisFlexuralYieldingAtTension());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisShearBoltBearingCapacity());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisShearTearoutCapacity());
        }

        /// <summary>
        /// The major axis registers the weld size check and the weld capacity. The minor axis
        /// registers only the capacity.
        /// </summary>
        public void AddCapacitiesColumnWeldMajorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCheck(() => this.GetBasePlateDesignMajorAxisCheckWeldSize());
            procedures.AddCapacity(() => this.GetBasePlateDesignMajorAxisBasePlateWeldCapacity());
        }

        public void AddCapacitiesColumnWeldMinorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCapacity(() => this.GetBasePlateDesignMinorAxisBasePlateWeldCapacity());
        }

        /// <summary>
        /// Anchor diameter governs the steel tension, pull-out, steel shear, bolt bearing and
        /// tension-shear interaction capacities.
        /// </summary>
        public void AddCapacitiesDiameterMajorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisTensionSteelResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisSinglePullOutFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisShearSteelResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisShearBoltBearingCapacity());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisSteelFailureTensionAndShearInteraction());
        }

        public void AddCapacitiesDiameterMinorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisTensionSteelResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisSinglePullOutFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisShearSteelResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisShearBoltBearingCapacity());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisSteelFailureTensionAndShearInteraction());
        }

        /// <summary>
        /// Anchor length governs the concrete cone, edge and pry-out capacities, single and group.
        /// The embedment check is added last, and it may be null when no anchor is assigned.
        /// </summary>
        public void AddCapacitiesLengthMajorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisSingleConcreteConeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisGroupConcreteConeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisSingleConcreteEdgeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisGroupConcreteEdgeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisSinglePryOutFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMajorAxisGroupPryOutFailureResistance());
            procedures.AddCheck(this.GetFastenersDesignMajorAxisCheckAnchorLength());
        }

        /// <summary>
        /// The minor embedment check is null unless the minor anchor design already exists when
        /// this method runs.
        /// </summary>
        public void AddCapacitiesLengthMinorAxis(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisSingleConcreteConeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisGroupConcreteConeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisSingleConcreteEdgeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisGroupConcreteEdgeFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisSinglePryOutFailureResistance());
            procedures.AddCapacity(() => this.GetFastenersDesignMinorAxisGroupPryOutFailureResistance());
            procedures.AddCheck(this.GetFastenersDesignMinorAxisCheckAnchorLength());
        }

        /// <summary>
        /// The getter is called twice. The second call returns the cached instance, and with no
        /// anchors both calls return null, so nothing is reported.
        /// </summary>
        public void FastenersDesignMajorAxisReport()
        {
            if (this.GetFastenersDesignMajorAxis() != null)
            {
                this.GetFastenersDesignMajorAxis().Report();
            }
        }

        public void FastenersDesignMinorAxisReport()
        {
            if (this.GetFastenersDesignMinorAxis() != null)
            {
                this.GetFastenersDesignMinorAxis().Report();
            }
        }

        /// <summary>
        /// There is no null test here, so anchor coordinates must exist before this is called.
        /// </summary>
        public void FastenersDesignMajorAxisReportAdditionalInformation()
        {
            this.GetFastenersDesignMajorAxis().ReportAdditionalInformation(LanguageStrings.LanguageReport.Description(BasePlateDesignAxisOption.Major));
        }

        public void FastenersDesignMinorAxisReportAdditionalInformation()
        {
            this.GetFastenersDesignMinorAxis().ReportAdditionalInformation(LanguageStrings.LanguageReport.Description(BasePlateDesignAxisOption.Minor));
        }

        /// <summary>
        /// Calling this creates the axis loads and the base-plate loads if they are not yet built.
        /// </summary>
        public bool ReportedFailedLoadCaseMajorAxis() => this.ReportFailedLoadCase(this.GetMajorLoads());

        public bool ReportedFailedLoadCaseMinorAxis() => this.ReportFailedLoadCase(this.GetMinorLoads());

        public abstract void BasePlateDesignMajorAxisReport();

        public abstract void BasePlateDesignMinorAxisReport();

        /// <summary>
        /// Requires a non-null designer, because the reporter is only created when one is present.
        /// </summary>
        public void ReporAnalysis()
        {
            this.GetAnalysisReporter().Report();
        }
    }
}
