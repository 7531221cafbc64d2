/*
 * Collects the input values that a bracing connection check needs for an end plate bolted to a
 * support, with an optional gusset and an optional beam welded to it. The constructor fixes the
 * plate, bolt, hole and support data. AssignGussetInfo and AssignBeamInfo then add the gusset and
 * beam data, and each one raises its own attachment flag. The getters pass the stored values
 * straight through, and the beam getters read the section stored by AssignBeamInfo.
 * WeldedConnectionInfo and GussetPlateDesignInfo are small immutable structs that carry weld data
 * and gusset plate data.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework;
using System.Windows;

namespace AISCConnectionDesign.AISC360.Design.BracingConnections
{
    /// <summary>
    /// The readonly fields are set once in the constructor. The remaining fields stay at their
    /// default values until the matching Assign method fills them, so callers should check the
    /// attachment flags before they read gusset or beam values.
    /// </summary>
    internal class GussetEndPlateDesignInfo
    {
        readonly Material m_endPlateMaterial;
        readonly SectionIInfo m_supportSection;
        readonly Bolt m_bolt;
        readonly BoltsRowsInfo m_bolts;
        readonly double m_endPlateWidth;
        readonly double m_endPlateThickness;
        /// <summary>
        /// The first bolt row distance is stored exactly as it is passed in. Nothing here derives
        /// it or checks it against the bolt rows.
        /// </summary>
        readonly double m_firstBoltRow_Pf;
        readonly double m_supportMaterialFy;
        readonly double m_supportMaterialFu;
        readonly double m_beamFlangeTf;
        readonly double m_endDistanceVertical;
        readonly double m_edgeDistanceHorizontal;
        readonly HoleTypes m_endPlateHoleType;
        readonly SlotDirection m_endPlateSlotDirection;
        readonly HoleTypes m_supportFlangeHoleType;
        readonly SlotDirection m_supportFlangeSlotDirection;
        readonly ExtendedPlateConfiguration m_endPlateConfiguration;
        readonly PlateComponentType m_endPlateComponentType;

        /// <summary>
        /// Both flags start false. AssignGussetInfo and AssignBeamInfo each set only their own
        /// flag, so both can be true at once. Neither flag is ever cleared.
        /// </summary>
        bool m_endPlateAttachedToGusset;
        bool m_endPlateAttachedToBeamWebAndFlange;


        /// <summary>
        /// These gusset fields are not readonly because they are written after construction, by
        /// AssignGussetInfo.
        /// </summary>
        Material m_gussetMaterial;
        double m_gussetThickness;
        WeldedConnectionInfo m_weldsGussetToEndPlate;
        /// <summary>
        /// The weld length is held as a delegate, not a number, so it is computed at each read of
        /// GussetWeldLength. Whatever the delegate depends on is evaluated at read time, not when
        /// AssignGussetInfo is called.
        /// </summary>
        GetDoubleDelegate m_weldGussetToEndPlateLength;
        PlateComponentType m_gussetComponentType;

        /// <summary>
        /// These beam fields are written only by AssignBeamInfo. Until that call they hold default
        /// values.
        /// </summary>
        WeldedConnectionInfo m_weldsBeamFlangeToEndPlate;
        WeldedConnectionInfo m_weldsBeamWebToEndPlate;
        SectionIInfo m_beamSection;
        double m_beamFy;
        bool m_plateToBeamHasOneFreeEdge;
        double m_flushDistance;

        /// <summary>
        /// Takes only the data that every end plate has. No argument is checked, so zero, negative
        /// or null inputs are stored unchanged and surface only where the getters or callers use
        /// them.
        /// </summary>
        public GussetEndPlateDesignInfo(Material endPlateMaterial,
                                        SectionIInfo supportSection,
                                        Bolt bolt,
                                        BoltsRowsInfo bolts,
                                        double endPlateWidth,
                                        double endPlateThickness,
                                        double firstBoltRow_Pf,
                                        double endDistanceVertical,
                                        double edgeDistanceHorizontal,
                                        double supportMaterialFy,
                                        double supportMaterialFu,
                                        double beamFlangeTf,
                                        HoleTypes endPlateHoleType,
                                        SlotDirection endPlateSlotDirection,
                                        HoleTypes supportFlangeHoleType,
                                        SlotDirection supportFlangeSlotDirection,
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
            m_supportMaterialFu = supportMaterialFu;
            m_beamFlangeTf = beamFlangeTf;
            m_endPlateHoleType = endPlateHoleType;
            m_endPlateSlotDirection = endPlateSlotDirection;
            m_supportFlangeHoleType = supportFlangeHoleType;
            m_supportFlangeSlotDirection = supportFlangeSlotDirection;
            m_endPlateConfiguration = endPlateConfiguration;
            m_endPlateComponentType = endPlateComponentType;
        }

        /// <summary>
        /// Stores the gusset data and marks the plate as attached to a gusset. A second call
        /// replaces every earlier gusset value, including the length delegate.
        /// </summary>
        public void AssignGussetInfo(Material gussetMaterial,
                                     double gussetThickness,
                                     PlateComponentType gussetComponentType,
                                     WeldedConnectionInfo welds,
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
        /// Stores the beam data and marks the plate as welded to the beam web and flange. Note the
        /// argument order: web welds come before flange welds, and they go into separate fields.
        /// </summary>
        public void AssignBeamInfo(WeldedConnectionInfo webWelds,
                                   WeldedConnectionInfo flangeWelds,
                                   SectionIInfo beamSection, 
                                   double beamFy,
                                   bool plateToBeamHasOneFreeEdge,
                                   double flushDistance)
        {
            m_endPlateAttachedToBeamWebAndFlange = true;
            m_weldsBeamWebToEndPlate = webWelds;
            m_weldsBeamFlangeToEndPlate = flangeWelds;
            m_beamSection = beamSection;
            m_beamFy = beamFy;
            m_plateToBeamHasOneFreeEdge = plateToBeamHasOneFreeEdge;
            m_flushDistance = flushDistance;
        }

        public Material EndPlateMaterial => m_endPlateMaterial;
        public Material GussetMaterial => m_gussetMaterial;
        public double EndPlateWidth => m_endPlateWidth;
        public double EndPlateThickness => m_endPlateThickness;
        public double SupportMaterialFy => m_supportMaterialFy;
        public double SupportMaterialFu => m_supportMaterialFu;
        public Bolt Bolt => m_bolt;
        public HoleTypes EndPlateHoleType => m_endPlateHoleType;
        public SlotDirection EndPlateSlotDirection => m_endPlateSlotDirection;
        public HoleTypes SupportHoleType => m_supportFlangeHoleType;
        public SlotDirection SupportSlotDirection => m_supportFlangeSlotDirection;
        public double FirstBoltRow_Pf => m_firstBoltRow_Pf;
        public double EndDistanceVertical => m_endDistanceVertical;
        public double EdgeDistanceHorizontal => m_edgeDistanceHorizontal;
        public BoltsRowsInfo Bolts => m_bolts;
        public ExtendedPlateConfiguration EndPlateConfiguration => m_endPlateConfiguration;
        /// <summary>
        /// The row count comes from the bolt collection at each read, not from a copy taken in the
        /// constructor.
        /// </summary>
        public int BoltRowsCount => m_bolts.Count;
        public bool EndPlateAttachedToGusset => m_endPlateAttachedToGusset;
        public bool EndPlateAttachedToBeamWebAndFlange => m_endPlateAttachedToBeamWebAndFlange;
        public bool PlateToBeamHasOneFreeEdge => m_plateToBeamHasOneFreeEdge;
        public double FlushDistance => m_flushDistance;


        public double GussetThickness => m_gussetThickness;
        /// <summary>
        /// The delegate is invoked on every read. Before AssignGussetInfo the field is null, and
        /// invoking a null delegate throws NullReferenceException.
        /// </summary>
        public double GussetWeldLength => m_weldGussetToEndPlateLength();
        public PlateComponentType EndPlateComponentType => m_endPlateComponentType;
        public PlateComponentType GussetComponentType => m_gussetComponentType;
        public WeldedConnectionInfo WeldsGussetToEndPlate => m_weldsGussetToEndPlate;
        public WeldedConnectionInfo WeldsBeamWebToEndPlate => m_weldsBeamWebToEndPlate;
        public WeldedConnectionInfo WeldsBeamFlangeToEndPlate => m_weldsBeamFlangeToEndPlate;
        /// <summary>
        /// These beam getters read m_beamSection, which only AssignBeamInfo sets, so they depend on
        /// that call having run first.
        /// </summary>
        public double BeamTw => m_beamSection.tw;
        /// <summary>
        /// BeamTf returns the constructor's beamFlangeTf, not a value from m_beamSection, so it can
        /// be read before AssignBeamInfo. It can also differ from the stored section's flange
        /// thickness.
        /// </summary>
        public double BeamTf => m_beamFlangeTf;
        public double BeamKtop => m_beamSection.kTop;
        public double BeamKbot => m_beamSection.kBot;
        /// <summary>
        /// The beam width is taken from the top flange of the beam section.
        /// </summary>
        public double BeamBf => m_beamSection.bfTop;
        public double BeamDepth => m_beamSection.d;
        public double BeamClearDepth => m_beamSection.T;
        public double BeamArea => m_beamSection.Area;
        public double BeamFy => m_beamFy;
        public bool BeamIsBuiltUp => m_beamSection.IsBuiltUp;


        /// <summary>
        ///     Column Info
        /// </summary>
        public double SupportTw => m_supportSection.tw;
        /// <summary>
        /// The support's flange thickness and width come from its bottom flange, while the web
        /// thickness, r, T and depth come from the section's single values.
        /// </summary>
        public double SupportTf => m_supportSection.tfBot;
        public double SupportBf => m_supportSection.bfBot;
        public double SupportR => m_supportSection.r;
        public double SupportT => m_supportSection.T;
        public double SupportDepth => m_supportSection.d;
        public bool ColumnIsBuiltUp => m_supportSection.IsBuiltUp;
    }

    /// <summary>
    /// Groups one weld's size, weld object and drawing type. The fields are readonly, so a value
    /// cannot change after construction. A default instance has size zero and default weld and type
    /// values.
    /// </summary>
    public struct WeldedConnectionInfo
    {
        private readonly double m_size;
        private readonly Weld m_weld;
        private readonly WeldTypeDraw m_weldType;

        public WeldedConnectionInfo(double size, Weld weld, WeldTypeDraw weldType)
        {
            m_size = size;
            m_weld = weld;
            m_weldType = weldType;
        }

        public double WeldSize => m_size;
        public Weld Weld => m_weld;
        public WeldTypeDraw WeldType => m_weldType;
    }

    /// <summary>
    /// Carries a gusset plate's material, hole data, thickness and two edge distances. None of the
    /// inputs is checked when the struct is built.
    /// </summary>
    public struct GussetPlateDesignInfo
    {
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_gussetThickness;
        private readonly double m_longitudinalEdgeDistance;
        private readonly double m_verticalEdgeDistance;

        public GussetPlateDesignInfo(
            Material material,
            HoleTypes holeType,
            SlotDirection slotDirection,
            double gussetThickness,
            double longitudinalEdgeDistance, 
            double verticalEdgeDistance)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_gussetThickness = gussetThickness;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_verticalEdgeDistance = verticalEdgeDistance;
        }


        /// <summary>
        /// Fyn, Fun and E read the stored Material at each access instead of copying its strengths
        /// at construction.
        /// </summary>
        public double Fyn => m_material.Fy;
        public double Fun => m_material.Fu;
        public double E => m_material.E;
        public HoleTypes HoleType => m_holeType;
        public SlotDirection SlotDirection => m_slotDirection;
        public double Thickness => m_gussetThickness;
        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;
        public double VerticalEdgeDistance => m_verticalEdgeDistance;
    }
}
