/*
 * Holds the inputs of a bolted moment end plate design and the smaller value types it is built
 * from. MomentEndPlateInfo takes the plate, bolt, weld and bolt-row data in its constructor.
 * Haunch, transverse stiffener and top or bottom gusset data are attached afterwards by the Assign
 * methods, which set the matching flags where there is one. BoltsRowsInfo and HaunchInfo convert
 * implicitly to the steel elements' types of the same name by passing their stored values.
 * BoltedEndPlateRowInfo bundles a beam, one group of bolt rows and either a column or, for a beam
 * splice, none.
 */
using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using ISConnectionDesign.IS800_07.Design.ColumnPanelZone;

namespace ISConnectionDesign.IS800_07.Design.MomentEndPlate.Infos
{
    /// <summary>
    /// Several constructor values can be replaced later through setters: thickness, gauge,
    /// extension lengths, weld types and sizes, Fexx values and the four bolt-row groups. The
    /// remaining values have getters only.
    /// </summary>
    internal class MomentEndPlateInfo
    {
        private readonly Material m_endPlateMaterial;
        private double m_endPlateThickness;
        private readonly double m_endPlateWidth;

        private readonly ExtendedPlateConfiguration m_endPlateConfiguration;

        private double m_gauge;
        private readonly Bolt m_bolt;
        private readonly HoleTypes m_endPlateHoleType;
        private readonly SlotDirection m_endPlateSlotDirection;
        private readonly double m_endDistance;
        private double m_flushExtensionLength;
        private double m_bottomFlushExtensionLength;

        private double m_beamsfTop;
        private double m_beamsfBottom;
        private double m_beamsw;
        private WeldTypeDraw m_topFlangeWeldType;
        private WeldTypeDraw m_bottomFlangeWeldType;

        private BoltsRowsInfo m_externalBoltsTop;
        private BoltsRowsInfo m_internalBoltsTop;
        private BoltsRowsInfo m_externalBoltsBottom;
        private BoltsRowsInfo m_internalBoltsBottom;

        private TransverseStiffenerInfo m_transverseStiffener;
        /// <summary>
        /// Nullable, yet the constructor always fills it from a non-nullable argument and nothing
        /// else writes it, so the Value read in the TransverseStiffenerLocation getter does not
        /// throw.
        /// </summary>
        private readonly TransverseStiffenerLocation? m_transverseStiffenerLocation;

        private WebDoublerLocation m_supplementaryWebPlateLocation;

        /// <summary>
        /// The flag and the three haunch fields below hold default values until AssignHaunchInfo is
        /// called, so IsBeamHaunched tells whether they mean anything.
        /// </summary>
        private bool m_isBeamHaunched;
        private HaunchInfo m_haunchInfo;
        private BoltsRowsInfo m_innerHaunchBolts;
        private BoltsRowsInfo m_outerHaunchBolts;

        private bool m_endPlateHasTopGusset;
        private Material m_topGussetMaterial;
        private double m_topGussetThickness;
        private double m_topGussetWeldSize;
        /// <summary>
        /// Invoked on every read of TopGussetWeldLength, so the length is computed at read time,
        /// not stored. It is null until AssignTopGussetInfo runs, and invoking a null delegate
        /// throws NullReferenceException.
        /// </summary>
        private GetDoubleDelegate m_topGussetWeldLength;

        private bool m_endPlateHasBottomGusset;
        private Material m_bottomGussetMaterial;
        private double m_bottomGussetThickness;
        private double m_bottomGussetWeldSize;
        /// <summary>
        /// Same read-time contract as the top gusset delegate; it is null until
        /// AssignBottomGussetInfo runs.
        /// </summary>
        private GetDoubleDelegate m_bottomGussetWeldLength;

        private double m_beamWebWeldFexx;
        private double m_beamTopFlangeWeldFexx;
        private double m_beamBottomFlangeWeldFexx;

        private readonly int m_boltColumns;

        /// <summary>
        /// Mind the argument order: the web Fexx comes before the two flange Fexx values. The bolt
        /// rows come as external top, internal top, external bottom, then internal bottom.
        /// </summary>
        public MomentEndPlateInfo(Material endPlateMaterial, double gauge, double endPlateWidth,
            double endPlateThickness, Bolt bolt, int BoltColumns, HoleTypes endPlateHoleType, SlotDirection endPlateSlotDirection,
            double endDistance, double flushExtensionLength, double bottomFlushExtensionLength,
            WeldTypeDraw topFlangeWeldType, WeldTypeDraw bottomFlangeWeldType,
            double beamsfTop, double beamsfBottom, double beamsw,
            double beamWeldWebFexx, double beamTopFlangeWeldFexx, double beamBottomFlangeWeldFexx,
            BoltsRowsInfo externalBoltsTop, BoltsRowsInfo internalBoltsTop, 
            BoltsRowsInfo externalBoltsBottom, BoltsRowsInfo internalBoltsBottom,
            ExtendedPlateConfiguration endPlateConfiguration, WebDoublerLocation supplementaryWebPlateLocation,
                                        TransverseStiffenerLocation transverseStiffenerLocation)
        {
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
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
            m_beamTopFlangeWeldFexx = beamTopFlangeWeldFexx;
            m_beamBottomFlangeWeldFexx = beamBottomFlangeWeldFexx;
            m_beamWebWeldFexx = beamWeldWebFexx;
            m_externalBoltsTop = externalBoltsTop;
            m_internalBoltsTop = internalBoltsTop;
            m_externalBoltsBottom = externalBoltsBottom;
            m_internalBoltsBottom = internalBoltsBottom;
            m_endPlateConfiguration = endPlateConfiguration;
            m_supplementaryWebPlateLocation = supplementaryWebPlateLocation;
            m_transverseStiffenerLocation = transverseStiffenerLocation;
            m_boltColumns = BoltColumns;
        }

        /// <summary>
        /// Sets IsBeamHaunched. Nothing in this class clears it, so a later call only replaces the
        /// haunch data and bolt groups.
        /// </summary>
        public void AssignHaunchInfo(HaunchInfo haunchInfo,
                                     BoltsRowsInfo innerHaunchBolts, BoltsRowsInfo outerHaunchBolts)
        {
            m_isBeamHaunched = true;
            m_haunchInfo = haunchInfo;
            m_innerHaunchBolts = innerHaunchBolts;
            m_outerHaunchBolts = outerHaunchBolts;
        }

        /// <summary>
        /// Sets only the geometry; the location was fixed in the constructor, and no flag records
        /// whether this method has been called.
        /// </summary>
        public void AssignTransverseStiffener(TransverseStiffenerInfo geometry)
        {
            m_transverseStiffener = geometry;
        }

        /// <summary>
        /// Must run before TopGussetWeldLength is read. Until then the flag is false and thickness,
        /// weld size and material keep their default values.
        /// </summary>
        public void AssignTopGussetInfo(Material material,
                                        double thickness, double weldSize, GetDoubleDelegate weldLength)
        {
            m_endPlateHasTopGusset = true;
            m_topGussetMaterial = material;
            m_topGussetThickness = thickness;
            m_topGussetWeldSize = weldSize;
            m_topGussetWeldLength = weldLength;
        }

        /// <summary>
        /// Same contract as AssignTopGussetInfo, applied to the bottom gusset fields and flag.
        /// </summary>
        public void AssignBottomGussetInfo(Material material,
                                        double thickness, double weldSize, GetDoubleDelegate weldLength)
        {
            m_endPlateHasBottomGusset = true;
            m_bottomGussetMaterial = material;
            m_bottomGussetThickness = thickness;
            m_bottomGussetWeldSize = weldSize;
            m_bottomGussetWeldLength = weldLength;
        }

        public ExtendedPlateConfiguration EndPlateConfiguration { get { return m_endPlateConfiguration; } }

        public Material EndPlateMaterial { get { return m_endPlateMaterial; } }
        public double Gauge { get { return m_gauge; } set { m_gauge = value; } }
        public double EndPlateWidth { get { return m_endPlateWidth; } }
        public double EndPlateThickness { get { return m_endPlateThickness; } set { m_endPlateThickness = value; } }
        public Bolt Bolt { get { return m_bolt; } }
        public HoleTypes EndPlateHoleType { get { return m_endPlateHoleType; } }
        public SlotDirection EndPlateSlotDirection { get { return m_endPlateSlotDirection; } }
        public double EndDistance { get { return m_endDistance; } }
        public double FlushExtensionLength { get { return m_flushExtensionLength; } set { m_flushExtensionLength = value; } }
        public double BottomFlushExtensionLength { get { return m_bottomFlushExtensionLength; } set { m_bottomFlushExtensionLength = value; } }

        public WeldTypeDraw TopFlangeWeldType { get { return m_topFlangeWeldType; } set { m_topFlangeWeldType = value; } }
        public WeldTypeDraw BottomFlangeWeldType { get { return m_bottomFlangeWeldType; } set { m_bottomFlangeWeldType = value; } }

        public double BeamsfTop { get { return m_beamsfTop; } set { m_beamsfTop = value; } }
        public double BeamsfBottom { get { return m_beamsfBottom; } set { m_beamsfBottom = value; } }
        public double Beamsw { get { return m_beamsw; } set { m_beamsw = value; } }

        public double BeamWebWeldFexx { get { return m_beamWebWeldFexx; } set { m_beamWebWeldFexx = value; } }
        public double BeamTopFlangeWeldFexx { get { return m_beamTopFlangeWeldFexx; } set { m_beamTopFlangeWeldFexx = value; } }
        public double BeamBottomFlangeWeldFexx { get { return m_beamBottomFlangeWeldFexx; } set { m_beamBottomFlangeWeldFexx = value; } }

        /// <summary>
        /// BoltsRowsInfo is a struct returned by value, so writing ExternalBoltsTop.Count directly
        /// does not compile. Copy the value, change Count, then assign it back through the setter.
        /// </summary>
        public BoltsRowsInfo ExternalBoltsTop { get { return m_externalBoltsTop; } set { m_externalBoltsTop = value; } }
        public BoltsRowsInfo InternalBoltsTop { get { return m_internalBoltsTop; } set { m_internalBoltsTop = value; } }
        public BoltsRowsInfo ExternalBoltsBottom { get { return m_externalBoltsBottom; } set { m_externalBoltsBottom = value; } }
        public BoltsRowsInfo InternalBoltsBottom { get { return m_internalBoltsBottom; } set { m_internalBoltsBottom = value; } }

        public bool IsBeamHaunched { get { return m_isBeamHaunched; } }
        public HaunchInfo HaunchInfo { get { return m_haunchInfo; } }
        public BoltsRowsInfo InnerHaunchBolts { get { return m_innerHaunchBolts; } }
        public BoltsRowsInfo OuterHaunchBolts { get { return m_outerHaunchBolts; } }

        public TransverseStiffenerLocation TransverseStiffenerLocation { get { return m_transverseStiffenerLocation.Value; } }
        public TransverseStiffenerInfo TransverseStiffener { get { return m_transverseStiffener; } }
        public WebDoublerLocation SupplementaryWebPlateLocation { get { return m_supplementaryWebPlateLocation; } }

        public bool EndPlateHasTopGusset { get { return m_endPlateHasTopGusset; } }
        public double TopGussetThickness { get { return m_topGussetThickness; } }
        public Material TopGussetMaterial
        {
            get { return m_topGussetMaterial; }
        }
        public double TopGussetWeldSize { get { return m_topGussetWeldSize; } }
        public double TopGussetWeldLength { get { return m_topGussetWeldLength(); } }

        public bool EndPlateHasBottomGusset { get { return m_endPlateHasBottomGusset; } }
        public double BottomGussetThickness { get { return m_bottomGussetThickness; } }
        public Material BottomGussetMaterial
        {
            get { return m_bottomGussetMaterial; }
        }
        public double BottomGussetWeldSize { get { return m_bottomGussetWeldSize; } }
        public double BottomGussetWeldLength { get { return m_bottomGussetWeldLength(); } }

        /// <summary>
        /// Adds the external and internal counts of the stored groups: 2 external and 3 internal
        /// top rows give 5. It reads the current fields, so it follows any groups set later through
        /// the setters.
        /// </summary>
        public int BoltRowsCountTop { get { return m_externalBoltsTop.Count + m_internalBoltsTop.Count; } }
        public int BoltRowsCountBottom { get { return m_externalBoltsBottom.Count + m_internalBoltsBottom.Count; } }
        public int BoltColumns { get { return m_boltColumns; } }
    }

    /// <summary>
    /// Describes a group of bolt rows by count, the spacing to its first row and the spacing
    /// between further rows. Only Count can change after construction.
    /// </summary>
    internal struct BoltsRowsInfo
    {
        private int m_count;
        private readonly double m_spacingRow1;
        private readonly double m_spacing;

        public BoltsRowsInfo(int count, double spacingRow1, double spacing)
        {
            m_count = count;
            m_spacingRow1 = spacingRow1;
            m_spacing = spacing;
        }

        public int Count { get { return m_count; } set { m_count = value; } }

        public static implicit operator SteelFrameConnectionElements.Design.BoltedEndPlate.BoltsRowsInfo(BoltsRowsInfo bolts)
        {
            return new SteelFrameConnectionElements.Design.BoltedEndPlate.BoltsRowsInfo(bolts.m_count, bolts.m_spacingRow1, bolts.m_spacing);
        }
        public double SpacingRow1 { get { return m_spacingRow1; } }
        public double Spacing { get { return m_spacing; } }

        /// <summary>
        /// Sums the first spacing and one spacing for each row after the first. Count 3, first
        /// spacing 50 and spacing 80 give 80 × 2 + 50 = 210; count 1 gives just the first spacing.
        /// </summary>
        public double Length { get { return m_spacing * (m_count - 1) + m_spacingRow1; } }
    }

    /// <summary>
    /// Immutable haunch description. Its getters read section and material values, and the implicit
    /// conversion passes all six stored values across unchanged.
    /// </summary>
    internal struct HaunchInfo
    {
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly double m_initialDepth;
        private readonly double m_finalDepth;
        private readonly double m_memberLength;
        private readonly double m_slopeAngle;

        public HaunchInfo(Section section, Material material,
            double initialDepth, double finalDepth, double memberLength, double slopeAngle)
        {
            m_section = section;
            m_material = material;
            m_initialDepth = initialDepth;
            m_finalDepth = finalDepth;
            m_memberLength = memberLength;
            m_slopeAngle = slopeAngle;
        }

        public double SectionTf
        {
            get
            {
                return m_section.Shape == SectionShapes.I ? m_section.tfBot : m_section.tf;
            }
        }
        public double SectionTw { get { return m_section.tw; } }

        public static implicit operator SteelFrameConnectionElements.Design.BoltedEndPlate.HaunchInfo(HaunchInfo haunch)
        {
            return new SteelFrameConnectionElements.Design.BoltedEndPlate.HaunchInfo(haunch.m_section, haunch.m_material, haunch.m_initialDepth, haunch.m_finalDepth,
                haunch.m_memberLength, haunch.m_slopeAngle);
        }
        public double SectionBf
        {
            get
            {
                return m_section.Shape == SectionShapes.I ? m_section.bfBot : m_section.bf;
            }
        }
        public double MaterialFy { get { return m_material.Fy; } }
        public double InitialDepth { get { return m_initialDepth; } }
        public double MemberLength { get { return m_memberLength; } }
        public double BottomFlangeAngle { get { return GetBottomFlangeAngle(); } }

        /// <summary>
        /// lp adds the drop from initial to final depth to the rise of the member length along the
        /// slope, and bp is that length's run. With depths 600 and 300, length 1000 and slope 0, lp
        /// is 300 and bp is 1000, so atan(0.3) gives about 16.7 degrees. A zero bp makes the double
        /// division infinite, giving ±90 degrees, or NaN when lp is also zero.
        /// </summary>
        private double GetBottomFlangeAngle()
        {
            double lp = m_initialDepth - m_finalDepth + m_memberLength * MathExtensions.MathEx.SinDeg(m_slopeAngle);
            double bp = m_memberLength * MathExtensions.MathEx.CosDeg(m_slopeAngle);
            return MathExtensions.MathEx.RadToDeg(Math.Atan(lp / bp));
        }
    }

    /// <summary>
    /// Immutable bundle of one beam, its end plate, bolt and weld values and one set of bolt-row
    /// groups. The first constructor includes a column; the second marks a beam splice.
    /// </summary>
    internal class BoltedEndPlateRowInfo
    {
        #region Constructor
        private readonly ColumnDesignInfo m_column;
        private readonly BeamInfo m_beam;

        private readonly Material m_endPlateMaterial;
        private readonly double m_gauge;
        private readonly double m_endPlateWidth;
        private readonly double m_endPlateThickness;

        private readonly Bolt m_bolt;
        private readonly double m_endDistance;

        private readonly double m_beamsfTop;
        private readonly double m_beamsfBottom;
        private readonly double m_beamsw;

        private readonly BoltsRowsInfo m_externalBolts;
        private readonly BoltsRowsInfo m_internalBolts;
        /// <summary>
        /// Nullable. Both constructors store it as given, so a null argument reaches
        /// IntermediateBolts unchanged.
        /// </summary>
        private readonly BoltsRowsInfo? m_intermediateBolts;

        private readonly bool m_isBeamSplice;

        public BoltedEndPlateRowInfo(ColumnDesignInfo column, BeamInfo beam, Material endPlateMaterial,
            double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt,
            double endDistance, double beamsfTop, double beamsfBottom, double beamsw,
            BoltsRowsInfo externalBolts, BoltsRowsInfo internalBolts, BoltsRowsInfo? intermediateBolts)
        {
            m_column = column;
            m_beam = beam;
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_endDistance = endDistance;
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            m_externalBolts = externalBolts;
            m_internalBolts = internalBolts;
            m_intermediateBolts = intermediateBolts;
        }

        /// <summary>
        /// Splice form: sets IsBeamSplice and leaves m_column at its default value. Column then
        /// carries no section or material, so callers branch on IsBeamSplice before using it.
        /// </summary>
        public BoltedEndPlateRowInfo(BeamInfo beam, Material endPlateMaterial,
                                     double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt,
                                     double endDistance, double beamsfTop, double beamsfBottom, double beamsw,
                                     BoltsRowsInfo externalBolts, BoltsRowsInfo internalBolts, BoltsRowsInfo? intermediateBolts)
        {
            m_isBeamSplice = true;
            m_beam = beam;
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_endDistance = endDistance;
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            m_externalBolts = externalBolts;
            m_internalBolts = internalBolts;
            m_intermediateBolts = intermediateBolts;
        }
        #endregion

        public ColumnDesignInfo Column { get { return m_column; } }
        public BeamInfo Beam { get { return m_beam; } }

        public Material EndPlateMaterial { get { return m_endPlateMaterial; } }

        /// <summary>
        /// Read from the stored BeamInfo copy rather than kept as a separate field.
        /// </summary>
        public double BeamSlopeAngle { get { return m_beam.SlopeAngle; } }
        public double Gauge { get { return m_gauge; } }
        public double EndPlateWidth { get { return m_endPlateWidth; } }
        public double EndPlateThickness { get { return m_endPlateThickness; } }
        public Bolt Bolt { get { return m_bolt; } }
        public double EndDistance { get { return m_endDistance; } }

        public double BeamsfTop { get { return m_beamsfTop; } }
        public double BeamsfBottom { get { return m_beamsfBottom; } }
        public double Beamsw { get { return m_beamsw; } }
        public BoltsRowsInfo ExternalBolts { get { return m_externalBolts; } }
        public BoltsRowsInfo InternalBolts { get { return m_internalBolts; } }
        public BoltsRowsInfo? IntermediateBolts { get { return m_intermediateBolts; } }
        public bool IsBeamSplice { get { return m_isBeamSplice; } }
    }

    /// <summary>
    /// Single-flange beam values with no top/bottom split, unlike BeamInfo. All six are fixed at
    /// construction.
    /// </summary>
    internal struct BeamDesignRowsInfo
    {
        private readonly double m_d;       // depth
        private readonly double m_tf;      // flange thickness
        private readonly double m_bf;      // flange width
        private readonly double m_tw;      // web thickness
        private readonly double m_r;       // radius of root curve
        private readonly double m_fyn;     // yield strength

        public BeamDesignRowsInfo(double d, double tf, double bf, double tw, double r, double fyn)
        {
            m_d = d;
            m_tf = tf;
            m_bf = bf;
            m_tw = tw;
            m_r = r;
            m_fyn = fyn;
        }

        public double d { get { return m_d; } }

        public double bf { get { return m_bf; } }

        public double tf { get { return m_tf; } }

        public double tw { get { return m_tw; } }

        public double r { get { return m_r; } }

        public double fyn { get { return m_fyn; } }
    }
}
