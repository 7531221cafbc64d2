/*
 * Holds read-only end-plate, bolt, support, gusset and beam data for a gusset end plate
 * connection, for use in reporting and design checks. The constructor fixes the end-plate, bolt
 * and support values. AssignGussetInfo and AssignBeamInfo optionally add gusset or beam data and
 * set flags that record which of them was supplied. The properties read these fields back, and
 * many of them derive dimensions from the beam or support SectionIInfo. Beam-section properties
 * and GussetWeldLength need the matching Assign call first: before it, the section reference and
 * the weld-length delegate are unset.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Data;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Connector;



namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    //readonly information for reporting and other design uses.

    internal class GussetEndPlateDesignInfo
    {
        /// <summary>
        /// Set once in the constructor and never changed afterwards.
        /// </summary>
        private readonly Material m_endPlateMaterial;
        private readonly SectionIInfo m_supportSection;
        private readonly Bolt m_bolt;
        private readonly BoltsRowsInfo m_bolts;
        private readonly double m_endPlateWidth;
        private readonly double m_endPlateThickness;
        private readonly double m_firstBoltRow_Pf;
        private readonly double m_supportMaterialFy;
        private readonly double m_beamFlangeTf;
        private readonly double m_endDistanceVertical;
        private readonly double m_edgeDistanceHorizontal;
        private readonly HoleTypes m_endPlateHoleType;
        private readonly SlotDirection m_endPlateSlotDirection;
        private readonly HoleTypes m_supportFlangeHoleType;
        private readonly SlotDirection m_supportFlangeSlotDirection;
        private readonly ExtendedPlateConfiguration m_endPlateConfiguration;
        private readonly PlateComponentType m_endPlateComponentType;

        /// <summary>
        /// Both flags stay false until the matching Assign method runs. Callers read them to tell
        /// which optional data is present.
        /// </summary>
        private bool m_endPlateAttachedToGusset;
        private bool m_endPlateAttachedToBeamWebAndFlange;

        /// <summary>
        /// Set only by AssignGussetInfo. Until that call they keep their default values.
        /// </summary>
        private Material m_gussetMaterial;
        private double m_gussetThickness;
        private WeldedPlateInfo m_weldsGussetToEndPlate;
        /// <summary>
        /// The delegate is stored rather than its result, so each read of GussetWeldLength calls it
        /// again and reflects the value at that moment.
        /// </summary>
        private GetDoubleDelegate m_weldGussetToEndPlateLength;
        private PlateComponentType m_gussetComponentType;

        /// <summary>
        /// Set only by AssignBeamInfo.
        /// </summary>
        private WeldedPlateInfo m_weldsBeamFlangeToEndPlate;
        private WeldedPlateInfo m_weldsBeamWebToEndPlate;
        private SectionIInfo m_beamSection;
        private double m_beamFy;

        /// <summary>
        /// Stores every argument exactly as given, with no validation of ranges or nulls.
        /// </summary>
        public GussetEndPlateDesignInfo(Material endPlateMaterial, SectionIInfo supportSection, Bolt bolt,
                                        BoltsRowsInfo bolts, double endPlateWidth, double endPlateThickness,
                                        double firstBoltRow_Pf,
                                        double endDistanceVertical, double edgeDistanceHorizontal,
                                        double supportMaterialFy, double beamFlangeTf,
                                        HoleTypes endPlateHoleType, SlotDirection endPlateSlotDirection,
                                        HoleTypes supportFlangeHoleType, SlotDirection supportFlangeSlotDirection,
                                        ExtendedPlateConfiguration endPlateConfiguration,
                                        PlateComponentType endPlateComponentType)
        {
            m_endPlateMaterial = endPlateMaterial;
            m_supportSection = supportSection;
            m_bolt = bolt;
            m_bolts = bolts;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_firstBoltRow_Pf = firstBoltRow_Pf;
            m_endDistanceVertical = endDistanceVertical;
            m_edgeDistanceHorizontal = edgeDistanceHorizontal;
            m_supportMaterialFy = supportMaterialFy;
            m_beamFlangeTf = beamFlangeTf;
            m_endPlateHoleType = endPlateHoleType;
            m_endPlateSlotDirection = endPlateSlotDirection;
            m_supportFlangeHoleType = supportFlangeHoleType;
            m_supportFlangeSlotDirection = supportFlangeSlotDirection;
            m_endPlateConfiguration = endPlateConfiguration;
            m_endPlateComponentType = endPlateComponentType;
        }

        /// <summary>
        /// Marks the end plate as attached to a gusset and records the gusset's material,
        /// thickness, component type, welds and weld-length source. Calling it again overwrites the
        /// earlier values.
        /// </summary>
        public void AssignGussetInfo(Material gussetMaterial, double gussetThickness, PlateComponentType gussetComponentType,
                                     WeldedPlateInfo welds,
                                     GetDoubleDelegate weldLength)
        {
            m_endPlateAttachedToGusset = true;

            m_gussetMaterial = gussetMaterial;
            m_gussetThickness = gussetThickness;
            m_gussetComponentType = gussetComponentType;
            m_weldsGussetToEndPlate = welds;
            m_weldGussetToEndPlateLength = weldLength;
        }

        /// <summary>
        /// Marks the end plate as welded to the beam web and flange and records both weld groups,
        /// the beam section and its yield stress. The section is needed by all beam properties
        /// except BeamTf.
        /// </summary>
        public void AssignBeamInfo(WeldedPlateInfo webWelds, WeldedPlateInfo flangeWelds, SectionIInfo beamSection, double beamFy)
        {
            m_endPlateAttachedToBeamWebAndFlange = true;

            m_weldsBeamWebToEndPlate = webWelds;
            m_weldsBeamFlangeToEndPlate = flangeWelds;
            m_beamSection = beamSection;
            m_beamFy = beamFy;
        }

        public Material EndPlateMaterial
        {
            get { return m_endPlateMaterial; }
        }
        public Material GussetMaterial
        {
            get { return m_gussetMaterial; }
        }
        public double EndPlateWidth
        {
            get { return m_endPlateWidth; }
        }
        public double EndPlateThickness
        {
            get { return m_endPlateThickness; }
        }
        public double SupportMaterialFy
        {
            get { return m_supportMaterialFy; }
        }
        public Bolt Bolt
        {
            get { return m_bolt; }
        }
        public HoleTypes EndPlateHoleType
        {
            get { return m_endPlateHoleType; }
        }
        public SlotDirection EndPlateSlotDirection
        {
            get { return m_endPlateSlotDirection; }
        }
        public HoleTypes SupportFlangeHoleType
        {
            get { return m_supportFlangeHoleType; }
        }
        public SlotDirection SupportFlangeSlotDirection
        {
            get { return m_supportFlangeSlotDirection; }
        }
        public double FirstBoltRow_Pf
        {
            get { return m_firstBoltRow_Pf; }
        }
        public double EndDistanceVertical
        {
            get { return m_endDistanceVertical; }
        }
        public double EdgeDistanceHorizontal
        {
            get { return m_edgeDistanceHorizontal; }
        }
        public BoltsRowsInfo Bolts
        {
            get { return m_bolts; }
        }
        public ExtendedPlateConfiguration EndPlateConfiguration
        {
            get { return m_endPlateConfiguration; }
        }

        /// <summary>
        /// Number of bolt rows, taken from the count of the bolt rows collection.
        /// </summary>
        public int BoltRowsCount
        {
            get { return m_bolts.Count; }
        }
        public bool EndPlateAttachedToGusset => m_endPlateAttachedToGusset;
        public bool EndPlateAttachedToBeamWebAndFlange => m_endPlateAttachedToBeamWebAndFlange;

        public double GussetThickness => m_gussetThickness;
        /// <summary>
        /// Invokes the stored delegate on every read. This needs AssignGussetInfo to have been
        /// called first.
        /// </summary>
        public double GussetWeldLength => m_weldGussetToEndPlateLength();

        public PlateComponentType EndPlateComponentType => m_endPlateComponentType;
        public PlateComponentType GussetComponentType => m_gussetComponentType;

        public WeldedPlateInfo WeldsGussetToEndPlate => m_weldsGussetToEndPlate;
        public WeldedPlateInfo WeldsBeamWebToEndPlate => m_weldsBeamWebToEndPlate;
        public WeldedPlateInfo WeldsBeamFlangeToEndPlate => m_weldsBeamFlangeToEndPlate;
        public double BeamTw => m_beamSection.tw;
        /// <summary>
        /// Comes from the constructor's beamFlangeTf rather than from the beam section, so it is
        /// available even without AssignBeamInfo.
        /// </summary>
        public double BeamTf => m_beamFlangeTf;
        public double BeamKtop => m_beamSection.kTop;
        public double BeamKbot => m_beamSection.kBot;
        /// <summary>
        /// Uses the top flange width of the beam section.
        /// </summary>
        public double BeamBf => m_beamSection.bfTop;
        public double BeamDepth => m_beamSection.d;
        public double BeamClearDepth => m_beamSection.T;
        public double BeamArea => m_beamSection.Area;
        public double BeamFy => m_beamFy;
        public bool BeamIsBuiltUp => m_beamSection.IsBuiltUp;
        public double SupportTw => m_supportSection.tw;
        /// <summary>
        /// Support flange values are taken from the bottom flange of the support section.
        /// </summary>
        public double SupportTf => m_supportSection.tfBot;
        public double SupportBf => m_supportSection.bfBot;
        public double SupportR => m_supportSection.r;
        public bool ColumnIsBuiltUp => m_supportSection.IsBuiltUp;
        /// <summary>
        /// Depth between the two k dimensions. For example, d = 400, kTop = 30 and kBot = 30 give
        /// 340.
        /// </summary>
        public double SupportFreeDepth => m_supportSection.d - m_supportSection.kTop - m_supportSection.kBot;
    }
}
