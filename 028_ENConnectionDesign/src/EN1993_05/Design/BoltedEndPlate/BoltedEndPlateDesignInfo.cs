/*
 * Holds the geometry, material, bolt layout and weld choices for a bolted end plate, plus a small
 * value type that describes a group of bolt rows. The constructors fix the core data. Haunch,
 * transverse stiffener and gusset data are attached afterwards through the Assign methods, and the
 * haunch and gusset methods also raise a matching flag. Other code reads everything back through
 * properties; several of them are settable, so values can be revised after construction. The
 * gusset weld lengths are not stored as numbers but computed on demand by stored delegates.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
    /// <summary>
    /// Describes a group of bolt rows by their count, the spacing used for the first row and the
    /// uniform spacing between the rows after it. Because this is a struct, every assignment and
    /// property read gives a copy. To change the Count of a group held by BoltedEndPlateDesignInfo,
    /// read it into a local, change it there and assign it back through the property setter.
    /// </summary>
    struct BoltsRowsInfo
    {
        private int m_count;
        private readonly double m_spacingRow1;
        private readonly double m_spacing;

        /// <summary>
        /// With the default spacing of 0, Length equals spacingRow1 whatever the count.
        /// </summary>
        public BoltsRowsInfo(int count, double spacingRow1, double spacing = 0.0)
        {
            m_count = count;
            m_spacingRow1 = spacingRow1;
            m_spacing = spacing;
        }

        /// <summary>
        /// Count is the only member that can change after construction, and Length follows it on
        /// the next read.
        /// </summary>
        public int Count { get => m_count; set => m_count = value; }
        public double SpacingRow1 => m_spacingRow1;
        public double Spacing => m_spacing;
        /// <summary>
        /// The first-row spacing plus one spacing for each further row. For example, 3 rows with
        /// SpacingRow1 50 and Spacing 80 give 80 × 2 + 50 = 210, and 1 row gives just 50. A count
        /// of 0 gives 50 − 80 = −30, and a default-constructed value gives 0.
        /// </summary>
        public double Length => (m_spacing * (m_count - 1) + m_spacingRow1);

    }

    /// <summary>
    /// Fields marked readonly are fixed by a constructor; the others can be replaced later through
    /// property setters or the Assign methods.
    /// </summary>
    class BoltedEndPlateDesignInfo
    {
        private readonly Material m_endPlateMaterial;
        private double m_gauge;
        private readonly double m_endPlateWidth;
        private double m_endPlateThickness;
        private readonly Bolt m_bolt;
        private int m_boltColumns;
        private readonly HoleTypes m_endPlateHoleType;
        private readonly SlotDirection m_endPlateSlotDirection;
        private readonly double m_endDistance;
        private double m_flushExtensionLength;
        private double m_bottomFlushExtensionLength;
        private WeldTypeDraw m_topFlangeWeldType;
        private WeldTypeDraw m_bottomFlangeWeldType;
        private double m_beamsfTop;
        private double m_beamsfBottom;
        private double m_beamsw;
        private BoltsRowsInfo m_externalBoltsTop;
        private BoltsRowsInfo m_internalBoltsTop;
        private BoltsRowsInfo m_externalBoltsBottom;
        private BoltsRowsInfo m_internalBoltsBottom;
        /// <summary>
        /// Nullable because only the extended-plate constructor sets it; the flush-plate
        /// constructor leaves it null.
        /// </summary>
        private readonly TransverseStiffenerLocation? m_transverseStiffenerLocation;
        private readonly ExtendedPlateConfiguration m_endPlateConfiguration;
        /// <summary>
        /// False until AssignHaunchInfo runs. Until then HaunchInfo and both haunch bolt groups
        /// keep their default values, so a haunch group reads as zero rows.
        /// </summary>
        private bool m_isBeamHaunched;
        private HaunchInfo m_haunchInfo;
        private BoltsRowsInfo m_innerHaunchBolts;
        private BoltsRowsInfo m_outerHaunchBolts;
        private WebDoublerLocation m_supplementaryWebPlateLocation;
        private TransverseStiffenerInfo m_transverseStiffener;

        /// <summary>
        /// Each gusset flag is set only by its Assign method, and the matching material, sizes and
        /// weld-length delegate stay at their defaults until that call.
        /// </summary>
        private bool m_endPlateHasTopGusset;
        private Material m_topGussetMaterial;
        private double m_topGussetThickness;
        private double m_topGussetWeldSize;
        /// <summary>
        /// Kept as a delegate so that the weld length is evaluated on every read of
        /// TopGussetWeldLength rather than fixed when it is assigned.
        /// </summary>
        private GetDoubleDelegate m_topGussetWeldLength;

        private bool m_endPlateHasBottomGusset;
        private Material m_bottomGussetMaterial;
        private double m_bottomGussetThickness;
        private double m_bottomGussetWeldSize;
        private GetDoubleDelegate m_bottomGussetWeldLength;

        /// <summary>
        /// Constructor used by extended end plate
        /// </summary>
        public BoltedEndPlateDesignInfo(Material endPlateMaterial, double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt, int BoltColumns, HoleTypes endPlateHoleType, SlotDirection endPlateSlotDirection, double endDistance, double flushExtensionLength, double bottomFlushExtensionLength, WeldTypeDraw topFlangeWeldType, WeldTypeDraw bottomFlangeWeldType, double beamsfTop, double beamsfBottom, double beamsw, BoltsRowsInfo externalBoltsTop, BoltsRowsInfo internalBoltsTop, BoltsRowsInfo externalBoltsBottom, BoltsRowsInfo internalBoltsBottom, ExtendedPlateConfiguration endPlateConfiguration, WebDoublerLocation supplementaryWebPlateLocation, TransverseStiffenerLocation transverseStiffenerLocation)
        {
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_boltColumns = BoltColumns;
            m_endPlateHoleType = endPlateHoleType;
            m_endPlateSlotDirection = endPlateSlotDirection;
            m_endDistance = endDistance;
            m_flushExtensionLength = flushExtensionLength;
            m_bottomFlushExtensionLength = bottomFlushExtensionLength;
            m_topFlangeWeldType = topFlangeWeldType;
            m_bottomFlangeWeldType = bottomFlangeWeldType;
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            m_externalBoltsTop = externalBoltsTop;
            m_internalBoltsTop = internalBoltsTop;
            m_externalBoltsBottom = externalBoltsBottom;
            m_internalBoltsBottom = internalBoltsBottom;
            m_endPlateConfiguration = endPlateConfiguration;
            m_supplementaryWebPlateLocation = supplementaryWebPlateLocation;
            m_transverseStiffenerLocation = transverseStiffenerLocation;
        }

        /// <summary>
        /// Constructor used by flush end plate
        /// </summary>
        public BoltedEndPlateDesignInfo(Material endPlateMaterial, double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt, int BoltColumns, HoleTypes endPlateHoleType, SlotDirection endPlateSlotDirection, double endDistance, double flushExtensionLength, double bottomFlushExtensionLength, WeldTypeDraw topFlangeWeldType, WeldTypeDraw bottomFlangeWeldType, double beamsfTop, double beamsfBottom, double beamsw, BoltsRowsInfo externalBoltsTop, BoltsRowsInfo internalBoltsTop, BoltsRowsInfo externalBoltsBottom, BoltsRowsInfo internalBoltsBottom, ExtendedPlateConfiguration endPlateConfiguration)
        {
            // Leaves the supplementary web plate location at its enum default and the transverse
            // stiffener location null, so TransverseStiffenerLocation must not be read on an
            // object built here.
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_boltColumns = BoltColumns;
            m_endPlateHoleType = endPlateHoleType;
            m_endPlateSlotDirection = endPlateSlotDirection;
            m_endDistance = endDistance;
            m_flushExtensionLength = flushExtensionLength;
            m_bottomFlushExtensionLength = bottomFlushExtensionLength;
            m_topFlangeWeldType = topFlangeWeldType;
            m_bottomFlangeWeldType = bottomFlangeWeldType;
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            m_externalBoltsTop = externalBoltsTop;
            m_internalBoltsTop = internalBoltsTop;
            m_externalBoltsBottom = externalBoltsBottom;
            m_internalBoltsBottom = internalBoltsBottom;
            m_endPlateConfiguration = endPlateConfiguration;
        }

        /// <summary>
        /// Assigns data for a haunched beam
        /// </summary>
        public void AssignHaunchInfo(HaunchInfo haunchInfo, BoltsRowsInfo innerHaunchBolts, BoltsRowsInfo outerHaunchBolts)
        {
            // Only this call makes IsBeamHaunched true, and nothing clears it. A second call just
            // overwrites the three values.
            m_isBeamHaunched = true;
            m_haunchInfo = haunchInfo;
            m_innerHaunchBolts = innerHaunchBolts;
            m_outerHaunchBolts = outerHaunchBolts;
        }

        /// <summary>
        /// Assigns transverse stiffener data
        /// </summary>
        public void AssignTransverseStiffener(TransverseStiffenerInfo geometry)
        {
            // Unlike the haunch and gusset methods, this raises no flag. TransverseStiffener keeps
            // its default until this is called, and a later call replaces the earlier geometry.
            m_transverseStiffener = geometry;
        }

        /// <summary>
        /// Assigns the Top Gusset data into the design info
        /// </summary>
        public void AssignTopGussetInfo(Material material, double thickness, double weldSize, GetDoubleDelegate weldLength)
        {
            // Only this call makes EndPlateHasTopGusset true and gives TopGussetWeldLength a
            // delegate to invoke.
            m_endPlateHasTopGusset = true;
            m_topGussetMaterial = material;
            m_topGussetThickness = thickness;
            m_topGussetWeldSize = weldSize;
            m_topGussetWeldLength = weldLength;
        }

        /// <summary>
        /// Assigns the Bottom Gusset data into the design info
        /// </summary>
        public void AssignBottomGussetInfo(Material material, double thickness, double weldSize, GetDoubleDelegate weldLength)
        {
            m_endPlateHasBottomGusset = true;
            m_bottomGussetMaterial = material;
            m_bottomGussetThickness = thickness;
            m_bottomGussetWeldSize = weldSize;
            m_bottomGussetWeldLength = weldLength;
        }

        public Material EndPlateMaterial => m_endPlateMaterial;
        /// <summary>
        /// Gauge and EndPlateThickness can be revised after construction, while width, material and
        /// bolt stay fixed.
        /// </summary>
        public double Gauge { get => m_gauge; set => m_gauge = value; }
        public double EndPlateWidth => m_endPlateWidth;
        public double EndPlateThickness { get => m_endPlateThickness; set => m_endPlateThickness = value; }
        public Bolt Bolt => m_bolt;
        public int BoltColumns => m_boltColumns;
        public HoleTypes EndPlateHoleType => m_endPlateHoleType;
        public SlotDirection EndPlateSlotDirection => m_endPlateSlotDirection;
        public double EndDistance => m_endDistance;
        public double FlushExtensionLength { get => m_flushExtensionLength; set => m_flushExtensionLength = value; }
        public double BottomFlushExtensionLength { get => m_bottomFlushExtensionLength; set => m_bottomFlushExtensionLength = value; }
        public WeldTypeDraw TopFlangeWeldType { get => m_topFlangeWeldType; set => m_topFlangeWeldType = value; }
        public WeldTypeDraw BottomFlangeWeldType { get => m_bottomFlangeWeldType; set => m_bottomFlangeWeldType = value; }
        public double BeamsfTop { get => m_beamsfTop; set => m_beamsfTop = value; }
        public double BeamsfBottom { get => m_beamsfBottom; set => m_beamsfBottom = value; }
        public double Beamsw { get => m_beamsw; set => m_beamsw = value; }
        /// <summary>
        /// Each of these returns a copy of the struct; see BoltsRowsInfo for how to change a row
        /// count.
        /// </summary>
        public BoltsRowsInfo ExternalBoltsTop { get => m_externalBoltsTop; set => m_externalBoltsTop = value; }
        public BoltsRowsInfo InternalBoltsTop { get => m_internalBoltsTop; set => m_internalBoltsTop = value; }
        public BoltsRowsInfo ExternalBoltsBottom { get => m_externalBoltsBottom; set => m_externalBoltsBottom = value; }
        public BoltsRowsInfo InternalBoltsBottom { get => m_internalBoltsBottom; set => m_internalBoltsBottom = value; }
        public ExtendedPlateConfiguration EndPlateConfiguration => m_endPlateConfiguration;
        public WebDoublerLocation SupplementaryWebPlateLocation => m_supplementaryWebPlateLocation;
        /// <summary>
        /// Unwraps the nullable field with Value, which throws InvalidOperationException when the
        /// object came from the flush-plate constructor.
        /// </summary>
        public TransverseStiffenerLocation TransverseStiffenerLocation => m_transverseStiffenerLocation.Value;
        public TransverseStiffenerInfo TransverseStiffener => m_transverseStiffener;
        /// <summary>
        /// Adds the external and internal top rows, so 1 external plus 2 internal gives 3. Haunch
        /// rows are not counted here.
        /// </summary>
        public int BoltRowsCountTop => m_externalBoltsTop.Count + m_internalBoltsTop.Count;
        public int BoltRowsCountBottom => m_externalBoltsBottom.Count + m_internalBoltsBottom.Count;
        public bool IsBeamHaunched => m_isBeamHaunched;

        public bool EndPlateHasTopGusset => m_endPlateHasTopGusset;
        public double TopGussetThickness => m_topGussetThickness;
        public Material TopGussetMaterial => m_topGussetMaterial;
        public double TopGussetWeldSize => m_topGussetWeldSize;
        /// <summary>
        /// Invokes the stored delegate on each read. Before AssignTopGussetInfo the delegate is
        /// null and this throws NullReferenceException, so check EndPlateHasTopGusset first.
        /// </summary>
        public double TopGussetWeldLength => m_topGussetWeldLength();
        public bool EndPlateHasBottomGusset => m_endPlateHasBottomGusset;
        public double BottomGussetThickness => m_bottomGussetThickness;
        public Material BottomGussetMaterial => m_bottomGussetMaterial;
        public double BottomGussetWeldSize => m_bottomGussetWeldSize;
        /// <summary>
        /// Same rule as the top gusset: check EndPlateHasBottomGusset before reading.
        /// </summary>
        public double BottomGussetWeldLength => m_bottomGussetWeldLength();
        public HaunchInfo HaunchInfo => m_haunchInfo;
        /// <summary>
        /// These hold data only when IsBeamHaunched is true; otherwise both groups are default
        /// values with a Length of 0.
        /// </summary>
        public BoltsRowsInfo InnerHaunchBolts => m_innerHaunchBolts;
        public BoltsRowsInfo OuterHaunchBolts => m_outerHaunchBolts;
    }
}
