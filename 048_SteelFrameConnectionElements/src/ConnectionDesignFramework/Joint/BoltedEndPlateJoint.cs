/*
 * Models a bolted end-plate moment joint between a beam, an optional opposite beam and a
 * supporting column or girder, and turns its settings into drawings and element records. Many
 * public properties forward into two BeamData structs and seven RWeldData fields. Bolt row counts,
 * plate height, arms and stiffener sizes are recomputed on every read, with PlateBehaviour
 * choosing form-based (AS), count-based (NZS), configuration-based (CSA) or default rules. Private
 * Create… builders package these values for Render3D, RenderDxf, Drawing3DLimits and
 * AssignConnectionElementList, which pass them to 3D drawers, DXF writers and collectors.
 * BeamData.Length is written only in CreateJointMembersDataToDraw, so tapered drawing data read
 * before that call see the earlier value.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Joint;
using SteelFrameConnectionElements.Plates;
#nullable enable
namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Derives from SteelFrameJoint and overrides DesignTag (always an empty string),
    /// GetConnectorOffset, GetBeamOffset, Drawing3DLimits and AssignConnectionElementList.
    /// Everything else is a settable property or a read-only value computed from those properties.
    /// </summary>
    public class BoltedEndPlateJoint : SteelFrameJoint
    {
        /// <summary>
        /// Sets the length of the arrays built by GetRibsLocations and GetRibsArms. Index i pairs
        /// RibStiffenerLocation(i+1) with GetRibArm(i), so adding a location flag means changing
        /// this count, that array initializer and RibStiffenersExists together.
        /// </summary>
        private const int totalRibsNumber = 5;
        /// <summary>
        /// Main (right-hand) beam. BeamData is a struct, so the forwarding setters take effect only
        /// because they write through this field; copying it to a local and setting properties
        /// there would change the copy alone.
        /// </summary>
        protected BeamData m_beamData;
        /// <summary>
        /// Opposite (left-hand) beam behind the Left… properties. LeftArm and
        /// CreateLeftBeamOffsetData ignore it when HasOppositeBeam is false, but GetVerticalOffset
        /// and the opposite haunch helpers read it regardless.
        /// </summary>
        protected BeamData m_oppositeBeamData;
        /// <summary>
        /// Each RWeldData field backs a WeldType/Weld/WeldSize property trio and is turned into an
        /// RWeldInfo by CreateWeldInfo when drawing data are built. The web and haunch-to-beam
        /// fields expose no WeldType property here.
        /// </summary>
        private RWeldData m_topFlangeWeldData;
        private RWeldData m_bottomFlangeWeldData;
        private RWeldData m_webWeldData;
        private RWeldData m_haunchFlangeWeldData;
        private RWeldData m_haunchWebToBeamWeldData;
        private RWeldData m_stiffenerWeldData;
        private RWeldData m_ribStiffenerWeldData;
        /// <summary>
        /// Flange orientations of the support and beam sections. m_beamFlangePosition goes to
        /// nearly every CreateBeamInfo call for both beams, so it decides which flange is read as
        /// tftop or tfbot throughout the arm, bolt-distance and stiffener formulas.
        /// </summary>
        private BuiltUpIFlangePosition m_columnFlangePosition;
        private BuiltUpIFlangePosition m_beamFlangePosition;
        private bool m_webShearStiffenerWeldedFullLength;
        private double m_webStiffenerWeldLength;

        public bool HasOppositeBeam { get; set; }

        public bool CenteredBeamMembers { get; set; }

        public bool ConsiderDoublerTopBottomWelds { get; set; }

        public MemberSectionType BeamType
        {
            get => this.m_beamData.Type;
            set => this.m_beamData.Type = value;
        }

        public Section BeamSection
        {
            get => this.m_beamData.Section;
            set => this.m_beamData.Section = value;
        }

        public Material BeamMaterial
        {
            get => this.m_beamData.Material;
            set => this.m_beamData.Material = value;
        }

        public double SkewAngle
        {
            get => this.m_beamData.SkewAngle;
            set => this.m_beamData.SkewAngle = value;
        }

        public double SlopeAngle
        {
            get => this.m_beamData.SlopeAngle;
            set => this.m_beamData.SlopeAngle = value;
        }

        public double BeamInitialDepth { get; set; }

        public bool IncludeMiniHaunch
        {
            get => this.m_beamData.IncludeMiniHaunch;
            set => this.m_beamData.IncludeMiniHaunch = value;
        }

        public Section MiniHaunchSection
        {
            get => this.m_beamData.MiniHaunchSection;
            set => this.m_beamData.MiniHaunchSection = value;
        }

        public double MiniHaunchInitialDepth
        {
            get => this.m_beamData.MiniHaunchInitialDepth;
            set => this.m_beamData.MiniHaunchInitialDepth = value;
        }

        public double MiniHaunchLength
        {
            get => this.m_beamData.MiniHaunchLength;
            set => this.m_beamData.MiniHaunchLength = value;
        }

        public Section HaunchSection
        {
            get => this.m_beamData.HaunchSection;
            set => this.m_beamData.HaunchSection = value;
        }

        public double HaunchInitialDepth
        {
            get => this.m_beamData.HaunchInitialDepth;
            set => this.m_beamData.HaunchInitialDepth = value;
        }

        public double HaunchFinalDepth
        {
            get => this.m_beamData.HaunchFinalDepth;
            set => this.m_beamData.HaunchFinalDepth = value;
        }

        public double HaunchLength
        {
            get => this.m_beamData.HaunchLength;
            set => this.m_beamData.HaunchLength = value;
        }

        public MemberSectionType LeftBeamType
        {
            get => this.m_oppositeBeamData.Type;
            set => this.m_oppositeBeamData.Type = value;
        }

        public Section LeftBeamSection
        {
            get => this.m_oppositeBeamData.Section;
            set => this.m_oppositeBeamData.Section = value;
        }

        public Material LeftBeamMaterial
        {
            get => this.m_oppositeBeamData.Material;
            set => this.m_oppositeBeamData.Material = value;
        }

        public double LeftBeamSkewAngle
        {
            get => this.m_oppositeBeamData.SkewAngle;
            set => this.m_oppositeBeamData.SkewAngle = value;
        }

        public double LeftBeamSlopeAngle
        {
            get => this.m_oppositeBeamData.SlopeAngle;
            set => this.m_oppositeBeamData.SlopeAngle = value;
        }

        public bool IncludeLeftMiniHaunch
        {
            get => this.m_oppositeBeamData.IncludeMiniHaunch;
            set => this.m_oppositeBeamData.IncludeMiniHaunch = value;
        }

        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        public Section LeftMiniHaunchSection
        {
            get => this.m_oppositeBeamData.MiniHaunchSection;
            set => this.m_oppositeBeamData.MiniHaunchSection = value;
        }

        public double LeftMiniHaunchInitialDepth
        {
            get => this.m_oppositeBeamData.MiniHaunchInitialDepth;
            set => this.m_oppositeBeamData.MiniHaunchInitialDepth = value;
        }

        public double LeftMiniHaunchLength
        {
            get => this.m_oppositeBeamData.MiniHaunchLength;
            set => this.m_oppositeBeamData.MiniHaunchLength = value;
        }

        public Section LeftHaunchSection
        {
            get => this.m_oppositeBeamData.HaunchSection;
            set => this.m_oppositeBeamData.HaunchSection = value;
        }

        public double LeftHaunchInitialDepth
        {
            get => this.m_oppositeBeamData.HaunchInitialDepth;
            set => this.m_oppositeBeamData.HaunchInitialDepth = value;
        }

        public double LeftHaunchFinalDepth
        {
            get => this.m_oppositeBeamData.HaunchFinalDepth;
            set => this.m_oppositeBeamData.HaunchFinalDepth = value;
        }

        public double LeftHaunchLength
        {
            get => this.m_oppositeBeamData.HaunchLength;
            set => this.m_oppositeBeamData.HaunchLength = value;
        }

        public Section SupportSection { get; set; }

        public Material SupportMaterial { get; set; }

        public bool IsColumnEnd { get; set; }

        public ExtendedPlateConfiguration BEPlateType { get; set; }

        public Material Material { get; set; }

        public double PlateThickness { get; set; }

        public double FlushExtensionDistance { get; set; }

        public double BottomFlushExtensionDistance { get; set; }

        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get => this.m_topFlangeWeldData.WeldType;
            set => this.m_topFlangeWeldData.WeldType = value;
        }

        public Weld BeamTopFlangeWeld
        {
            get => this.m_topFlangeWeldData.Weld;
            set => this.m_topFlangeWeldData.Weld = value;
        }

        public double BeamTopFlangeWeldSize
        {
            get => this.m_topFlangeWeldData.WeldSize;
            set => this.m_topFlangeWeldData.WeldSize = value;
        }

        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get => this.m_bottomFlangeWeldData.WeldType;
            set => this.m_bottomFlangeWeldData.WeldType = value;
        }

        public Weld BeamBottomFlangeWeld
        {
            get => this.m_bottomFlangeWeldData.Weld;
            set => this.m_bottomFlangeWeldData.Weld = value;
        }

        public double BeamBottomFlangeWeldSize
        {
            get => this.m_bottomFlangeWeldData.WeldSize;
            set => this.m_bottomFlangeWeldData.WeldSize = value;
        }

        public Weld BeamWebWeld
        {
            get => this.m_webWeldData.Weld;
            set => this.m_webWeldData.Weld = value;
        }

        public double BeamWebWeldSize
        {
            get => this.m_webWeldData.WeldSize;
            set => this.m_webWeldData.WeldSize = value;
        }

        public WeldTypeDraw HaunchFlangeWeldType
        {
            get => this.m_haunchFlangeWeldData.WeldType;
            set => this.m_haunchFlangeWeldData.WeldType = value;
        }

        public Weld HaunchFlangeWeld
        {
            get => this.m_haunchFlangeWeldData.Weld;
            set => this.m_haunchFlangeWeldData.Weld = value;
        }

        public double HaunchFlangeWeldSize
        {
            get => this.m_haunchFlangeWeldData.WeldSize;
            set => this.m_haunchFlangeWeldData.WeldSize = value;
        }

        public Weld HaunchToBeamWeld
        {
            get => this.m_haunchWebToBeamWeldData.Weld;
            set => this.m_haunchWebToBeamWeldData.Weld = value;
        }

        /// <summary>
        /// The setter also copies the size into both BeamData structs, because
        /// CreateHaunchDrawingData reads it from there. The constructor assigns 6 mm through this
        /// setter, so all three copies start equal.
        /// </summary>
        public double HaunchToBeamWeldSize
        {
            get => this.m_haunchWebToBeamWeldData.WeldSize;
            set
            {
                this.m_haunchWebToBeamWeldData.WeldSize = value;
                this.m_beamData.HaunchToBeamWeldSize = value;
                this.m_oppositeBeamData.HaunchToBeamWeldSize = value;
            }
        }

        public Bolt BoltsSupport { get; set; }

        public HoleTypes SupportHoleType { get; set; }

        public SlotDirection SupportVertSlot { get; set; }

        public HoleTypes PlateHoleType { get; set; }

        public SlotDirection PlateVertSlot { get; set; }

        public double SupportSpaH { get; set; }

        public double SupportSpaV { get; set; }

        public double PlateLeV { get; set; }

        public double PlateLeH { get; set; }

        public double OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Raw inner top row count. Geometry reads InnerTopBoltNRow instead, which returns this
        /// value only when PlateBehaviour is neither AS nor CSA.
        /// </summary>
        public int InnerTopBoltRow { get; set; }

        public double InnerTopBoltBeamFlangeDistance { get; set; }

        public double InnerTopBoltSpaV { get; set; }

        public int InnerBottomBoltRow { get; set; }

        public double InnerBottomBoltBeamFlangeDistance { get; set; }

        public double InnerBottomBoltSpaV { get; set; }

        public double OuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// Used directly as the inner haunch group row count in CreateBoltsInfo, and as extra rows
        /// in GetTotalRowCount for haunched or mini-haunched prismatic beams outside AS and NZS.
        /// </summary>
        public int InnerHaunchBoltRow { get; set; }

        public double InnerHaunchBoltBeamFlangeDistance { get; set; }

        public double InnerHaunchBoltSpaV { get; set; }

        public double OuterHaunchBoltBeamFlangeDistance { get; set; }

        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        public bool IsStiffenersFullDepth { get; set; }

        public bool IsStiffenersSloped { get; set; }

        public bool IsStiffenerCapPlate { get; set; }

        public double StiffenersLength { get; set; }

        public double StiffenersWidth { get; set; }

        public double StiffenersCornerClipLength { get; set; }

        public double StiffenersCornerClipWidth { get; set; }

        public double StiffenersTp { get; set; }

        public Material StiffenersMaterial { get; set; }

        public PlateComponentType StiffenersPlateType { get; set; }

        public WeldTypeDraw StiffenerWeldType
        {
            get => this.m_stiffenerWeldData.WeldType;
            set => this.m_stiffenerWeldData.WeldType = value;
        }

        public Weld StiffenersWeld
        {
            get => this.m_stiffenerWeldData.Weld;
            set => this.m_stiffenerWeldData.Weld = value;
        }

        public double StiffenersWeldSize
        {
            get => this.m_stiffenerWeldData.WeldSize;
            set => this.m_stiffenerWeldData.WeldSize = value;
        }

        public Material RibStiffenersMaterial { get; set; }

        public bool RibStiffenerLocation1 { get; set; }

        public bool RibStiffenerLocation2 { get; set; }

        public bool RibStiffenerLocation3 { get; set; }

        public bool RibStiffenerLocation4 { get; set; }

        public bool RibStiffenerLocation5 { get; set; }

        public bool IsRibStiffenersFullDepth { get; set; }

        public double RibStiffenersLength { get; set; }

        public double RibStiffenersWidth { get; set; }

        public double RibStiffenersCornerClips { get; set; }

        public double RibStiffenersTp { get; set; }

        public WeldTypeDraw RibStiffenerWeldType
        {
            get => this.m_ribStiffenerWeldData.WeldType;
            set => this.m_ribStiffenerWeldData.WeldType = value;
        }

        public Weld RibStiffenersWeld
        {
            get => this.m_ribStiffenerWeldData.Weld;
            set => this.m_ribStiffenerWeldData.Weld = value;
        }

        public double RibStiffenersWeldSize
        {
            get => this.m_ribStiffenerWeldData.WeldSize;
            set => this.m_ribStiffenerWeldData.WeldSize = value;
        }

        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        public StiffenerLocation MorrisStiffenerLocation { get; set; }

        public WebDoublerLocation DoublerLocation { get; set; }

        public double WebStiffenerWidth { get; set; }

        public double WebStiffenerTp { get; set; }

        public double WebStiffenerCornerClipLength { get; set; }

        public double WebStiffenerCornerClipWidth { get; set; }

        public bool DoublersFlush { get; set; }

        public bool UseDoublerPlateExtendedLength { get; set; }

        public double DoublersExtensionLength { get; set; }

        public double MorrisStiffenerHorizontalLength { get; set; }

        public Material WebStiffenerMaterial { get; set; }

        public PlateComponentType WebStiffenerPlateType { get; set; }

        public Weld WebStiffenerWeld { get; set; }

        public double WebStiffenerWeldSize { get; set; }

        public Weld WebStiffenerWebWeld { get; set; }

        public double WebStiffenerWebWeldSize { get; set; }

        public JointType SupportPositionType { get; set; }

        public MEPConnectionDesignType PlateBehaviour { get; set; }

        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        public double ConnectionPlateThickness { get; set; }

        public bool IncludeStiffener { get; set; }

        public MEPBoltConfiguration FourBoltsEndPlate { get; set; }

        public double StiffenerThickness { get; set; }

        public bool IncludeInnerTopWebGussetPlate { get; set; }

        public bool IncludeInnerBottomWebGussetPlate { get; set; }

        /// <summary>
        /// Outer rows above the top flange. AS maps ExtendedEndPlateFormTop and NZS takes
        /// OuterTopBoltsNro as given. CSA maps the active top configuration. Other design types
        /// give 1 for ExtendedTop or ExtendedBoth and 0 otherwise. Example: CSA with a seismic
        /// Stiffened8Extended configuration gives 2; the same configuration without seismic
        /// provisions gives 1.
        /// </summary>
        public int OuterTopBoltNRow
        {
            get
            {
                switch (this.PlateBehaviour)
                {
                    case MEPConnectionDesignType.AS:
                        return GetOuterBoltNRowFromForm(this.ExtendedEndPlateFormTop);
                    case MEPConnectionDesignType.NZS:
                        return this.OuterTopBoltsNro;
                    case MEPConnectionDesignType.CSA:
                        return GetOuterBoltNRowFromConfig(GetTopBoltConfiguration(), SeismicProvisions);
                    default:
                        switch (this.BEPlateType)
                        {
                            case ExtendedPlateConfiguration.Flush:
                            case ExtendedPlateConfiguration.ExtendedBottom:
                                return 0;
                            case ExtendedPlateConfiguration.ExtendedTop:
                            case ExtendedPlateConfiguration.ExtendedBoth:
                                return 1;
                            default:
                                return 0;
                        }
                }
            }
        }

        /// <summary>
        /// Inner top rows. AS and CSA derive them from the form or configuration; NZS and all other
        /// types return InnerTopBoltRow unchanged. Example: AS Unstiffened6Bolts gives 2, and CSA
        /// Unstiffened4Flush gives 2.
        /// </summary>
        public int InnerTopBoltNRow
        {
            get
            {
                switch (this.PlateBehaviour)
                {
                    case MEPConnectionDesignType.AS:
                        return GetInnerBoltNRowFromForm(this.ExtendedEndPlateFormTop);
                    case MEPConnectionDesignType.CSA:
                        return GetInnerBoltNRowFromConfig(GetTopBoltConfiguration(), SeismicProvisions);
                    default:
                        return this.InnerTopBoltRow;
                }
            }
        }

        public double OuterTopBoltSpaV { get; set; }

        /// <summary>
        /// Bottom counterpart of OuterTopBoltNRow, using the bottom form, OuterBottomBoltsNro or
        /// the bottom configuration. The default rule gives 1 for ExtendedBottom or ExtendedBoth.
        /// </summary>
        public int OuterBottomBoltNRow
        {
            get
            {
                switch (this.PlateBehaviour)
                {
                    case MEPConnectionDesignType.AS:
                        return GetOuterBoltNRowFromForm(this.ExtendedEndPlateFormBottom);
                    case MEPConnectionDesignType.NZS:
                        return this.OuterBottomBoltsNro;
                    case MEPConnectionDesignType.CSA:
                        return GetOuterBoltNRowFromConfig(GetBottomBoltConfiguration(), SeismicProvisions);
                    default:
                        switch (this.BEPlateType)
                        {
                            case ExtendedPlateConfiguration.Flush:
                            case ExtendedPlateConfiguration.ExtendedTop:
                                return 0;
                            case ExtendedPlateConfiguration.ExtendedBottom:
                            case ExtendedPlateConfiguration.ExtendedBoth:
                                return 1;
                            default:
                                return 0;
                        }
                }
            }
        }

        /// <summary>
        /// Bottom counterpart of InnerTopBoltNRow, falling back to InnerBottomBoltRow outside AS
        /// and CSA.
        /// </summary>
        public int InnerBottomBoltNRow
        {
            get
            {
                switch (this.PlateBehaviour)
                {
                    case MEPConnectionDesignType.AS:
                        return GetInnerBoltNRowFromForm(this.ExtendedEndPlateFormBottom);
                    case MEPConnectionDesignType.CSA:
                        return GetInnerBoltNRowFromConfig(GetBottomBoltConfiguration(), SeismicProvisions);
                    default:
                        return this.InnerBottomBoltRow;
                }
            }
        }

        public double OuterBottomBoltSpaV { get; set; }

        /// <summary>
        /// Depends only on BEPlateType, whatever PlateBehaviour is: 1 outer haunch row when the
        /// plate extends below, otherwise 0.
        /// </summary>
        public int OuterHaunchBoltNRow
        {
            get
            {
                switch (this.BEPlateType)
                {
                    case ExtendedPlateConfiguration.Flush:
                    case ExtendedPlateConfiguration.ExtendedTop:
                        return 0;
                    case ExtendedPlateConfiguration.ExtendedBottom:
                    case ExtendedPlateConfiguration.ExtendedBoth:
                        return 1;
                    default:
                        return 0;
                }
            }
        }

        public double OuterHaunchBoltSpaV { get; set; }

        public double LeftConnectorThickness { get; set; }

        public double InnerTopWebGussetPlateThickness { get; set; }

        public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }

        public double InnerTopWebGussetPlateDistance { get; set; }

        public double InnerBottomWebGussetPlateThickness { get; set; }

        public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }

        public double InnerBottomWebGussetPlateDistance { get; set; }

        public override string DesignTag => string.Empty;

        /// <summary>
        /// Two edge distances plus one SupportSpaH gauge, plus SupportSpaH2 for each column beyond
        /// two. Example: SupportSpaH 100, PlateLeH 40 and 2 columns give 180. Four columns with
        /// SupportSpaH2 80 give 180 + 2 × 80 = 340.
        /// </summary>
        public double PlateWidth => this.SupportSpaH + 2.0 * this.PlateLeH + (this.BoltColumns - 2) * this.SupportSpaH2;

        public double PlateLength => this.GetPlateHeight();

        public double Fy => this.Material.Fy;

        public double Fu => this.Material.Fu;

        public string TransStiffenerDescription => PlateTools.BuildPlateDescription(this.StiffenersLength, this.StiffenersWidth, this.StiffenersTp);

        public double TransStiffenerLength => this.StiffenersLength;

        /// <summary>
        /// Lever arm between flange centrelines, from BeamData.Arm. LeftArm is 0 without an
        /// opposite beam; otherwise it uses the same m_beamFlangePosition for the opposite beam.
        /// </summary>
        public double RightArm => this.m_beamData.Arm(this.m_beamFlangePosition);

        public double LeftArm => this.HasOppositeBeam ? this.m_oppositeBeamData.Arm(this.m_beamFlangePosition) : 0.0;

        /// <summary>
        /// Doubler length starts at the larger arm. Flush doublers with transverse stiffeners lose
        /// one stiffener thickness and, for fillet-welded stiffeners, twice the weld-size excess:
        /// arm 500, StiffenersTp 12 and weld sizes 8 and 6 give 500 − 12 − 4 = 484. Non-flush
        /// doublers extend by DoublersExtensionLength at each end for AISC_DG4, AISC_DG16, AS and
        /// NZS (arm 500 with extension 75 gives 650). Other types add 3k plus
        /// ConnectionPlateThickness at each column flange, plus half of each beam flange thickness.
        /// </summary>
        public double PanelZoneStiffenerLength
        {
            get
            {
                double length = System.Math.Max(this.RightArm, this.LeftArm);
                if (this.DoublersFlush)
                {
                    if (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                        length = length - this.StiffenersTp + (this.StiffenerWeldType == WeldTypeDraw.Fillet ? -2.0 * (this.StiffenersWeldSize - this.WebStiffenerWeldSize) : 0.0);
                }
                else
                {
                    switch (this.PlateBehaviour)
                    {
                        case MEPConnectionDesignType.AISC_DG4:
                        case MEPConnectionDesignType.AISC_DG16:
                        case MEPConnectionDesignType.AS:
                        case MEPConnectionDesignType.NZS:
                            length += 2.0 * this.DoublersExtensionLength;
                            break;
                        default:
                            length = length + (3.0 * this.SupportSection.kTop + this.ConnectionPlateThickness) + (3.0 * this.SupportSection.kBot + this.ConnectionPlateThickness) + this.BeamSection.tfTop / 2.0 + this.BeamSection.tfBot / 2.0;
                            break;
                    }
                }
                return length;
            }
        }

        public double PanelZoneStiffenerWidth => this.SupportSection.T;

        public string RibStiffenerDescription => PlateTools.BuildPlateDescription(this.RibStiffenersLength, this.RibStiffenersWidth, this.RibStiffenersTp);

        public double DiagonalStiffenerLength => this.GetDiagonalStiffenerLength();

        /// <summary>
        /// Builds the full transverse stiffener geometry, including both beams' offset data, only
        /// to read the diagonal angle, so every read repeats that work.
        /// </summary>
        public double DiagonalStiffenerAngle => CreateTransverseStiffenersGeometry().Diagonal.Angle;

        public double MorrisStiffenerAngle => this.GetMorrisStiffenerSlopeAngle();

        public string PanelZoneStiffenerDescription => PlateTools.BuildPlateDescription(this.PanelZoneStiffenerLength, this.SupportSection.T, this.WebStiffenerTp);

        public string PanelZoneBSDiagonalStiffenerDescription => PlateTools.BuildPlateDescription(this.GetDiagonalStiffenerLength(), this.WebStiffenerWidth, this.WebStiffenerTp);

        /// <summary>
        /// Centres the plate on the support width and adds the plate edge distance, giving the
        /// column edge distance to the bolt line. Example: width 300, PlateWidth 180 and PlateLeH
        /// 40 give 60 + 40 = 100.
        /// </summary>
        public double ColumnEdgeDistance => (this.SupportSection.Width - this.PlateWidth) / 2.0 + this.PlateLeH;

        public BuiltUpIFlangePosition ColumnFlangePosition
        {
            get => this.m_columnFlangePosition;
            set => this.m_columnFlangePosition = value;
        }

        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get => this.m_beamFlangePosition;
            set => this.m_beamFlangePosition = value;
        }

        public bool WebShearStiffenerWeldedFullLength
        {
            get => this.m_webShearStiffenerWeldedFullLength;
            set => this.m_webShearStiffenerWeldedFullLength = value;
        }

        public double WebStiffenerWeldLength
        {
            get => this.m_webStiffenerWeldLength;
            set => this.m_webStiffenerWeldLength = value;
        }

        /// <summary>
        /// Both IInfo properties build with TopFlange whatever BeamFlangePosition holds, unlike
        /// RightArm and the drawing builders.
        /// </summary>
        public RBeamIInfo BeamIInfo => this.m_beamData.CreateBeamInfo(BuiltUpIFlangePosition.TopFlange);

        public RBeamIInfo LeftBeamIInfo => this.m_oppositeBeamData.CreateBeamInfo(BuiltUpIFlangePosition.TopFlange);

        public RSupportInfo SupportInfo => this.CreateSupportInfo();

        public PlateComponentType PlateComponentType { get; set; }

        public double ColumnEndDistance { get; set; }

        public bool CompressionAtHaunchFlange { get; set; }

        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        public ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }

        public ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }

        public double OuterBottomBoltBeamFlangeDistance { get; set; }

        public double ThicknessOfStiffener { get; set; }

        public WeldTypeDraw BeamStiffenerWeldType { get; set; }

        public Weld BeamStiffenerWeld { get; set; }

        public double BeamStiffenerWeldSize { get; set; }

        public Material BeamStiffenerMaterial { get; set; }

        public PlateComponentType BeamStiffenerPlateType { get; set; }

        public bool IncludeStitchBolts { get; set; }

        public ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation { get; set; }

        public double ColumnFlangeDoublerThickness { get; set; }

        public Material? ColumnFlangeDoublerMaterial { get; set; }

        public PlateComponentType ColumnFlangeDoublerPlateType { get; set; }

        public WeldTypeDraw WebStiffenerWebWeldType { get; set; }

        /// <summary>
        /// Tapered beams report TaperedSection and others Section, both at the current beam flange
        /// position.
        /// </summary>
        public SectionIInfo BeamSectionInfo() => this.m_beamData.CurrentSection(this.m_beamFlangePosition);

        public SectionIInfo ColumnSectionInfo() => new SectionIInfo(this.SupportSection, this.m_columnFlangePosition);

        public double GetBottomFlangeSlopeAngle() => this.m_beamData.GetBottomFlangeSlopeAngle();

        public double GetLeftBeamDeltaDepth() => GetBeamDeltaDepth(this.m_oppositeBeamData);

        public double GetRightBeamDeltaDepth() => GetBeamDeltaDepth(this.m_beamData);

        public int OuterTopBoltsNro { get; set; }

        public int OuterBottomBoltsNro { get; set; }

        public bool HasBeamStiffeners { get; set; }

        public BEPBoltConfiguration TopBoltConfiguration { get; set; }

        public BEPBoltConfiguration BottomBoltConfiguration { get; set; }

        public BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }

        public BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }

        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// Seismic provisions swap in the seismic configuration. Every CSA row count, plate length
        /// and stiffener test reads through these two helpers.
        /// </summary>
        private BEPBoltConfiguration GetTopBoltConfiguration() => this.SeismicProvisions ? this.TopBoltConfigurationSeismic : this.TopBoltConfiguration;

        private BEPBoltConfiguration GetBottomBoltConfiguration() => this.SeismicProvisions ? this.BottomBoltConfigurationSeismic : this.BottomBoltConfiguration;

        public double TopBoltSpaV { get; set; }

        public double BottomBoltSpaV { get; set; }

        /// <summary>
        /// Each column beyond two adds SupportSpaH2 to PlateWidth. The same count goes into the
        /// connector info, bolt drawing info and bolt report.
        /// </summary>
        public int BoltColumns { get; set; }

        public double SupportSpaH2 { get; set; }

        /// <summary>
        /// Clear depth of the support between its connected flanges. Example: ConnectedDepth 340
        /// and ConnectedThickness 20 give 300.
        /// </summary>
        private double GetSupportFreeDepthBetweenFlanges()
        {
            RSupportInfo rsupportInfo = this.CreateSupportInfo();
            return rsupportInfo.ConnectedDepth - 2.0 * rsupportInfo.ConnectedThickness;
        }

        /// <summary>
        /// Hypotenuse of the panel zone: a clear depth of 300 and RightArm 400 give 500.
        /// </summary>
        private double GetDiagonalLineLength() => Math.Sqrt(MathEx.Sqr(this.GetSupportFreeDepthBetweenFlanges()) + MathEx.Sqr(this.RightArm));

        /// <summary>
        /// Trim at each end so a diagonal plate of thickness WebStiffenerTp fits between the
        /// flanges. Example: Tp 10, arm 400 and clear depth 300 give 5 × 400/300 ≈ 6.67, so
        /// GetDiagonalStiffenerLength returns 500 − 13.33 ≈ 486.67. A clear depth of zero makes the
        /// ratio infinite.
        /// </summary>
        private double GetFitLength() => this.WebStiffenerTp / 2.0 * (this.RightArm / this.GetSupportFreeDepthBetweenFlanges());

        private double GetDiagonalStiffenerLength() => this.GetDiagonalLineLength() - 2.0 * this.GetFitLength();

        /// <summary>
        /// Plate extension below the beam's bottom flange. GetPlateLengthAboveBeamFlange follows
        /// the same design-type dispatch, and GetPlateHeight adds both extensions to the sloped
        /// beam depth.
        /// </summary>
        private double GetPlateLengthBelowBeamFlange()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return this.GetPlateLengthBelowBeamFlangeFromForm();
                case MEPConnectionDesignType.NZS:
                    return this.GetPlateLengthBelowBeamFlangeFromNro();
                case MEPConnectionDesignType.CSA:
                    return this.GetPlateLengthBelowBeamFlangeFromConfig();
                default:
                    return this.GetPlateLengthBelowBeamFlangeDefault();
            }
        }

        /// <summary>
        /// NZS rule. With no outer bottom rows the plate stops just past the flange weld
        /// (GetFlushLeV). Otherwise the edge distance, the flange-to-bolt distance and the spacings
        /// between outer rows add up. Example: an unhaunched beam with LeV 40, distance 50 and 2
        /// rows at 90 gives 40 + 50 + 90 = 180.
        /// </summary>
        private double GetPlateLengthBelowBeamFlangeFromNro()
        {
            // For a haunched beam the plate also covers the haunch depth below the beam flange.
            var BeamHaunchDepth = (this.BeamType == MemberSectionType.Haunched) ? this.HaunchInitialDepth : 0;
            if (this.OuterBottomBoltNRow == 0)
            {
                // The weld at the lowest flange decides the flush extension; that is the haunch
                // flange when the beam is haunched.
                var weldData = (this.m_beamData.Type == MemberSectionType.Haunched) ? this.m_haunchFlangeWeldData : this.m_bottomFlangeWeldData;
                return BeamHaunchDepth + GetFlushLeV(weldData);
            }
            return BeamHaunchDepth + this.PlateLeV + this.OuterBottomBoltBeamFlangeDistance + this.GetOuterBottomBoltSpaV() * (this.OuterBottomBoltNRow - 1);
        }

        /// <summary>
        /// CSA rule driven by the active bottom configuration. Flush configurations stop at the
        /// weld allowance, and extended ones reach one outer row. Only a seismic Stiffened8Extended
        /// configuration adds one outer spacing, matching the second outer row that
        /// GetOuterBoltNRowFromConfig gives it.
        /// </summary>
        private double GetPlateLengthBelowBeamFlangeFromConfig()
        {
            var BeamHaunchDepth = (this.BeamType == MemberSectionType.Haunched) ? this.HaunchInitialDepth : 0;
            switch (this.GetBottomBoltConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                    {
                        var weldData = (this.m_beamData.Type == MemberSectionType.Haunched) ? this.m_haunchFlangeWeldData : this.m_bottomFlangeWeldData;
                        return BeamHaunchDepth + GetFlushLeV(weldData);
                    }
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return BeamHaunchDepth + this.PlateLeV + this.OuterBottomBoltBeamFlangeDistance;
                case BEPBoltConfiguration.Stiffened8Extended:
                    return BeamHaunchDepth + this.PlateLeV + this.OuterBottomBoltBeamFlangeDistance + (this.SeismicProvisions ? this.GetOuterBottomBoltSpaV() : 0.0);
                default:
                    // Configurations outside the listed set raise ArgumentException. The exception
                    // surfaces through PlateLength and through the drawing and report code.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// AS rule from the bottom form. Unstiffened2Bolts_in is flush, and single-outer-row forms
        /// reach one row. The two 8-bolt forms add one outer spacing for their second outer row.
        /// </summary>
        private double GetPlateLengthBelowBeamFlangeFromForm()
        {
            var BeamHaunchDepth = (this.BeamType == MemberSectionType.Haunched) ? this.HaunchInitialDepth : 0;
            switch (this.ExtendedEndPlateFormBottom)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return BeamHaunchDepth + this.PlateLeV + this.OuterBottomBoltBeamFlangeDistance;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    {
                        var weldData = (this.m_beamData.Type == MemberSectionType.Haunched) ? this.m_haunchFlangeWeldData : this.m_bottomFlangeWeldData;
                        return BeamHaunchDepth + GetFlushLeV(weldData);
                    }
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return BeamHaunchDepth + this.PlateLeV + this.OuterBottomBoltBeamFlangeDistance + this.GetOuterBottomBoltSpaV();
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Default rule keyed on BEPlateType. In this branch OuterBottomBoltNRow and
        /// OuterHaunchBoltNRow are both 1 whenever the plate extends below, so their spacing terms
        /// are zero. The length is then LeV plus the flange distance, plus the haunch depth when
        /// the beam is haunched.
        /// </summary>
        private double GetPlateLengthBelowBeamFlangeDefault()
        {
            // ArrayList.Contains boxes the enum and compares by value, so this is a plain
            // membership test over the two bottom-extended configurations.
            var plateConfigurations = new ArrayList { ExtendedPlateConfiguration.ExtendedBottom, ExtendedPlateConfiguration.ExtendedBoth };
            if (plateConfigurations.Contains(this.BEPlateType))
            {
                return this.m_beamData.IsHaunched() ? this.PlateLeV + this.m_beamData.HaunchDepthOnBeam + (this.OuterHaunchBoltNRow - 1) * this.OuterHaunchBoltSpaV + this.OuterHaunchBoltBeamFlangeDistance
                            : this.PlateLeV + (this.OuterBottomBoltNRow - 1) * this.GetOuterBottomBoltSpaV() + this.OuterBottomBeamFlangeDistance;
            }

            // Flush bottom: BottomFlushExtensionDistance, lengthened by the haunch or mini-haunch
            // depth when the beam is haunched.
            double plateConfiguration = this.BottomFlushExtensionDistance;
            if (this.m_beamData.IsHaunched())
                plateConfiguration += this.m_beamData.HaunchDepthOnBeam;
            return plateConfiguration;
        }

        /// <summary>
        /// Plate extension above the top flange, dispatched like GetPlateLengthBelowBeamFlange but
        /// with no haunch term.
        /// </summary>
        private double GetPlateLengthAboveBeamFlange()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return this.GetPlateLengthAboveBeamFlangeFromForm();
                case MEPConnectionDesignType.NZS:
                    return this.GetPlateLengthAboveBeamFlangeFromNro();
                case MEPConnectionDesignType.CSA:
                    return this.GetPlateLengthAboveBeamFlangeFromConfig();
                default:
                    return this.GetPlateLengthAboveBeamFlangeDefault();
            }
        }

        /// <summary>
        /// NZS top rule: the flush allowance with zero outer rows, otherwise LeV + flange distance
        /// + (rows − 1) spacings. For example, 1 row with LeV 40 and distance 50 gives 90.
        /// </summary>
        private double GetPlateLengthAboveBeamFlangeFromNro()
        {
            if (this.OuterTopBoltNRow == 0)
            {
                return this.GetFlushLeV(this.m_topFlangeWeldData);
            }
            return this.PlateLeV + this.OuterTopBoltBeamFlangeDistance + this.GetOuterTopBoltSpaV() * (this.OuterTopBoltNRow - 1);
        }

        /// <summary>
        /// CSA top rule; it mirrors the bottom configuration rule without a haunch term.
        /// </summary>
        private double GetPlateLengthAboveBeamFlangeFromConfig()
        {
            switch (this.GetTopBoltConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                    return this.GetFlushLeV(this.m_topFlangeWeldData);
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return this.PlateLeV + this.OuterTopBoltBeamFlangeDistance;
                case BEPBoltConfiguration.Stiffened8Extended:
                    return this.PlateLeV + this.OuterTopBoltBeamFlangeDistance + (this.SeismicProvisions ? this.GetOuterTopBoltSpaV() : 0.0);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// AS top rule; it mirrors the bottom form rule. GetColumnEndDistance calls this method
        /// directly for both AS and NZS.
        /// </summary>
        private double GetPlateLengthAboveBeamFlangeFromForm()
        {
            switch (this.ExtendedEndPlateFormTop)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return this.PlateLeV + this.OuterTopBoltBeamFlangeDistance;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    return this.GetFlushLeV(this.m_topFlangeWeldData);
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return this.PlateLeV + this.OuterTopBoltBeamFlangeDistance + this.GetOuterTopBoltSpaV();
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Flush extension past the flange weld. It is 10 mm for full-penetration welds, otherwise
        /// the larger of 10 mm and the weld size plus 6 mm. Example: an 8 mm fillet gives max(10,
        /// 14) = 14 mm, and a 3 mm fillet gives 10 mm.
        /// </summary>
        private double GetFlushLeV(RWeldData weldData)
        {
            if (weldData.WeldType == WeldTypeDraw.FullPenetration)
                return 10.0 * GlobalUnitSystem.Length.mm;
            return Math.Max(10.0 * GlobalUnitSystem.Length.mm, weldData.WeldSize + 6.0 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// Default top rule. Extended-top plates give LeV plus the outer flange distance; the
        /// single default outer row makes the spacing term zero. Flush tops use
        /// FlushExtensionDistance.
        /// </summary>
        private double GetPlateLengthAboveBeamFlangeDefault()
        {
            var plateConfigurations = new ArrayList() { ExtendedPlateConfiguration.ExtendedTop, ExtendedPlateConfiguration.ExtendedBoth };
            if (plateConfigurations.Contains(this.BEPlateType))
            {
                return this.PlateLeV + this.GetOuterTopBoltSpaV() * (this.OuterTopBoltNRow - 1) + this.OuterTopBoltBeamFlangeDistance;
            }
            return this.FlushExtensionDistance;
        }

        /// <summary>
        /// Beam depth projected onto the plate, plus both extensions. The depth is divided by the
        /// cosine of the slope, except for tapered beams. Example: d 400 at 10° gives 406.2; adding
        /// 90 above and 20 below gives 516.2.
        /// </summary>
        private double GetPlateHeight()
        {
            return this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).d
                / ((this.BeamType == MemberSectionType.Tapered) ? 1 : MathEx.CosDeg(this.SlopeAngle))
                + this.GetPlateLengthAboveBeamFlange() + this.GetPlateLengthBelowBeamFlange();
        }

        /// <summary>
        /// Grip length: the end plate plus either the HSS connection plate or the connected support
        /// thickness. Example: a 20 mm plate on a 15 mm column flange gives 35 mm.
        /// </summary>
        protected double GetBoltLength()
        {
            RSupportInfo rsupportInfo = this.CreateSupportInfo();
            return this.PlateThickness + (rsupportInfo.SectionIsHSS ? this.ConnectionPlateThickness : rsupportInfo.ConnectedThickness);
        }

        /// <summary>
        /// Only BS shifts bolt distances, by the flange thickness measured along the plate (tf /
        /// cos slope); every other type returns 0.
        /// </summary>
        private double GetBeamTopFlangeBoltEccentricity()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.BS:
                    return this.BeamSection.tfTop / MathEx.CosDeg(this.SlopeAngle);
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Column flange doublers behind the top bolts lengthen their grip. Every location except
        /// None and BeamBottomFlange adds the doubler thickness. GetBottomBoltLength mirrors this,
        /// and the stitch bolts (GetMiddleBoltLength) gain the thickness only for FullHeight.
        /// </summary>
        private double GetTopBoltLength()
        {
            switch (this.ColumnFlangeDoublerLocation)
            {
                case ColumnFlangeDoublerLocation.None:
                case ColumnFlangeDoublerLocation.BeamBottomFlange:
                    return this.GetBoltLength();
                default:
                    return this.GetBoltLength() + this.ColumnFlangeDoublerThickness;
            }
        }

        private double GetMiddleBoltLength() => this.ColumnFlangeDoublerLocation == ColumnFlangeDoublerLocation.FullHeight ? this.GetBoltLength() + this.ColumnFlangeDoublerThickness : this.GetBoltLength();

        private double GetBottomBoltLength()
        {
            switch (this.ColumnFlangeDoublerLocation)
            {
                case ColumnFlangeDoublerLocation.None:
                case ColumnFlangeDoublerLocation.BeamTopFlange:
                    return this.GetBoltLength();
                default:
                    return this.GetBoltLength() + this.ColumnFlangeDoublerThickness;
            }
        }

        private double GetBeamBottomFlangeBoltEccentricity()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.BS:
                    return this.BeamSection.tfBot / MathEx.CosDeg(this.SlopeAngle);
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// BS haunch eccentricity: the haunch flange thickness divided by the cosine of its
        /// bottom-flange slope.
        /// </summary>
        private double GetHaunchFlangeBoltEccentricity()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.BS:
                    RDrawingHaunchData drawingHaunchData = this.m_beamData.CreateHaunchDrawingData();
                    return drawingHaunchData.Sectiontf / MathEx.CosDeg(drawingHaunchData.TaperBotFlangeSlopeAngle);
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// A mini haunch, when included, takes precedence over HaunchSection regardless of
        /// BeamType.
        /// </summary>
        private Section GetHaunchSection() => this.IncludeMiniHaunch ? this.MiniHaunchSection : this.HaunchSection;

        /// <summary>
        /// For an I-shaped haunch section the bottom flange thickness is used. Any other shape
        /// yields 0, which CreateHaunchWeldInfo then passes on as the flange thickness.
        /// </summary>
        private double GetHaunchTf()
        {
            var shape = this.GetHaunchSection().Shape;
            if (shape != SectionShapes.I)
            {
                if (shape == SectionShapes.I)
                    return this.GetHaunchSection().tf;
            }
            else
                return this.GetHaunchSection().tfBot;
            return 0.0;
        }

        /// <summary>
        /// BS rule. When FourBoltsEndPlate.IsFourBolts() is false, stiffeners go on both flanges.
        /// Four-bolt layouts get them only when IncludeStiffener is set on a non-flush plate, again
        /// on both flanges.
        /// </summary>
        private BeamFlangeStiffenerLocation GetLocationSymmetric()
        {
            if (!this.FourBoltsEndPlate.IsFourBolts())
                return BeamFlangeStiffenerLocation.Both;
            if (this.IncludeStiffener && this.BEPlateType != ExtendedPlateConfiguration.Flush)
                return BeamFlangeStiffenerLocation.Both;
            return BeamFlangeStiffenerLocation.None;
        }

        /// <summary>
        /// Other design types place stiffeners only on extended sides, and only when
        /// IncludeStiffener is set. A haunched beam gets none below, so ExtendedBoth becomes Top
        /// and ExtendedBottom becomes None.
        /// </summary>
        private BeamFlangeStiffenerLocation GetLocationAsymmetric()
        {
            if (!this.IncludeStiffener || this.BEPlateType == ExtendedPlateConfiguration.Flush)
                return BeamFlangeStiffenerLocation.None;
            switch (this.BEPlateType)
            {
                case ExtendedPlateConfiguration.ExtendedBottom:
                    return this.m_beamData.IsHaunched() ? BeamFlangeStiffenerLocation.None : BeamFlangeStiffenerLocation.Bottom;
                case ExtendedPlateConfiguration.ExtendedTop:
                    return BeamFlangeStiffenerLocation.Top;
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return this.m_beamData.IsHaunched() ? BeamFlangeStiffenerLocation.Top : BeamFlangeStiffenerLocation.Both;
                default:
                    return BeamFlangeStiffenerLocation.None;
            }
        }

        private BeamFlangeStiffenerLocation GetBeamFlangeStiffenersLocation() => this.PlateBehaviour == MEPConnectionDesignType.BS ? this.GetLocationSymmetric() : this.GetLocationAsymmetric();

        /// <summary>
        /// Stiffener run along the flange with a 30° edge: a height of 100 gives 100 / tan 30° ≈
        /// 173.2.
        /// </summary>
        private double GetBeamStiffenerLength() => this.GetBeamStiffenerHeight() / MathEx.TanDeg(30.0);

        /// <summary>
        /// LeV + outer top flange distance + spacings between outer top rows, i.e. the top
        /// extension of an extended plate.
        /// </summary>
        private double GetBeamStiffenerHeight() => this.PlateLeV + this.OuterTopBoltBeamFlangeDistance + (this.OuterTopBoltNRow - 1) * this.GetOuterTopBoltSpaV();

        /// <summary>
        /// Corner cut is 1 inch for BS and 0.2 inch for every other type.
        /// </summary>
        private double GetBeamFlangeStiffenerCornerCut() => this.PlateBehaviour != MEPConnectionDesignType.BS ? 0.2 * GlobalUnitSystem.Length.In : GlobalUnitSystem.Length.In;

        private double GetBeamBottomFlangeAngle() => !this.m_beamData.IsTapered() ? this.SlopeAngle : this.m_beamData.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;

        /// <summary>
        /// Half the bolt-gauge span minus the beam web. Example: SupportSpaH 100, PlateLeH 40 and
        /// tw 10 give (100 + 80 − 10) / 2 = 85, and the plate length is 1.5 × 85 = 127.5.
        /// </summary>
        private double GetBeamWebGussetPlateWidth() => (this.SupportSpaH + this.PlateLeH * 2.0 - this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).tw) / 2.0;

        private double GetBeamWebGussetPlateLength() => 1.5 * this.GetBeamWebGussetPlateWidth();

        /// <summary>
        /// Height of the top gusset above beam mid-depth. The first inner row sits at d/2 − tftop −
        /// flange distance, so d 400, tf 15 and distance 50 give 135. GussetBetweenBolts puts the
        /// plate half a spacing lower (spacing 80 gives 95). Other positions drop a full spacing
        /// plus InnerTopWebGussetPlateDistance (a distance of 30 gives 25).
        /// </summary>
        private double GetDistanceToTopStiffener()
        {
            RBeamIInfo rbeamIinfo = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
            double firstInnerRowY = rbeamIinfo.d / 2.0 - rbeamIinfo.tftop - this.InnerTopBoltBeamFlangeDistance;
            return this.InnerTopWebGussetPlatePosition != MEPBeamWebGussetPosition.GussetBetweenBolts ? firstInnerRowY - this.GetInnerTopBoltSpaV() - this.InnerTopWebGussetPlateDistance : firstInnerRowY - (this.GetInnerTopBoltSpaV() / 2.0);
        }

        /// <summary>
        /// Same rule for the bottom gusset. It returns a positive distance, which
        /// CreateBottomBeamWebGussetGeometry negates.
        /// </summary>
        private double GetDistanceToBottomStiffener()
        {
            RBeamIInfo rbeamIinfo = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
            double firstInnerRowY = rbeamIinfo.d / 2.0 - rbeamIinfo.tfbot - this.InnerBottomBoltBeamFlangeDistance;
            return this.InnerBottomWebGussetPlatePosition != MEPBeamWebGussetPosition.GussetBetweenBolts ? firstInnerRowY - this.GetInnerBottomBoltSpaV() - this.InnerBottomWebGussetPlateDistance : firstInnerRowY - this.GetInnerBottomBoltSpaV() / 2.0;
        }

        /// <summary>
        /// Flange-level thickness the left connector adds at the column face. Without an opposite
        /// beam it is 0. Flange plates give the negated LeftConnectorThickness. MomentEndPlate,
        /// DirectlyWelded and PrConnector give the passed flange thickness, and any other type
        /// gives 0.
        /// </summary>
        private double GetLeftBeamToColumnConnectorThickness(double FlangeThickness)
        {
            if (!this.HasOppositeBeam)
                return 0.0;
            switch (this.LeftBeamConnectorType)
            {
                case MomentConnectorTypes.FlangePlate:
                    return -this.LeftConnectorThickness;
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                case MomentConnectorTypes.PrConnector:
                    return FlangeThickness;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Distance from the top flange centreline to the first inner bolt row.
        /// </summary>
        private double GetDistFromFlangeCenterLineToFirstBolt() => this.InnerTopBoltBeamFlangeDistance - this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).tftop / 2.0;

        /// <summary>
        /// Depth of the Morris diagonal below the top flange centreline. AtBolts_k_(k+1) sits (2k −
        /// 1)/2 spacings past the first inner row. Example: distance 50 and tftop 16 give 42, so
        /// AtBolts_2_3 with spacing 80 gives 42 + 120 = 162, and RightArm 480 leaves 318. Unlisted
        /// locations keep the offset at 0, and haunched beams also subtract the haunch depth.
        /// </summary>
        private double GetMorrisDepth()
        {
            var offsetFromFlange = 0.0;
            switch (this.MorrisStiffenerLocation)
            {
                case StiffenerLocation.AtFlange:
                    offsetFromFlange = 0.0;
                    break;
                case StiffenerLocation.AtBolts_1_2:
                    offsetFromFlange = this.GetDistFromFlangeCenterLineToFirstBolt() + this.GetInnerTopBoltSpaV() / 2.0;
                    break;
                case StiffenerLocation.AtBolts_2_3:
                    offsetFromFlange = this.GetDistFromFlangeCenterLineToFirstBolt() + 3.0 * this.GetInnerTopBoltSpaV() / 2.0;
                    break;
                case StiffenerLocation.AtBolts_3_4:
                    offsetFromFlange = this.GetDistFromFlangeCenterLineToFirstBolt() + 5.0 * this.GetInnerTopBoltSpaV() / 2.0;
                    break;
                case StiffenerLocation.AtBolts_4_5:
                    offsetFromFlange = this.GetDistFromFlangeCenterLineToFirstBolt() + 7.0 * this.GetInnerTopBoltSpaV() / 2.0;
                    break;
                case StiffenerLocation.AtBolts_5_6:
                    offsetFromFlange = this.GetDistFromFlangeCenterLineToFirstBolt() + 9.0 * this.GetInnerTopBoltSpaV() / 2.0;
                    break;
            }
            var morrisDepth = this.RightArm - offsetFromFlange;
            if (this.m_beamData.IsHaunched())
                morrisDepth -= this.m_beamData.HaunchDepthOnBeam;
            return morrisDepth;
        }

        /// <summary>
        /// Slope in degrees over the part of the clear depth not taken by the horizontal leg.
        /// Example: depth 318, clear depth 320 and horizontal 100 give atan2(318, 220) ≈ 55.3°. For
        /// the same numbers GetMorrisDiagonalLength gives √(220² + 318²) ≈ 386.7.
        /// </summary>
        private double GetMorrisStiffenerSlopeAngle() => MathEx.RadToDeg(Math.Atan2(this.GetMorrisDepth(), this.GetSupportFreeDepthBetweenFlanges() - this.MorrisStiffenerHorizontalLength));

        private double GetMorrisDiagonalLength() => Math.Sqrt(MathEx.Sqr(this.GetSupportFreeDepthBetweenFlanges() - this.MorrisStiffenerHorizontalLength) + MathEx.Sqr(this.GetMorrisDepth()));

        /// <summary>
        /// Order matters: index i must match GetRibArm(i) when ribs are drawn.
        /// </summary>
        private bool[] GetRibsLocations() => new bool[totalRibsNumber]
        {
            this.RibStiffenerLocation1,
            this.RibStiffenerLocation2,
            this.RibStiffenerLocation3,
            this.RibStiffenerLocation4,
            this.RibStiffenerLocation5
        };

        /// <summary>
        /// Rib i lies midway between inner top rows i+1 and i+2, measured from beam mid-depth and
        /// shifted up by half the rib thickness. Example: a flat beam with d 400, tp 10, distance
        /// 50 and spacing 80 gives 115 for rib 0, 35 for rib 1 and −45 for rib 2.
        /// </summary>
        private double GetRibArm(int Rib) => this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).d / 2.0 / MathEx.CosDeg(this.SlopeAngle) + this.RibStiffenersTp / 2.0 - this.InnerTopBoltBeamFlangeDistance - this.GetInnerTopBoltSpaV() / 2.0 - this.GetInnerTopBoltSpaV() * Rib;

        private double[] GetRibsArms()
        {
            var numArray = new double[totalRibsNumber];
            for (var index = 0; index < totalRibsNumber; ++index)
                numArray[index] = this.GetRibArm(index);
            return numArray;
        }

        /// <summary>
        /// On HSS supports the main beam's depth is returned instead of the opposite beam's;
        /// GetOppositeBeamSlopeAngle does the same for the slope.
        /// </summary>
        private double GetOppositeBeamDepth()
        {
            if (this.CreateSupportInfo().SectionIsHSS)
            {
                return this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).d;
            }
            return this.m_oppositeBeamData.CreateBeamInfo(this.m_beamFlangePosition).d;
        }

        private double GetOppositeBeamSlopeAngle()
        {
            if (this.CreateSupportInfo().SectionIsHSS)
            {
                return this.m_beamData.SlopeAngle;
            }
            return this.m_oppositeBeamData.SlopeAngle;
        }

        /// <summary>
        /// Vertical shift of the drawn doubler. With centred members it moves down half the haunch
        /// depth, only for a haunched right beam with LeftArm − RightArm below MathEx.ZERO.
        /// Otherwise a haunched beam starts at (d − RightArm)/2. When an opposite beam's arm is at
        /// least RightArm (within MathEx.ZERO), half the arm difference and half the excess of its
        /// projected depth over PanelZoneStiffenerLength are applied. The result is then corrected
        /// for flush stiffener thickness or the non-flush extension.
        /// </summary>
        private double GetDoublerVerticalOffset()
        {
            var verticalOffset = 0.0;
            if (this.CenteredBeamMembers)
            {
                if (this.LeftArm - RightArm < MathEx.ZERO && m_beamData.IsHaunched())
                    verticalOffset = -m_beamData.HaunchDepthOnBeam / 2.0;
                return verticalOffset;
            }
            if (this.m_beamData.IsHaunched())
                verticalOffset = (this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).d - this.RightArm) / 2.0;
            if (this.HasOppositeBeam && !(this.RightArm - this.LeftArm > MathEx.ZERO))
            {
                verticalOffset = verticalOffset + (this.RightArm - this.LeftArm) / 2.0 - (this.GetOppositeBeamDepth() / MathEx.CosDeg(this.GetOppositeBeamSlopeAngle()) - this.PanelZoneStiffenerLength) / 2.0;
                if (this.DoublersFlush)
                {
                    if (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                        verticalOffset += this.StiffenersTp / 2.0 + (this.StiffenerWeldType == WeldTypeDraw.Fillet ? this.StiffenersWeldSize - this.WebStiffenerWeldSize : 0.0);
                }
                else
                    verticalOffset = this.PlateBehaviour == MEPConnectionDesignType.AISC_DG4 || this.PlateBehaviour == MEPConnectionDesignType.AISC_DG16 || this.PlateBehaviour == MEPConnectionDesignType.AS || this.PlateBehaviour == MEPConnectionDesignType.NZS ? verticalOffset - (this.DoublersExtensionLength) : verticalOffset - (3.0 * this.SupportSection.kTop + this.ConnectionPlateThickness);
            }
            return verticalOffset;
        }

        /// <summary>
        /// Gap the beam is drawn away from the support: the end plate, plus the connection plate on
        /// HSS supports. Example: a 20 mm plate and a 12 mm connection plate give 32 mm.
        /// </summary>
        private double GetBeamSeparationDuePlates()
        {
            double thicknessDuePlates = this.PlateThickness;
            if (this.CreateSupportInfo().SectionIsHSS)
            {
                return thicknessDuePlates + ConnectionPlateThickness;
            }
            return thicknessDuePlates;
        }

        /// <summary>
        /// Column-end offset for AS and NZS: ColumnEndDistance minus the AS-form top extension.
        /// Other types return 0.
        /// </summary>
        private double GetColumnEndDistance()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.NZS:
                    return -this.GetPlateLengthAboveBeamFlangeFromForm() + this.ColumnEndDistance;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// At a column end the support is shifted by half its drawing length less the plate's
        /// extent above the beam position, corrected by the column-end offset. Elsewhere a haunched
        /// beam shifts the support by half the haunch depth. Drawing3DLimits subtracts the same
        /// value, so the limits follow the shifted support.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            if (this.IsColumnEnd)
                return this.CreateSupportBeamJointGeometry().SupportDrawingLength / 2.0 - (this.CreatePlateGeometryInfo().Length - this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth / 2.0 - this.CreateMomentEndPlateForBeamDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder + this.GetColumnEndDistance());
            return this.m_beamData.IsHaunched() ? this.m_beamData.HaunchDepthOnBeam / 2.0 : 0.0;
        }

        /// <summary>
        /// Half the difference in projected depths between the beams, or 0 when CenteredBeamMembers
        /// is set. Example: 500 and 400 give 50. Draw3DOppositeBeam uses it to place the opposite
        /// haunch.
        /// </summary>
        private double GetVerticalOffset()
        {
            return CenteredBeamMembers ? 0.0 :
                (this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth -
                 this.m_oppositeBeamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth) / 2.0;
        }

        /// <summary>
        /// HaunchSection when the left beam is Haunched, otherwise MiniHaunchSection.
        /// </summary>
        private Section GetExistingLeftHaunchSection() => this.LeftBeamType == MemberSectionType.Haunched ? this.m_oppositeBeamData.HaunchSection : this.m_oppositeBeamData.MiniHaunchSection;

        /// <summary>
        /// Angle in radians whose tangent is half the beam depth over BeamDrawingLength; GetBeamY
        /// adds the slope to it.
        /// </summary>
        private double GetBetaBeamAngle() => Math.Atan(this.m_beamData.Section.d / 2.0 / this.CreateSupportBeamJointGeometry().BeamDrawingLength);

        /// <summary>
        /// Lowest X in the 3D limits: the support's connected depth behind the face. With an
        /// opposite beam, the larger of its depth and top flange width is subtracted as well.
        /// </summary>
        private double GetMinX()
        {
            var minX = -this.CreateSupportInfo().ConnectedDepth;
            if (this.HasOppositeBeam)
                minX -= Math.Max(this.GetOppositeBeamDepth(), this.m_oppositeBeamData.Section.bfTop);
            return minX;
        }

        private double GetSupportY()
        {
            var supportY = this.CreateSupportBeamJointGeometry().SupportDrawingLength / 2.0;
            if (this.m_beamData.IsHaunched())
                supportY -= this.m_beamData.HaunchDepthOnBeam / 2.0;
            return supportY;
        }

        /// <summary>
        /// The beam raises the max Y limit only when it slopes upward, and the min limit only when
        /// it slopes downward. Within ±MathEx.ZERO it adds to neither. GetBeamY uses the absolute
        /// slope, and Drawing3DLimits negates the min value.
        /// </summary>
        private double GetBeamMaxY() => this.SlopeAngle > MathEx.ZERO ? this.GetBeamY() : 0.0;

        private double GetBeamY()
        {
            var slopeRadians = MathEx.DegToRad(Math.Abs(this.SlopeAngle));
            // The slope in radians is added to the angle beta. The result feeds only the Y drawing
            // limits.
            return this.m_beamData.Section.d / 2.0 * Math.Sin(this.GetBetaBeamAngle() + slopeRadians) / Math.Sin(this.GetBetaBeamAngle());
        }

        /// <summary>
        /// Half the flange width of larger absolute value. GetBeamMinZ and GetBeamMaxZ return the
        /// same value, and Drawing3DLimits applies the sign.
        /// </summary>
        private double GetBeamMinZ() => MathEx.MaxAbs(this.m_beamData.Section.bfTop, this.m_beamData.Section.bfBot) / 2.0;

        private double GetBeamZ() => this.CreateSupportBeamJointGeometry().BeamDrawingLength + MathEx.MaxAbs(this.m_beamData.Section.bfTop, this.m_beamData.Section.bfBot) / 2.0;

        private double GetBeamMaxZ() => MathEx.MaxAbs(this.m_beamData.Section.bfTop, this.m_beamData.Section.bfBot) / 2.0;

        private double GetBeamMinY() => this.SlopeAngle < -MathEx.ZERO ? this.GetBeamY() : 0.0;

        /// <summary>
        /// A side counts as flushed unless the plate extends past it. Inner web gusset plates are
        /// drawn and reported only on flushed sides.
        /// </summary>
        private bool IsTopPlateFlushed() => this.BEPlateType == ExtendedPlateConfiguration.Flush || this.BEPlateType == ExtendedPlateConfiguration.ExtendedBottom;

        private bool IsBottomPlateFlushed() => this.BEPlateType == ExtendedPlateConfiguration.Flush || this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop;

        /// <summary>
        /// Sloped transverse stiffeners need full depth and an opposite beam; otherwise the
        /// geometry is built unsloped.
        /// </summary>
        private bool IsSlopeAngleApplies() => IsStiffenersSloped && IsStiffenersFullDepth && HasOppositeBeam;

        /// <summary>
        /// The opposite beam is drawn only on a column-flange joint to a non-HSS support.
        /// </summary>
        private bool IsOppositeBeamMemberApplies()
        {
            if (this.HasOppositeBeam && this.SupportPositionType == JointType.BeamToColumnFlange)
            {
                return !this.CreateSupportInfo().SectionIsHSS;
            }
            return false;
        }

        private bool RibStiffenersExists() => this.RibStiffenerLocation1 || this.RibStiffenerLocation2 || this.RibStiffenerLocation3 || this.RibStiffenerLocation4 || this.RibStiffenerLocation5;

        /// <summary>
        /// AtFlange always applies. AtBolts_k_(k+1) applies only when inner top rows k and k+1 both
        /// exist, i.e. InnerTopBoltNRow &gt; k. Stiffener types other than Morris never apply.
        /// </summary>
        private bool MorrisStiffenerApplies() => this.WebPanelZoneStiffenersType == WebStiffenerType.Morris && (this.MorrisStiffenerLocation == StiffenerLocation.AtFlange || this.MorrisStiffenerLocation == StiffenerLocation.AtBolts_1_2 && this.InnerTopBoltNRow > 1 || this.MorrisStiffenerLocation == StiffenerLocation.AtBolts_2_3 && this.InnerTopBoltNRow > 2 || this.MorrisStiffenerLocation == StiffenerLocation.AtBolts_3_4 && this.InnerTopBoltNRow > 3 || this.MorrisStiffenerLocation == StiffenerLocation.AtBolts_4_5 && this.InnerTopBoltNRow > 4 || this.MorrisStiffenerLocation == StiffenerLocation.AtBolts_5_6 && this.InnerTopBoltNRow > 5);

        #region Design infos (the AISC moment end-plate designs read these)
        public BeamFlangeStiffenerLocation BeamFlangeStiffenersLocation => this.GetBeamFlangeStiffenersLocation();

        /// <summary>
        /// Distance from the column face to the beam's plastic hinge (AISC 358 extended end plate):
        /// with stiffeners at both flanges the stiffener length plus the plate thickness, else the
        /// lesser of half the beam depth and three mean flange widths.
        /// </summary>
        public double PlasticHingeDistance
        {
            get
            {
                RBeamIInfo beam = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
                if (this.GetBeamFlangeStiffenersLocation() == BeamFlangeStiffenerLocation.Both)
                    return this.GetBeamStiffenerLength() + this.PlateThickness;
                return Math.Min(beam.d / 2.0, 3.0 * (beam.bftop + beam.bfbot) / 2.0);
            }
        }

        /// <summary>
        /// Connector summary for the main beam. The plate height is recomputed, and the top flange
        /// weld size is passed as the weld size.
        /// </summary>
        public RBeamToColumnConnectorInfo CreateConnectorInfo() =>
            new RBeamToColumnConnectorInfo(this.BoltsSupport, MomentConnectorTypes.MomentEndPlate, ConnectionTypes.Bolted, this.BoltColumns, this.PlateHoleType,
                                           this.PlateThickness, this.GetPlateHeight(), this.PlateWidth, this.SupportSpaH, this.BeamTopFlangeWeldSize, this.PlateVertSlot);

        /// <summary>
        /// The opposite beam's connector, on the same column bolts, as the flange-plate joint gives it.
        /// </summary>
        public RBeamToColumnConnectorInfo CreateOppositeConnectorInfo() =>
            new RBeamToColumnConnectorInfo(this.BoltsSupport, this.LeftBeamConnectorType, ConnectionTypes.Bolted, this.BoltColumns, this.PlateHoleType,
                                           this.LeftConnectorThickness, this.LeftBeamSection.Depth, this.LeftBeamSection.Width, this.SupportSpaH, this.BeamTopFlangeWeldSize, this.PlateVertSlot);

        /// <summary>
        /// Arms within 0.1 mm of each other count as equal; the result goes to
        /// RColumnPanelZoneInfo.
        /// </summary>
        public bool FlangeForcesCoincide() => MathEx.IsEqual(this.LeftArm, this.RightArm, 0.1 * GlobalUnitSystem.Length.mm);

        public RColumnPanelZoneInfo CreateColumnPanelZoneInfo() =>
            new RColumnPanelZoneInfo(this.WebPanelZoneStiffenersType, this.DoublerLocation, this.TransverseStiffenersLocation,
                                     this.RightArm, this.LeftArm, this.LeftBeamSlopeAngle, this.HasOppositeBeam, this.FlangeForcesCoincide(), this.CenteredBeamMembers);
        #endregion

        /// <summary>
        /// True when the active design type sets any beam flange stiffener location. It gates the
        /// DXF stiffener output and the default-path 3D stiffener drawing.
        /// </summary>
        private bool ConsiderBeamFlangeStiffener() => this.GetBeamFlangeStiffenersLocation() != BeamFlangeStiffenerLocation.None;

        private RectangularPlateInfo CreateRectangularPlateInfo() => new RectangularPlateInfo(this.GetPlateHeight(), this.PlateWidth, this.PlateThickness, this.Material);

        private BoltHolesOptimizableInfo CreateBoltHoleInfo() => new BoltHolesOptimizableInfo(this.PlateLeH, this.PlateLeV, this.PlateHoleType, this.PlateVertSlot);

        private RSupportInfo CreateSupportInfo() => new RSupportInfo(this.SupportSection, this.SupportMaterial, this.SupportPositionType);

        /// <summary>
        /// Plate drawing data for the beam side. Tapered beams also receive their initial depth and
        /// bottom-flange slope.
        /// </summary>
        private RPlateDrawingInfo CreatePlateForBeamDrawingInfo()
        {
            RPlateDrawingInfo plateDrawingInfo = new RPlateDrawingInfo(this.m_beamData.CurrentSection(this.BeamFlangePosition), this.GetPlateHeight(), this.PlateWidth, this.PlateThickness, this.GetPlateLengthBelowBeamFlange(), this.m_beamData.SkewAngle, this.m_beamData.SlopeAngle, BuiltUpIFlangePosition.TopFlange, this.m_beamData.Type, PlateDirection.NotConsidered);
            if (this.m_beamData.Type == MemberSectionType.Tapered)
            {
                RBeamIInfo rbeamIinfo = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
                plateDrawingInfo.AssignTaperedInfo(this.m_beamData.InitialDepth, rbeamIinfo.SlopeAngleBottomFlange);
            }
            return plateDrawingInfo;
        }

        /// <summary>
        /// Welds for the three I-section parts, each sized against the matching thickness of the
        /// current beam section.
        /// </summary>
        private RWeldsIInfo<RWeldInfo> CreateWeldsIInfo()
        {
            RSectionIDimensions sectionIdimensions = this.m_beamData.CreateSectionIDimensions(this.BeamFlangePosition);
            return new RWeldsIInfo<RWeldInfo>(sectionIdimensions, this.m_topFlangeWeldData.CreateWeldInfo(sectionIdimensions.tftop), this.m_bottomFlangeWeldData.CreateWeldInfo(sectionIdimensions.tfbot), this.m_webWeldData.CreateWeldInfo(sectionIdimensions.tw));
        }

        /// <summary>
        /// Builds the outer group from outerN rows, spacing sp1 and flange distance spo, and the
        /// inner group from innerN rows, spacing sp3 and flange distance spi. The parameter order
        /// matches the argument order in CreateBoltsInfoFromForm.
        /// </summary>
        private void GetBoltGroupInfo(
          int outerN,
          int innerN,
          double sp1,
          double spo,
          double spi,
          double sp3,
          double tf,
          double boltLength,
          out RBoltGroupInfo outerGroup,
          out RBoltGroupInfo innerGroup)
        {
            outerGroup = new RBoltGroupInfo(outerN, sp1, spo, boltLength);
            innerGroup = new RBoltGroupInfo(innerN, sp3, spi, boltLength);
        }

        /// <summary>
        /// Bolt layout for AS, NZS and CSA. With fromOutFace (NZS) the flange thickness is
        /// subtracted from the inner distances. For haunched beams the bottom groups become the
        /// haunch groups. The inner bottom slot then holds one stitch row at
        /// InnerBottomBoltBeamFlangeDistance when IncludeStitchBolts is set, and the outer bottom
        /// slot is empty.
        /// </summary>
        private MomentEndPlateBoltsDrawingInfo CreateBoltsInfoFromForm(bool fromOutFace = false)
        {
            var beamInfo = fromOutFace ? new RBeamIInfo?(this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition)) : new RBeamIInfo?();
            this.GetBoltGroupInfo(this.OuterTopBoltNRow, this.InnerTopBoltNRow, this.GetOuterTopBoltSpaV(), this.OuterTopBoltBeamFlangeDistance, this.InnerTopBoltBeamFlangeDistance - (beamInfo.HasValue ? beamInfo.Value.tftop : 0.0), this.GetInnerTopBoltSpaV(), this.GetBeamTopFlangeBoltEccentricity(), this.GetTopBoltLength(), out RBoltGroupInfo outerGroup, out RBoltGroupInfo innerGroup);
            RBoltGroupInfo outerGroup1;
            RBoltGroupInfo innerGroup1;
            this.GetBoltGroupInfo(this.OuterBottomBoltNRow, this.InnerBottomBoltNRow, this.GetOuterBottomBoltSpaV(), this.OuterBottomBoltBeamFlangeDistance, this.InnerBottomBoltBeamFlangeDistance - (beamInfo.HasValue ? beamInfo.Value.tfbot : 0.0), this.GetInnerBottomBoltSpaV(), this.GetBeamBottomFlangeBoltEccentricity(), this.GetBottomBoltLength(), out outerGroup1, out innerGroup1);
            if (this.BeamType == MemberSectionType.Haunched)
            {
                RBoltGroupInfo empty1 = RBoltGroupInfo.Empty;
                RBoltGroupInfo empty2 = !this.IncludeStitchBolts ? RBoltGroupInfo.Empty : new RBoltGroupInfo(1, 0.0, this.InnerBottomBoltBeamFlangeDistance, this.GetMiddleBoltLength());
                // Constructor slots run outer top, inner top, inner bottom, outer bottom.
                MomentEndPlateBoltsDrawingInfo plateBoltsDrawingInfo = new MomentEndPlateBoltsDrawingInfo(this.BoltsSupport, this.SupportSpaH, this.SupportSpaH2, this.GetBoltLength(), outerGroup, innerGroup, empty2, empty1, this.BoltColumns);
                plateBoltsDrawingInfo.AssignHaunchBoltInfo(innerGroup1, outerGroup1, this.IncludeStitchBolts);
                return plateBoltsDrawingInfo;
            }
            return new MomentEndPlateBoltsDrawingInfo(this.BoltsSupport, this.SupportSpaH, this.SupportSpaH2, this.GetBoltLength(), outerGroup, innerGroup, innerGroup1, outerGroup1, this.BoltColumns);
        }

        /// <summary>
        /// AS and CSA use the form builder with the distances as stated; NZS subtracts the flange
        /// thicknesses. Other types build the four groups directly, offsetting inner distances by
        /// the BS flange eccentricity (0 elsewhere). They add haunch groups for haunched beams or
        /// when IncludeMiniHaunch is set.
        /// </summary>
        private MomentEndPlateBoltsDrawingInfo CreateBoltsInfo()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.CSA:
                    return this.CreateBoltsInfoFromForm();
                case MEPConnectionDesignType.NZS:
                    return this.CreateBoltsInfoFromForm(true);
                default:
                    MomentEndPlateBoltsDrawingInfo plateBoltsDrawingInfo = new MomentEndPlateBoltsDrawingInfo(this.BoltsSupport, this.SupportSpaH, this.SupportSpaH2, this.GetBoltLength(), new RBoltGroupInfo(this.OuterTopBoltNRow, this.GetOuterTopBoltSpaV(), this.OuterTopBoltBeamFlangeDistance, this.GetBoltLength()), new RBoltGroupInfo(this.InnerTopBoltNRow, this.GetInnerTopBoltSpaV(), this.InnerTopBoltBeamFlangeDistance - this.GetBeamTopFlangeBoltEccentricity(), this.GetBoltLength()), new RBoltGroupInfo(this.InnerBottomBoltNRow, this.GetInnerBottomBoltSpaV(), this.InnerBottomBoltBeamFlangeDistance - this.GetBeamBottomFlangeBoltEccentricity(), this.GetBoltLength()), new RBoltGroupInfo(this.OuterBottomBoltNRow, this.GetOuterBottomBoltSpaV(), this.OuterBottomBeamFlangeDistance, this.GetBoltLength()), this.BoltColumns);
                    // The final flag is true only for BS.
                    if (this.BeamType == MemberSectionType.Haunched || this.IncludeMiniHaunch)
                        plateBoltsDrawingInfo.AssignHaunchBoltInfo(new RBoltGroupInfo(this.InnerHaunchBoltRow, this.InnerHaunchBoltSpaV, this.InnerHaunchBoltBeamFlangeDistance - this.GetHaunchFlangeBoltEccentricity(), this.GetBoltLength()), new RBoltGroupInfo(this.OuterHaunchBoltNRow, this.OuterHaunchBoltSpaV, this.OuterHaunchBoltBeamFlangeDistance, this.GetBoltLength()), this.PlateBehaviour == MEPConnectionDesignType.BS);
                    return plateBoltsDrawingInfo;
            }
        }

        private RWeldsHaunchInfo<RWeldInfo> CreateHaunchWeldInfo() => new RWeldsHaunchInfo<RWeldInfo>(this.m_haunchFlangeWeldData.CreateWeldInfo(this.GetHaunchTf()), this.m_haunchWebToBeamWeldData.CreateWeldInfo(this.GetHaunchSection().tw));

        /// <summary>
        /// Combines the plate, I-section welds and bolts. Haunched beams, including a prismatic
        /// beam with a mini haunch, also carry haunch weld and haunch drawing data.
        /// </summary>
        private RMomentEndPlateDrawingInfo CreateMomentEndPlateForBeamDrawingInfo()
        {
            RMomentEndPlateDrawingInfo drawingInfo = new RMomentEndPlateDrawingInfo(this.CreatePlateForBeamDrawingInfo(), this.CreateWeldsIInfo(), this.CreateBoltsInfo());
            if (this.m_beamData.IsHaunched())
            {
                drawingInfo.AssignHaunchWeldDrawingInfo(this.CreateHaunchWeldInfo());
                drawingInfo.AssignHaunchDrawingInfoBasic(this.m_beamData.CreateHaunchDrawingData());
            }
            return drawingInfo;
        }

        public RCroppedTriangleGeometryInfo CreateBeamTopStiffenerInfo() => new RCroppedTriangleGeometryInfo(this.GetBeamStiffenerLength(), this.GetBeamStiffenerHeight(), this.StiffenerThickness, this.SlopeAngle, this.GetBeamFlangeStiffenerCornerCut());

        /// <summary>
        /// Bottom twin of CreateBeamTopStiffenerInfo. The height comes from the bottom outer rows
        /// with the same 30° run. The angle is negated and taken from the bottom flange, which
        /// differs from SlopeAngle only for tapered beams.
        /// </summary>
        public RCroppedTriangleGeometryInfo CreateBeamBottomStiffenerInfo()
        {
            var stiffenerHeight = this.PlateLeV + this.OuterBottomBeamFlangeDistance + (this.OuterBottomBoltNRow - 1) * this.GetOuterBottomBoltSpaV();
            var width = stiffenerHeight / MathEx.TanDeg(30.0);
            var stiffenerThickness = this.StiffenerThickness;
            var bottomFlangeAngle = -this.GetBeamBottomFlangeAngle();
            var flangeStiffenerCornerCut = this.GetBeamFlangeStiffenerCornerCut();
            return new RCroppedTriangleGeometryInfo(width, stiffenerHeight, stiffenerThickness, bottomFlangeAngle, flangeStiffenerCornerCut);
        }

        /// <summary>
        /// Gussets sit at the plate face (x = PlateThickness), offset sideways by half the beam web
        /// thickness. Vertically they sit at plus GetDistanceToTopStiffener and minus
        /// GetDistanceToBottomStiffener.
        /// </summary>
        private RWebGussetPlateGeometry CreateTopBeamWebGussetGeometry() => new RWebGussetPlateGeometry(this.GetBeamWebGussetPlateLength(), this.GetBeamWebGussetPlateWidth(), this.InnerTopWebGussetPlateThickness, new xyz(this.PlateThickness, this.GetDistanceToTopStiffener(), this.BeamSection.tw / 2.0));

        private RWebGussetPlateGeometry CreateBottomBeamWebGussetGeometry() => new RWebGussetPlateGeometry(this.GetBeamWebGussetPlateLength(), this.GetBeamWebGussetPlateWidth(), this.InnerBottomWebGussetPlateThickness, new xyz(this.PlateThickness, -this.GetDistanceToBottomStiffener(), this.BeamSection.tw / 2.0));

        /// <summary>
        /// Without an opposite beam the offsets use a no-slant transformer with zero depth and
        /// thicknesses, so the continuity plate geometry reflects only the right beam.
        /// </summary>
        private RStiffenerOffsetData CreateLeftBeamOffsetData()
        {
            if (this.HasOppositeBeam)
            {
                RBeamIInfo rbeamIinfo = this.m_oppositeBeamData.CreateBeamInfo(this.m_beamFlangePosition);
                return new RStiffenerOffsetData(this.m_oppositeBeamData.CreateTransformer(), rbeamIinfo.d, this.m_oppositeBeamData.HaunchDepthOnBeam, this.GetLeftBeamToColumnConnectorThickness(rbeamIinfo.tftop), this.GetLeftBeamToColumnConnectorThickness(rbeamIinfo.tfbot), this.m_oppositeBeamData.Type, false, this.IncludeLeftMiniHaunch);
            }
            return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0.0, 0.0, 0.0);
        }

        private RStiffenerOffsetData CreateRightBeamOffsetData()
        {
            RBeamIInfo rbeamIinfo = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
            return new RStiffenerOffsetData(this.m_beamData.CreateTransformer(), rbeamIinfo.d, this.m_beamData.HaunchDepthOnBeam, rbeamIinfo.tftop, rbeamIinfo.tfbot, this.m_beamData.Type, false, this.IncludeMiniHaunch);
        }

        /// <summary>
        /// Continuity plate geometry from both beams' offsets, the transverse and web stiffener
        /// dimensions, and the column flange doubler thickness at each beam flange.
        /// </summary>
        private RStiffenersContinuityPlatesGeometry CreateTransverseStiffenersGeometry()
        {
            this.GetColumnFlangeDoublerThickness(out var topPlateThickness, out var bottomPlateThickness);
            return new RStiffenersContinuityPlatesGeometry(this.CreateLeftBeamOffsetData(), this.CreateRightBeamOffsetData(), this.SupportSection, this.StiffenersLength, this.StiffenersWidth, this.StiffenersTp, this.StiffenersCornerClipLength, this.StiffenersCornerClipWidth, this.WebStiffenerWidth, this.WebStiffenerTp, this.WebStiffenerCornerClipLength, this.WebStiffenerCornerClipWidth, this.CenteredBeamMembers, this.IsStiffenersFullDepth, this.IsSlopeAngleApplies(), this.ColumnFlangePosition, topPlateThickness, bottomPlateThickness);
        }

        /// <summary>
        /// Splits ColumnFlangeDoublerThickness between top and bottom. A single-flange location
        /// sets one side, while BothBeamFlanges and FullHeight set both. Unknown values throw.
        /// </summary>
        private void GetColumnFlangeDoublerThickness(out double topThickness, out double bottomThickness)
        {
            topThickness = 0.0;
            bottomThickness = 0.0;
            switch (this.ColumnFlangeDoublerLocation)
            {
                case ColumnFlangeDoublerLocation.None:
                    break;
                case ColumnFlangeDoublerLocation.BeamTopFlange:
                    topThickness = this.ColumnFlangeDoublerThickness;
                    break;
                case ColumnFlangeDoublerLocation.BeamBottomFlange:
                    bottomThickness = this.ColumnFlangeDoublerThickness;
                    break;
                case ColumnFlangeDoublerLocation.BothBeamFlanges:
                case ColumnFlangeDoublerLocation.FullHeight:
                    topThickness = this.ColumnFlangeDoublerThickness;
                    bottomThickness = this.ColumnFlangeDoublerThickness;
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        private RWeldInfo CreateTransverseWeldInfo() => new RWeldInfo(this.StiffenersWeld, this.StiffenerWeldType, this.StiffenersWeldSize);

        /// <summary>
        /// Diagonal and doubler welds share the web stiffener weld, type and size. The
        /// doubler-to-web weld differs only in its weld and size.
        /// </summary>
        private RWeldInfo CreateDiagonalWeldInfo() => new RWeldInfo(this.WebStiffenerWeld, this.WebStiffenerWeldType, this.WebStiffenerWeldSize);

        private RWeldInfo CreateDoublerWeldInfo() => new RWeldInfo(this.WebStiffenerWeld, this.WebStiffenerWeldType, this.WebStiffenerWeldSize);

        private RWeldInfo CreateDoublerWebWeldInfo() => new RWeldInfo(this.WebStiffenerWebWeld, this.WebStiffenerWeldType, this.WebStiffenerWebWeldSize);

        private RWeldInfo CreateRibStiffenerWeldInfo() => new RWeldInfo(this.RibStiffenersWeld, this.RibStiffenerWeldType, this.RibStiffenersWeldSize);

        /// <summary>
        /// Length is PanelZoneStiffenerLength and width is the support's T dimension; the vertical
        /// position is applied separately through GetDoublerVerticalOffset.
        /// </summary>
        private RStiffenersDoublerGeometry CreateDoublerGeometry() => new RStiffenersDoublerGeometry(this.PanelZoneStiffenerLength, this.PanelZoneStiffenerWidth, this.WebStiffenerTp, this.DoublerLocation, this.DoublersFlush, this.ConsiderDoublerTopBottomWelds);

        /// <summary>
        /// Rib plates turned 180° and placed at the inner face of the connected flange, centred on
        /// their own thickness. Full-depth ribs clip both corners; the others clip only the right
        /// one.
        /// </summary>
        private RStiffenerGeometry CreateRibStiffenersGeometry()
        {
            RSupportInfo support = this.CreateSupportInfo();
            return new RStiffenerGeometry(this.RibStiffenersLength, this.RibStiffenersWidth, this.RibStiffenersTp, this.RibStiffenersCornerClips, this.RibStiffenersCornerClips, 180.0, this.IsRibStiffenersFullDepth ? CornerClip.Both : CornerClip.Right, new xyz(-support.ConnectedThickness, -this.RibStiffenersTp / 2.0, 0.0));
        }

        /// <summary>
        /// Horizontal length, plate size, the clear depth between flanges, the Morris depth and the
        /// weld size feed the drawing info. The final argument is a fixed half inch.
        /// </summary>
        private RMorrisStiffenerDrawingInfo CreateMorrisStiffenerDrawingInfo()
        {
            RSupportInfo rsupportInfo = this.CreateSupportInfo();
            return new RMorrisStiffenerDrawingInfo(this.MorrisStiffenerHorizontalLength, this.WebStiffenerTp, this.WebStiffenerWidth, rsupportInfo.ConnectedDepth - 2.0 * rsupportInfo.ConnectedThickness, this.GetMorrisDepth(), this.WebStiffenerWeldSize, 0.5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// The horizontal leg is packed as a fixed rectangular plate. The diagonal length and slope
        /// come from the same helpers that drive the Morris drawing. Corner clip sizes come from
        /// the transverse stiffener settings.
        /// </summary>
        public RMorrisStiffenerInfo CreateMorrisStiffenerInfo()
        {
            var horizontalLength = this.MorrisStiffenerHorizontalLength;
            var width = this.WebStiffenerWidth;
            var webStiffenerTp = this.WebStiffenerTp;
            var webStiffenerMaterial = this.WebStiffenerMaterial;
            RRectangularFixedPlateInfo fixedPlateInfo = new RRectangularFixedPlateInfo(horizontalLength, width, webStiffenerTp, webStiffenerMaterial);
            double morrisDiagonalLength = this.GetMorrisDiagonalLength();
            double length = this.StiffenersCornerClipLength;
            double width1 = this.StiffenersCornerClipWidth;
            double morrisStiffenerSlopeAngle = this.GetMorrisStiffenerSlopeAngle();
            StiffenerLocation morrisStiffenerLocation = this.MorrisStiffenerLocation;
            Material webStiffenerMaterial1 = this.WebStiffenerMaterial;
            RWeldInfo weldInfo = new RWeldInfo(this.RibStiffenersWeld, this.RibStiffenerWeldType, this.RibStiffenersWeldSize);
            return new RMorrisStiffenerInfo(fixedPlateInfo, morrisDiagonalLength, length, width1, morrisStiffenerSlopeAngle, morrisStiffenerLocation, webStiffenerMaterial1, weldInfo, 0.0);
        }

        /// <summary>
        /// Base geometry from the beam depth, widest flange, slope and support depth. Haunch depth
        /// and length, opposite beam depth, and the column-end distance (AS and NZS column ends
        /// only) are added when they apply. BeamDrawingLength and SupportDrawingLength are read
        /// from this object.
        /// </summary>
        private RSupportBeamJointGeometry CreateSupportBeamJointGeometry()
        {
            RBeamIInfo rbeamIinfo = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
            RSupportBeamJointGeometry jointGeometry = new RSupportBeamJointGeometry(rbeamIinfo.d, rbeamIinfo.maxbf, this.SlopeAngle, this.CreateSupportInfo().ConnectedDepth, false);
            if (this.m_beamData.IsHaunched())
                jointGeometry.AssignHaunchData(this.m_beamData.HaunchDepthOnBeam, this.m_beamData.HaunchLengthOnBeam);
            if (this.HasOppositeBeam)
                jointGeometry.AssignOppositeBeamDepthOnSupport(this.GetOppositeBeamDepth());
            if ((this.PlateBehaviour == MEPConnectionDesignType.AS || this.PlateBehaviour == MEPConnectionDesignType.NZS) && this.IsColumnEnd)
                jointGeometry.AssignEndColumnDistance(this.ColumnEndDistance);
            return jointGeometry;
        }

        /// <summary>
        /// Only the third eccentricity component is set, to the plate thickness between beam and
        /// support.
        /// </summary>
        private RDrawingBeamData CreateBeamDrawingData()
        {
            REccentricity eccentricity = new REccentricity(0.0, 0.0, this.GetBeamSeparationDuePlates());
            return new RDrawingBeamData(this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).Section, eccentricity, this.CreateSupportBeamJointGeometry().BeamDrawingLength, 0.0, this.SlopeAngle, this.SkewAngle, false, 0, PlateDirection.NotConsidered, this.BeamFlangePosition);
        }

        /// <summary>
        /// ExtendedBoth plates are built without flush data. Every other configuration also passes
        /// BEPlateType and both flush extension distances.
        /// </summary>
        private EndPlateInfo CreatePlateGeometryInfo()
        {
            return BEPlateType == ExtendedPlateConfiguration.ExtendedBoth ?
                new EndPlateInfo(this.CreateRectangularPlateInfo(), this.CreateBoltHoleInfo()) :
                new EndPlateInfo(this.CreateRectangularPlateInfo(), this.CreateBoltHoleInfo(),
                this.BEPlateType, this.FlushExtensionDistance, this.BottomFlushExtensionDistance);
        }

        private RDrawingSupportData CreateSupportDrawingData()
        {
            REccentricity eccentricity = new REccentricity(0.0, this.GetSupportVerticalEccentricityForDrawing(), 0.0);
            return new RDrawingSupportData(this.SupportSection, eccentricity, this.CreateSupportBeamJointGeometry().SupportDrawingLength, 0.0, 0, PlateDirection.NotConsidered, m_columnFlangePosition);
        }

        /// <summary>
        /// Writes BeamDrawingLength into m_beamData.Length first. The tapered drawing data built
        /// below read Length, so they pick up the joint's drawing length.
        /// </summary>
        private TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw()
        {
            this.m_beamData.Length = this.CreateSupportBeamJointGeometry().BeamDrawingLength;
            var jointMembersDataToDraw = new TSupportBeamMembersDataToDraw(this.CreateBeamDrawingData(), this.CreateSupportDrawingData(), this.SupportPositionType);
            if (this.m_beamData.IsHaunched())
                jointMembersDataToDraw.AssignHaunchData(this.m_beamData.CreateHaunchDrawingData());
            if (this.m_beamData.IsTapered())
                jointMembersDataToDraw.AssignBeamTapered(this.m_beamData.CreateBeamTaperedDrawingData());
            return jointMembersDataToDraw;
        }

        /// <summary>
        /// Left haunch taper from the full haunch when the left beam is Haunched; otherwise from
        /// the mini haunch with a final depth of zero.
        /// </summary>
        private RDrawingHaunchData CreateOppositeHaunchTaperedDrawingData()
        {
            RDrawingTaperedData drawingTaperedData = this.LeftBeamType != MemberSectionType.Haunched ? new RDrawingTaperedData(this.m_oppositeBeamData.MiniHaunchInitialDepth, 0.0, this.m_oppositeBeamData.MiniHaunchLength, this.m_oppositeBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange) : new RDrawingTaperedData(this.m_oppositeBeamData.HaunchInitialDepth, this.m_oppositeBeamData.HaunchFinalDepth, this.m_oppositeBeamData.HaunchLength, this.m_oppositeBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingHaunchData(this.GetExistingLeftHaunchSection(), this.HaunchToBeamWeldSize, drawingTaperedData);
        }

        private RDrawingBeamData CreateOppositeBeamDrawingData()
        {
            REccentricity eccentricity = new REccentricity(0.0, 0.0, 0.0);
            RBeamIInfo rbeamIinfo = this.m_oppositeBeamData.CreateBeamInfo(this.m_beamFlangePosition);
            return new RDrawingBeamData(rbeamIinfo.Section, eccentricity, this.CreateSupportBeamJointGeometry().BeamDrawingLength, 0.0, rbeamIinfo.SlopeAngle, rbeamIinfo.SkewAngle, false, 0, PlateDirection.NotConsidered, this.BeamFlangePosition);
        }

        /// <summary>
        /// The diagonal leg starts at the end of the horizontal leg, inside the connected flange,
        /// corrected by half the plate thickness rotated through the slope. It sits at the Morris
        /// depth above the bottom flange centreline (measured from mid-depth) and is centred on the
        /// support web.
        /// </summary>
        private RStiffenerGeometry CreateDiagonalMorrisGeometry()
        {
            RMorrisStiffenerDrawingInfo rmorrisStiffenerDrawingInfo = this.CreateMorrisStiffenerDrawingInfo();
            RSupportInfo rsupportInfo = this.CreateSupportInfo();
            RBeamIInfo rbeamIinfo = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
            var morrisStiffenerSlopeAngle = this.GetMorrisStiffenerSlopeAngle();
            return new RStiffenerGeometry(rmorrisStiffenerDrawingInfo.TotalLength, rmorrisStiffenerDrawingInfo.Width, rmorrisStiffenerDrawingInfo.Thickness, rmorrisStiffenerDrawingInfo.CornerClip, rmorrisStiffenerDrawingInfo.CornerClip, morrisStiffenerSlopeAngle, CornerClip.Left, new xyz((-rmorrisStiffenerDrawingInfo.HorizontalLength - rsupportInfo.ConnectedThickness + rmorrisStiffenerDrawingInfo.Thickness / 2.0 * MathEx.SinDeg(morrisStiffenerSlopeAngle)), (this.GetMorrisDepth() - rbeamIinfo.d / 2.0 + rbeamIinfo.tfbot / 2.0 + rmorrisStiffenerDrawingInfo.Thickness / 2.0 - rmorrisStiffenerDrawingInfo.Thickness / 2.0 * MathEx.CosDeg(morrisStiffenerSlopeAngle)), this.SupportSection.tw / 2.0));
        }

        /// <summary>
        /// Unsloped horizontal leg at the connected flange, at the Morris depth level, centred on
        /// the support web.
        /// </summary>
        private RStiffenerGeometry CreateHorizontalMorrisGeometry()
        {
            RBeamIInfo rbeamIinfo = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition);
            return new RStiffenerGeometry(this.CreateMorrisStiffenerDrawingInfo().HorizontalLength, this.CreateMorrisStiffenerDrawingInfo().Width, this.CreateMorrisStiffenerDrawingInfo().Thickness, this.CreateMorrisStiffenerDrawingInfo().CornerClip, this.CreateMorrisStiffenerDrawingInfo().CornerClip, 0.0, CornerClip.Right, new xyz(-this.CreateSupportInfo().ConnectedThickness, this.GetMorrisDepth() - rbeamIinfo.d / 2.0 + rbeamIinfo.tfbot / 2.0, this.SupportSection.tw / 2.0));
        }

        /// <summary>
        /// Total rows on one side for a form. For every form it equals GetOuterBoltNRowFromForm
        /// plus GetInnerBoltNRowFromForm; for example, Unstiffened6Bolts gives 1 + 2 = 3.
        /// </summary>
        private int GetRowCountFromForm(ExtendedEndPlateForms form)
        {
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    return 1;
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    return 2;
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return 3;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return 4;
                default:
                    throw new ArgumentException();
            }
        }

        private int GetTotalRowCountFromForm() => this.GetRowCountFromForm(this.ExtendedEndPlateFormTop) + this.GetRowCountFromForm(this.ExtendedEndPlateFormBottom) + (this.IncludeStitchBolts ? 1 : 0);

        /// <summary>
        /// Rows for the bolt report. AS and NZS add a stitch row when it is set. Other types add
        /// InnerHaunchBoltRow for haunched or mini-haunched prismatic beams. Example: 1 + 2 + 2 + 1
        /// rows plus one haunch row gives 7.
        /// </summary>
        private int GetTotalRowCount()
        {
            int extraRows;
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.NZS:
                    extraRows = this.IncludeStitchBolts ? 1 : 0;
                    break;
                default:
                    extraRows = this.BeamType == MemberSectionType.Haunched || this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch ? this.InnerHaunchBoltRow : 0;
                    break;
            }
            return extraRows + this.OuterTopBoltNRow + this.InnerTopBoltNRow + this.InnerBottomBoltNRow + this.OuterBottomBoltNRow;
        }

        /// <summary>
        /// Each weld report builder pairs a weld's name, type and Fexx with the matching length
        /// from RWeldsSectionILengthsInfo; the two web entries always report Fillet.
        /// </summary>
        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(
          string ConnectorLocation,
          string ElementLocation,
          RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.BeamTopFlangeWeld.Name, this.BeamTopFlangeWeldType, this.BeamTopFlangeWeld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength, this.BeamTopFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(
          string ConnectorLocation,
          string ElementLocation,
          RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.BeamBottomFlangeWeld.Name, this.BeamBottomFlangeWeldType, this.BeamBottomFlangeWeld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength, this.BeamBottomFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(
          string ConnectorLocation,
          string ElementLocation,
          RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.BeamWebWeld.Name, WeldTypeDraw.Fillet, this.BeamWebWeld.Fexx, WeldsSectionILengthsInfo.WebWeldLength, this.BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetHaunchFlangeWeldElementReportInfo(
          string ConnectorLocation,
          string ElementLocation,
          RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.HaunchFlangeWeld.Name, this.HaunchFlangeWeldType, this.HaunchFlangeWeld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength, this.HaunchFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetHaunchWebWeldElementReportInfo(
          string ConnectorLocation,
          string ElementLocation,
          RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.BeamWebWeld.Name, WeldTypeDraw.Fillet, this.BeamWebWeld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength, this.BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }

        /// <summary>
        /// One group holding all rows from GetTotalRowCount across BoltColumns, with the
        /// support-side grip length.
        /// </summary>
        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(
          string ConnectorLocation,
          string ElementLocation) => new RBoltGroupElementReportInfo[1]
        {
            new RBoltGroupElementReportInfo(this.BoltsSupport.Name, this.BoltsSupport.Grade, this.GetTotalRowCount(), this.BoltColumns, this.GetBoltLength(), this.BoltsSupport.Diameter, ConnectorLocation, ElementLocation)
        };

        /// <summary>
        /// Haunched beams and mini-haunched prismatic beams include haunch drawing data, so haunch
        /// weld lengths can be computed.
        /// </summary>
        private RWeldsSectionILengthsInfo CreateWeldsSectionILengthsInfo() => this.BeamType == MemberSectionType.Haunched || this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch ? new RWeldsSectionILengthsInfo(this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition), this.m_beamData.CreateHaunchDrawingData(), this.SlopeAngle) : new RWeldsSectionILengthsInfo(this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition), this.SlopeAngle);

        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(
          string ConnectorLocation,
          string ElementLocation,
          RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // Haunched beams get five entries, with the haunch flange and haunch web after the
            // three beam welds. All other types get three, including a mini-haunched prismatic
            // beam.
            var weldGroupElementReportInfoArray = this.BeamType != MemberSectionType.Haunched ? new RWeldGroupElementReportInfo[3] : new RWeldGroupElementReportInfo[5];
            weldGroupElementReportInfoArray[0] = this.GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            weldGroupElementReportInfoArray[1] = this.GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            weldGroupElementReportInfoArray[2] = this.GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            if (this.BeamType == MemberSectionType.Haunched)
            {
                weldGroupElementReportInfoArray[3] = this.GetHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
                weldGroupElementReportInfoArray[4] = this.GetHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            }
            return weldGroupElementReportInfoArray;
        }

        private RPlateGroupElementReportInfo GetPlateElementReportInfo(
          string ConnectorLocation,
          string ElementLocation)
        {
            // PlateLength recomputes GetPlateHeight on each call.
            return new RPlateGroupElementReportInfo(this.Material.Name, this.PlateLength, this.PlateWidth, this.PlateThickness, ConnectorLocation, ElementLocation);
        }

        private RPlateGroupElementReportInfo[] GetPlateGroupElementReportInfo(
          string ConnectorLocation,
          string ElementLocation)
        {
            return new RPlateGroupElementReportInfo[1]
            {
        this.GetPlateElementReportInfo(ConnectorLocation, ElementLocation)
            };
        }

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // Bolts and the plate are reported on the support side and welds on the beam side, all
            // under the default location descriptor.
            TElementsCollector elementsCollector = new TElementsCollector(this.GetBoltGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Default), SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide), this.GetWeldGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Default), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide, this.CreateWeldsSectionILengthsInfo()), this.GetPlateGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Default), SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide));
            elementsCollector.Collect(ConnectionElementList);
            // Column stiffener parts are collected only for I-shaped supports.
            if (this.SupportSection.Shape != SectionShapes.I)
                return;
            // The diagonal stiffener length is passed only for Diagonal panel-zone stiffeners.
            // Both Morris geometry lengths are computed and passed whatever the stiffener type.
            new StiffenersPartsCollector(
                this.StiffenersMaterial,
                this.StiffenersWeld,
                WeldTypeDraw.Fillet,
                this.StiffenersWeldSize,
                this.StiffenersLength,
                this.StiffenersWidth,
                this.StiffenersTp,
                this.TransverseStiffenersLocation,
                this.WebStiffenerMaterial,
                this.WebStiffenerWeld,
                this.WebStiffenerWeldType,
                this.WebStiffenerWeldSize,
                this.PanelZoneStiffenerLength,
                this.SupportSection.T,
                this.WebStiffenerTp,
                this.WebPanelZoneStiffenersType,
                this.DoublerLocation,
                this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal ? this.GetDiagonalStiffenerLength() : 0.0,
                this.WebStiffenerWidth,
                this.CreateHorizontalMorrisGeometry().Length,
                this.CreateDiagonalMorrisGeometry().Length,
                SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Default),
                SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide).PanelStiffenersPartsCollector(ConnectionElementList);
        }

        /// <summary>
        /// A full-height doubler follows the end plate length.
        /// </summary>
        private double GetColumnFlangeDoublerFullLength() => this.CreatePlateGeometryInfo().Length;

        /// <summary>
        /// The top doubler covers the top extension and the projected top flange thickness. When
        /// inner top rows exist, it reaches one LeV past the last inner row. Example: 100 above, a
        /// 15 mm flange, 2 rows at distance 50 and spacing 80, and LeV 40 give 100 + 15 + 50 + 80 +
        /// 40 = 285.
        /// </summary>
        private double GetTopColumnFlangeDoublerLength()
        {
            var ownDepth = this.m_beamData.CreateBeamInfo(this.BeamFlangePosition).ProjectedTftop;
            var bolts = this.CreateBoltsInfo().InnerTopBoltGroupInfo;
            var length = this.GetPlateLengthAboveBeamFlange() + ownDepth;
            if (bolts.RowCount > 0)
                length += bolts.DistanceToBeamFlange + bolts.VerticalSpacing * (bolts.RowCount - 1) + PlateLeV;
            return length;
        }

        /// <summary>
        /// Bottom counterpart; the flange term and bolt group depend on beam type. Prismatic uses
        /// the projected top flange thickness. Tapered uses the bottom flange thickness over the
        /// cosine of its slope. Haunched uses half the haunch flange thickness over the cosine of
        /// its angle, with the inner haunch group. Other types give 0.
        /// </summary>
        private double GetBottomColumnFlangeDoublerLength()
        {
            double ownDepth;
            RBoltGroupInfo bolts;
            switch (this.m_beamData.Type)
            {
                case MemberSectionType.Prismatic:
                         var beam = this.m_beamData.CreateBeamInfo(this.BeamFlangePosition);
                         ownDepth = beam.ProjectedTftop;
                         bolts = this.CreateBoltsInfo().InnerBottomBoltGroupInfo;
                         break;
                case MemberSectionType.Tapered:
                        var taperedBeam = this.m_beamData.CreateBeamInfo(this.BeamFlangePosition);
                        ownDepth = taperedBeam.tfbot / MathEx.CosDeg(this.m_beamData.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange);
                        bolts = this.CreateBoltsInfo().InnerBottomBoltGroupInfo;
                        break;
                case MemberSectionType.Haunched:
                        RHaunchInfo haunch = this.m_beamData.CreateHaunchInfo();
                        ownDepth = haunch.SectionTf / 2.0 / MathEx.CosDeg(haunch.BottomFlangeAngle);
                        bolts = this.CreateBoltsInfo().InnerHaunchBoltGroupInfo;
                        break;
                default:
                    return 0.0;
            }
            var length = this.GetPlateLengthBelowBeamFlange() + ownDepth;
            if (bolts.RowCount > 0)
                length += bolts.DistanceToBeamFlange + bolts.VerticalSpacing * (bolts.RowCount - 1) + PlateLeV;
            return length;
        }

        /// <summary>
        /// Outer rows per side for each form. Together with GetInnerBoltNRowFromForm the forms
        /// split outer/inner as 2_in 0/1, 2_out 1/0, both 4-bolt forms 1/1, 6-bolt 1/2 and both
        /// 8-bolt forms 2/2.
        /// </summary>
        public static int GetOuterBoltNRowFromForm(ExtendedEndPlateForms form)
        {
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    return 0;
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return 1;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return 2;
                default:
                    throw new ArgumentException();
            }
        }

        public static int GetInnerBoltNRowFromForm(ExtendedEndPlateForms form)
        {
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                    return 0;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    return 1;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Rows per side for CSA configurations. Flush configurations have 0 outer rows, and the 4-
        /// and 6-bolt extended ones have 1. The 8-bolt configurations have 1 outer and 3 inner rows
        /// without seismic provisions, or 2 and 2 with them, so the side total stays 4.
        /// </summary>
        public static int GetOuterBoltNRowFromConfig(BEPBoltConfiguration config, bool isSeismic)
        {
            switch (config)
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                    return 0;
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                    return 1;
                case BEPBoltConfiguration.Unstiffened8Extended:
                case BEPBoltConfiguration.Stiffened8Extended:
                    return !isSeismic ? 1 : 2;
                default:
                    throw new ArgumentException();
            }
        }

        public static int GetInnerBoltNRowFromConfig(BEPBoltConfiguration config, bool isSeismic)
        {
            switch (config)
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                    return 1;
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Unstiffened6Extended:
                    return 2;
                case BEPBoltConfiguration.Unstiffened8Extended:
                case BEPBoltConfiguration.Stiffened8Extended:
                    return !isSeismic ? 3 : 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// CSA uses one spacing per side (TopBoltSpaV, BottomBoltSpaV) for both inner and outer
        /// rows; other types keep separate inner and outer spacings.
        /// </summary>
        private double GetOuterTopBoltSpaV() => this.PlateBehaviour == MEPConnectionDesignType.CSA ? this.TopBoltSpaV : this.OuterTopBoltSpaV;

        private double GetInnerTopBoltSpaV() => this.PlateBehaviour == MEPConnectionDesignType.CSA ? this.TopBoltSpaV : this.InnerTopBoltSpaV;

        private double GetOuterBottomBoltSpaV() => this.PlateBehaviour == MEPConnectionDesignType.CSA ? this.BottomBoltSpaV : this.OuterBottomBoltSpaV;

        private double GetInnerBottomBoltSpaV() => this.PlateBehaviour == MEPConnectionDesignType.CSA ? this.BottomBoltSpaV : this.InnerBottomBoltSpaV;

        /// <summary>
        /// Sets the haunch-to-beam weld size through its property, so both BeamData structs receive
        /// it too.
        /// </summary>
        public BoltedEndPlateJoint() => this.HaunchToBeamWeldSize = 6.0 * GlobalUnitSystem.Length.mm;

        /// <summary>
        /// Half of the flange width left after the web and both root radii, minus the fixed weld
        /// size. Example: bfBot 300, tw 10 and r 15 give (300 − 40)/2 − 6 = 124 mm.
        /// </summary>
        public double GetColumnFlangeDoublerWidth() => (this.SupportSection.bfBot - (this.SupportSection.tw + 2.0 * this.SupportSection.r)) / 2.0 - this.GetColumnFlangeDoublerWeldSize();

        public double GetColumnFlangeDoublerWeldSize()
        {
            return 6.0 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Tapered beams give half the depth change, (initial − final)/2, and Haunched beams half
        /// the haunch initial depth. Prismatic beams give 0, even with a mini haunch, and other
        /// types throw.
        /// </summary>
        private double GetBeamDeltaDepth(BeamData beam)
        {
            switch (beam.Type)
            {
                case MemberSectionType.Prismatic:
                    return 0.0;
                case MemberSectionType.Tapered:
                    return (beam.InitialDepth - beam.FinalDepth) / 2.0;
                case MemberSectionType.Haunched:
                    return beam.HaunchInitialDepth / 2.0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Outline of a beam flange stiffener in the plate's side view, or null when there is none;
        /// callers test for null. P0 sits at the plate face on the flange (x = tp, y = delta), and
        /// P1 runs along the flange at the given angle. P2 steps sideThickness perpendicular to the
        /// flange. P3 and P4 sit at depth from delta, P4 back on the plate face. Mirror reverses
        /// the vertical direction for the bottom stiffener.
        /// </summary>
        public static xyz[] GetStiffenerPoints(
          bool hasStiffener,
          double depth,
          double delta,
          double angle,
          double tp,
          bool mirror)
        {
            if (!hasStiffener)
                return null!;
            var sideThickness = 25.0 * GlobalUnitSystem.Length.mm;
            var slopeRise = depth - sideThickness;
            // 1.73 is about 1/tan(30°), so the sloped edge runs at 30 degrees. For example, depth
            // 100 mm gives slopeRise = 75 and slopeRun ≈ 129.8 mm, so the stiffener runs about 154.8 mm
            // along the flange.
            var slopeRun = 1.73 * slopeRise;
            var sign = mirror ? -1.0 : 1.0;
            var cosAngle = MathEx.CosDeg(angle);
            var sinAngle = MathEx.SinDeg(angle);
            var flangeEdgeLength = slopeRun + sideThickness;
            var plateEdgeLength = depth;
            return new xyz[5]
            {
        new xyz(tp, delta, 0.0),
        new xyz((tp + cosAngle * flangeEdgeLength), (delta + sinAngle * flangeEdgeLength), 0.0),
        new xyz((tp + cosAngle * flangeEdgeLength - sign * sinAngle * sideThickness), (delta + sinAngle * flangeEdgeLength + sign * cosAngle * sideThickness), 0.0),
        new xyz((tp + sideThickness), (delta + sign * plateEdgeLength), 0.0),
        new xyz(tp, (delta + sign * plateEdgeLength), 0.0)
            };
        }

        /// <summary>
        /// The top stiffener starts at the top flange level (half the projected depth) and is as
        /// deep as the top plate extension.
        /// </summary>
        private xyz[] GetTopStiffenerPoints()
        {
            var projectedDepth = this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth;
            return BoltedEndPlateJoint.GetStiffenerPoints(this.HasTopBeamStiffener(), this.GetPlateLengthAboveBeamFlange(), projectedDepth / 2.0, this.SlopeAngle, this.PlateThickness, false);
        }

        /// <summary>
        /// Only the stiffened 4- and 8-bolt forms carry a beam flange stiffener; unknown forms
        /// throw.
        /// </summary>
        public static bool HasBeamStiffenerFromForm(ExtendedEndPlateForms form)
        {
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return false;
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened8Bolts:
                    return true;
                default:
                    throw new ArgumentException();
            }
        }

        public static bool HasBeamStiffenerFromConfig(BEPBoltConfiguration config)
        {
            switch (config)
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return false;
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Stiffened8Extended:
                    return true;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// NZS needs HasBeamStiffeners and a positive OuterTopBoltsNro; AS and CSA read their form
        /// or configuration. Other types return false here because they draw stiffeners through the
        /// default path.
        /// </summary>
        private bool HasTopBeamStiffener()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromForm(this.ExtendedEndPlateFormTop);
                case MEPConnectionDesignType.NZS:
                    return this.HasBeamStiffeners && this.OuterTopBoltsNro > 0;
                case MEPConnectionDesignType.CSA:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromConfig(this.GetTopBoltConfiguration());
                default:
                    return false;
            }
        }

        /// <summary>
        /// Bottom flange angle of the right beam's haunch, in degrees, from its initial and final
        /// depths, length, slope and flange thickness. GetBottomStiffenerPoints uses it as the
        /// stiffener angle.
        /// </summary>
        private double GetBottomFlangeHaunchAngle()
        {
            var run = this.HaunchLength * MathEx.CosDeg(this.SlopeAngle);
            var drop = this.HaunchInitialDepth + run * MathEx.SinDeg(this.SlopeAngle) - this.HaunchFinalDepth;
            var a = drop * drop + run * run;
            var b = -2.0 * this.HaunchSection.tf * drop;
            var c = this.HaunchSection.tf * this.HaunchSection.tf - run * run;
            // Positive root of the quadratic in the cosine of the haunch bottom-flange angle,
            // built from the horizontal haunch run and the vertical drop between its two
            // ends. The root is then passed to Math.Acos, so it has to land in [-1, 1]; a
            // negative discriminant gives NaN.
            var cosAngle = (-b + Math.Sqrt(b * b - 4.0 * a * c)) / (2.0 * a);
            var tfOverCos = this.HaunchSection.tf / cosAngle;
            var d = Math.Acos(cosAngle);
            // When the final depth is at least tf divided by the cosine root, the plain line angle
            // atan2(drop, run) replaces the acos result.
            if (this.HaunchFinalDepth >= tfOverCos)
                d = Math.Atan2(drop, run);
            return MathEx.RadToDeg(d);
        }

        /// <summary>
        /// For haunched beams the stiffener hangs from the haunch flange. The flange level drops by
        /// the taper's initial depth, and the stiffener depth loses the same amount, leaving only
        /// the plate extension below the haunch.
        /// </summary>
        private xyz[] GetBottomStiffenerPoints()
        {
            var flangeLevel = -this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth / 2.0;
            var slopeAngle = this.SlopeAngle;
            var beamFlangeLeV = this.GetPlateLengthBelowBeamFlange();
            if (this.BeamType == MemberSectionType.Haunched)
            {
                var rdrawingHaunchData = this.m_beamData.CreateHaunchDrawingData();
                flangeLevel -= rdrawingHaunchData.TaperInitialDepth;
                slopeAngle = this.GetBottomFlangeHaunchAngle();
                beamFlangeLeV -= rdrawingHaunchData.TaperInitialDepth;
            }
            return BoltedEndPlateJoint.GetStiffenerPoints(this.HasBottomBeamStiffener(), beamFlangeLeV, flangeLevel, slopeAngle, this.PlateThickness, true);
        }

        private bool HasBottomBeamStiffener()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromForm(this.ExtendedEndPlateFormBottom);
                case MEPConnectionDesignType.NZS:
                    return this.HasBeamStiffeners && this.OuterBottomBoltsNro > 0;
                case MEPConnectionDesignType.CSA:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromConfig(this.GetBottomBoltConfiguration());
                default:
                    return false;
            }
        }

        /// <summary>
        /// Draws each stiffener only when its point array exists. Welds run along the flange and
        /// plate edges (points 1-0-4, or 4-0-1 below) on both faces, reached by moving half a
        /// thickness and then a full thickness. For full-penetration welds one face is skipped and
        /// the other uses a negative size equal to the stiffener thickness. The bottom plate is
        /// drawn with negative thickness.
        /// </summary>
        private void DrawBeamFlangeStiffenersFromForm(Id3d d3d)
        {
            var topStiffenerPoints = this.GetTopStiffenerPoints();
            var weldSize = this.BeamStiffenerWeldType == WeldTypeDraw.FullPenetration ? this.ThicknessOfStiffener : this.BeamStiffenerWeldSize;
            var weldSign = this.BeamStiffenerWeldType != WeldTypeDraw.FullPenetration ? 1.0 : -1.0;
            if (topStiffenerPoints != null)
            {
                d3d.DrawPlate(this.ThicknessOfStiffener, topStiffenerPoints, PlateTypes.Standard);
                // Translations stay inside this matrix; the finally block restores it even if a
                // draw call throws.
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0.0, 0.0, -this.ThicknessOfStiffener / 2.0);
                    if (this.BeamStiffenerWeldType != WeldTypeDraw.FullPenetration)
                        d3d.DrawWelds(new xyz[3] { topStiffenerPoints[1], topStiffenerPoints[0], topStiffenerPoints[4] }, -weldSize, this.BeamStiffenerWeldType);
                    d3d.Translate(0.0, 0.0, this.ThicknessOfStiffener);
                    d3d.DrawWelds(new xyz[3] { topStiffenerPoints[1], topStiffenerPoints[0], topStiffenerPoints[4] }, weldSign * weldSize, weldSign * weldSize, this.BeamStiffenerWeldType);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            var bottomStiffenerPoints = this.GetBottomStiffenerPoints();
            if (bottomStiffenerPoints == null)
                return;
            d3d.DrawPlate(-this.ThicknessOfStiffener, bottomStiffenerPoints, PlateTypes.Standard);
            d3d.PushMatrix();
            try
            {
                d3d.Translate(0.0, 0.0, this.ThicknessOfStiffener / 2.0);
                d3d.DrawWelds(new xyz[3] { bottomStiffenerPoints[4], bottomStiffenerPoints[0], bottomStiffenerPoints[1] }, weldSign * weldSize, weldSign * weldSize, this.BeamStiffenerWeldType);
                d3d.Translate(0.0, 0.0, -this.ThicknessOfStiffener);
                // Returning here still runs the finally block, so the matrix is popped.
                if (this.BeamStiffenerWeldType == WeldTypeDraw.FullPenetration)
                    return;
                d3d.DrawWelds(new xyz[3] { bottomStiffenerPoints[4], bottomStiffenerPoints[0], bottomStiffenerPoints[1] }, -weldSize, this.BeamStiffenerWeldType);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Default-path stiffeners, drawn from the cropped triangle infos at the locations chosen
        /// by GetBeamFlangeStiffenersLocation.
        /// </summary>
        private void DrawBeamFlangeStiffeners(Id3d d3d) => new TBeamFlangeStiffenerDraw3D(d3d, this.CreateBeamTopStiffenerInfo(), this.CreateBeamBottomStiffenerInfo(), this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth, this.PlateThickness, this.GetBeamFlangeStiffenersLocation(), PlateTypes.Standard).Draw();

        /// <summary>
        /// HSS supports also get the connection plate and a back weld sized from the connected wall
        /// thickness and width.
        /// </summary>
        private void DrawConnector(Id3d d3d)
        {
            TMomentEndPlateConnectorDraw3D connectorDraw3D = new TMomentEndPlateConnectorDraw3D(d3d, this.CreateMomentEndPlateForBeamDrawingInfo());
            RSupportInfo rsupportInfo = this.CreateSupportInfo();
            if (rsupportInfo.SectionIsHSS)
            {
                connectorDraw3D.AssignConnectionPlate(CreatePlateForBeamDrawingInfo());
                connectorDraw3D.AssignHSSBackWeld(rsupportInfo.ConnectedThickness, rsupportInfo.ConnectedWidth);
            }
            connectorDraw3D.Draw();
        }

        private void Draw3DBeamStiffeners(Id3d d3d) => new TBeamWebStiffenersDraw3D(d3d, this.CreateTopBeamWebGussetGeometry(), this.CreateBottomBeamWebGussetGeometry(), this.IncludeInnerTopWebGussetPlate && this.IsTopPlateFlushed(), this.IncludeInnerBottomWebGussetPlate && this.IsBottomPlateFlushed()).Draw();

        private void Draw3DColumnStiffeners(Id3d d3d)
        {
            TColumnStiffenersDrawer3D columnStiffenersDrawer = new TColumnStiffenersDrawer3D(d3d, this.SupportSection, this.ColumnFlangePosition, this.CreateTransverseStiffenersGeometry(), this.CreateTransverseWeldInfo(), this.CreateDiagonalWeldInfo(), this.CreateDoublerWeldInfo(), this.CreateDoublerWebWeldInfo(), this.TransverseStiffenersLocation, this.WebPanelZoneStiffenersType);
            if (this.MorrisStiffenerApplies())
                columnStiffenersDrawer.AssignMorrisStiffenerGeometryData(this.CreateDiagonalMorrisGeometry(), this.CreateHorizontalMorrisGeometry(), this.CreateMorrisStiffenerInfo().WeldInfo);
            if (this.RibStiffenersExists())
                columnStiffenersDrawer.AssignRibStiffenerGeometryData(this.CreateRibStiffenersGeometry(), this.CreateRibStiffenerWeldInfo(), this.GetRibsLocations(), this.GetRibsArms());
            if (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                columnStiffenersDrawer.AssignDoublerGeometryData(this.CreateDoublerGeometry(), this.GetDoublerVerticalOffset());
            columnStiffenersDrawer.Draw();
        }

        /// <summary>
        /// Draws in order: plate and bolts, then beam flange stiffeners, then beam web gussets,
        /// column stiffeners on non-HSS supports, and column flange doublers. Flange stiffeners use
        /// the form path for AS, NZS and CSA, and the default path only when a location is set.
        /// </summary>
        private void Draw3DConnectorAndStiffeners(Id3d d3d)
        {
            this.DrawConnector(d3d);
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.NZS:
                case MEPConnectionDesignType.CSA:
                    this.DrawBeamFlangeStiffenersFromForm(d3d);
                    break;
                default:
                    if (this.ConsiderBeamFlangeStiffener())
                    {
                        this.DrawBeamFlangeStiffeners(d3d);
                        break;
                    }
                    break;
            }
            this.Draw3DBeamStiffeners(d3d);
            if (!this.CreateSupportInfo().SectionIsHSS)
                this.Draw3DColumnStiffeners(d3d);
            this.DrawColumnFlangeDoublers(d3d);
        }

        private void Draw3DMembers(Id3d d3d) => new TPrismaticSupportBeamJointDraw3D(d3d, this.CreateJointMembersDataToDraw()).Draw();

        /// <summary>
        /// A tapered opposite beam is drawn from its own tapered data. Otherwise DrawPrismaticBeam
        /// passes the left section and the angles from CreateOppositeBeamDrawingData.
        /// </summary>
        private void DrawTaperedBeam(Id3d d3d) => new TTaperedBeam3DDrawingShapeI(d3d, this.CreateOppositeBeamDrawingData(), this.m_oppositeBeamData.CreateBeamTaperedDrawingData()).Draw(0.0, true);

        private void DrawPrismaticBeam(Id3d d3d) => new TOppositeBeamDrawer3D(d3d, this.LeftBeamSection, this.LeftBeamSlopeAngle, this.LeftBeamSkewAngle, 0.0, this.LeftBeamSection.Depth, this.CreateOppositeBeamDrawingData().SlopeAngle, this.CreateOppositeBeamDrawingData().SkewAngle, this.SupportSection.Depth, this.CenteredBeamMembers, this.BeamFlangePosition).Draw();

        /// <summary>
        /// Draws the opposite haunch from the bottom of the opposite beam. Its taper uses the
        /// top-flange slope from the haunch drawing data.
        /// </summary>
        private void DrawHaunch(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, -this.m_oppositeBeamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth / 2.0);
            RDrawingHaunchData drawingHaunchData = this.CreateOppositeHaunchTaperedDrawingData();
            RHaunchInfo rhaunchInfo = this.m_oppositeBeamData.CreateHaunchInfo();
            RDrawingTaperedData taperedData = new RDrawingTaperedData(drawingHaunchData.TaperInitialDepth, drawingHaunchData.TaperFinalDepth, drawingHaunchData.TaperMemberLength, drawingHaunchData.TaperTopFlangeSlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            new THaunchDraw3D(d3d, taperedData, rhaunchInfo.SectionTf, rhaunchInfo.SectionBf, rhaunchInfo.SectionTw, 0.0, rhaunchInfo.MemberLength).Draw(true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Drawn inside one matrix push. A haunched opposite beam is moved back by the support
        /// depth and by GetVerticalOffset, then turned 180° about Y before its haunch is drawn.
        /// </summary>
        private void Draw3DOppositeBeam(Id3d d3d)
        {
            if (!this.IsOppositeBeamMemberApplies())
                return;
            d3d.PushMatrix();
            if (this.LeftBeamType == MemberSectionType.Tapered)
                this.DrawTaperedBeam(d3d);
            else
                this.DrawPrismaticBeam(d3d);
            if (this.m_oppositeBeamData.IsHaunched())
            {
                d3d.Translate(-this.SupportSection.d, this.GetVerticalOffset(), 0.0);
                d3d.RotateAboutY(180.0);
                this.DrawHaunch(d3d);
            }
            d3d.PopMatrix();
        }

        private void DrawMembersAndConnectors(Id3d d3d)
        {
            this.Draw3DMembers(d3d);
            this.Draw3DConnectorAndStiffeners(d3d);
            this.Draw3DOppositeBeam(d3d);
        }

        private void DrawConnectors(Id3d d3d) => this.Draw3DConnectorAndStiffeners(d3d);

        /// <summary>
        /// Members are drawn first because their view positions place every later DXF element; the
        /// bottom view is switched off.
        /// </summary>
        private void DrawDxfMembers(IDxf dxf, out RViewPositionsDXF viewPositionsDXF)
        {
            TSupportBeamMembersDataToDraw jointMembersDataToDraw = this.CreateJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF prismaticSupportBeamJointDxf = new PrismaticSupportBeamJointDXF(dxf, jointMembersDataToDraw, this.IsColumnEnd, this.OnDxfVariable);
            prismaticSupportBeamJointDxf.ShowBottomView = false;
            prismaticSupportBeamJointDxf.DrawDxf(0);
            viewPositionsDXF = prismaticSupportBeamJointDxf.ViewPositionsDXF;
        }

        /// <summary>
        /// AS and NZS share one set of DXF variable indices, CSA uses another, and all other types
        /// take the default set.
        /// </summary>
        private EndPlateDXFValiables GetDXFVariables()
        {
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.NZS:
                    return new EndPlateDXFValiables(87, 88, 89, 90, 89, 90, 91, 92, 94, 93, 94, 93, 41, 42, 43, 42, 0);
                case MEPConnectionDesignType.CSA:
                    return new EndPlateDXFValiables(87, 88, 89, 90, 89, 90, 91, 91, 94, 94, 94, 94, 41, 42, 43, 42, 0);
                default:
                    return EndPlateDXFValiables.Default;
            }
        }

        private bool UseSpaVOuterDimension() => this.PlateBehaviour == MEPConnectionDesignType.CSA;

        /// <summary>
        /// The first flag passed is true for BS and NZS, the second for web connections. HSS
        /// supports also get the connection plate. AS, NZS and CSA also get the stiffener outlines
        /// and column flange doublers.
        /// </summary>
        private void DrawMomentEndplateDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            TMomentEndPlateConnectorDXF connectorDxf = new TMomentEndPlateConnectorDXF(dxf, this.CreateMomentEndPlateForBeamDrawingInfo(), viewPositions, 0.0, 0.0, 0, new MEPConnectionDesignType[2] { MEPConnectionDesignType.BS, MEPConnectionDesignType.NZS }.Contains(this.PlateBehaviour), this.SupportPositionType == JointType.BeamToColumnWeb, this.GetDXFVariables(), this.UseSpaVOuterDimension()) {
                OnDxfVariable = this.OnDxfVariable
            };
            if (this.CreateSupportInfo().SectionIsHSS)
            {
                connectorDxf.AssignConnectionPlate(this.CreatePlateForBeamDrawingInfo(), this.ConnectionPlateThickness);
            }
            switch (this.PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.NZS:
                case MEPConnectionDesignType.CSA:
                    connectorDxf.AssignStiffenerPoints(new xyz[2][] { this.GetTopStiffenerPoints(), this.GetBottomStiffenerPoints() });
                    connectorDxf.AssignColumnFlangeDoubler(this.ColumnFlangeDoublerLocation, this.ColumnFlangeDoublerThickness, this.GetColumnFlangeDoublerWidth(), this.GetTopColumnFlangeDoublerLength(), this.GetBottomColumnFlangeDoublerLength(), this.GetColumnFlangeDoublerFullLength(), this.SupportSection.tfBot, this.SupportSection.bfBot, this.GetColumnFlangeDoublerWeldSize());
                    break;
            }
            connectorDxf.DrawDxf();
        }

        /// <summary>
        /// The stiffeners' plate offset is the end plate plus, on HSS supports, the connection
        /// plate, matching GetBeamSeparationDuePlates.
        /// </summary>
        private void DrawBeamFlangeStiffenersDXF(
          IDxf dxf,
          RViewPositionsDXF viewPositions,
          int index)
        {
            double plateThicknessDuePlates;
            if (this.CreateSupportInfo().SectionIsHSS)
            {
                plateThicknessDuePlates = this.PlateThickness + this.ConnectionPlateThickness;
            }
            else
            {
                plateThicknessDuePlates = this.PlateThickness;
            }
            new TBeamFlangeStiffenerDXF(dxf, this.CreateBeamTopStiffenerInfo(), this.CreateBeamBottomStiffenerInfo(), this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).ProjectedDepth, plateThicknessDuePlates, this.GetBeamFlangeStiffenersLocation(), viewPositions, OnDxfVariable, false).DrawDxf();
        }

        /// <summary>
        /// Passes the beam web thickness and twice GetDistanceToTopStiffener as the separation
        /// data, with the view positions from the member drawing.
        /// </summary>
        private void DrawTopWebGussetPlateDXF(
          IDxf dxf,
          RViewPositionsDXF viewPositions,
          int index)
        {
            TStiffenerContinuityPlatesConnectorDXF connectorDxf = new TStiffenerContinuityPlatesConnectorDXF(dxf, this.GetBeamWebGussetPlateLength(), this.GetBeamWebGussetPlateWidth(), this.InnerTopWebGussetPlateThickness, 0.0, 0.0, false, false, true);
            connectorDxf.AssingStiffenersSeparationData(this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).tw, 2.0 * this.GetDistanceToTopStiffener(), this.PlateThickness, TransverseStiffenerLocation.Top);
            connectorDxf.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            connectorDxf.DrawDxf();
        }

        private void DrawBottomWebGussetPlateDXF(
          IDxf dxf,
          RViewPositionsDXF viewPositions,
          int index)
        {
            TStiffenerContinuityPlatesConnectorDXF connectorDxf = new TStiffenerContinuityPlatesConnectorDXF(dxf, this.GetBeamWebGussetPlateLength(), this.GetBeamWebGussetPlateWidth(), this.InnerBottomWebGussetPlateThickness, 0.0, 0.0, false, false, true);
            connectorDxf.AssingStiffenersSeparationData(this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).tw, 2.0 * this.GetDistanceToBottomStiffener(), this.PlateThickness, TransverseStiffenerLocation.Bottom);
            connectorDxf.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            connectorDxf.DrawDxf();
        }

        /// <summary>
        /// Draws one rib at the given arm. The weld comes from the rib weld data, and the clip
        /// sizes from the web stiffener settings.
        /// </summary>
        private void DrawIndividualRibDXF(
          IDxf dxf,
          RViewPositionsDXF viewPositions,
          double arm,
          int index)
        {
            TRibTensionStiffenerConnectorDXF connectorDxf = new TRibTensionStiffenerConnectorDXF(dxf, this.RibStiffenersLength, this.RibStiffenersWidth, this.RibStiffenersTp, this.WebStiffenerCornerClipLength, this.WebStiffenerCornerClipWidth, this.IsRibStiffenersFullDepth)
            {
                OnDxfVariable = this.OnDxfVariable
            };
            connectorDxf.AssignWeldInformation(this.m_ribStiffenerWeldData.CreateWeldInfo());
            connectorDxf.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            connectorDxf.AssingRibsLocationData(this.CreateSupportInfo().SectionTw, arm, this.CreateSupportInfo().ConnectedThickness);
            connectorDxf.DrawDxf();
        }

        /// <summary>
        /// Each enabled location is drawn with its own arm, and disabled ones are skipped, so ribs
        /// keep their position index.
        /// </summary>
        private void DrawRibStiffenerDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            var ribsLocations = this.GetRibsLocations();
            for (var Rib = 0; Rib < totalRibsNumber; ++Rib)
            {
                if (ribsLocations[Rib])
                {
                    this.DrawIndividualRibDXF(dxf, viewPositions, this.GetRibArm(Rib), index);
                }
            }
        }

        /// <summary>
        /// The Morris leg level starts at the beam bottom (−d/2), raised by the Morris depth and by
        /// half the bottom flange and stiffener thicknesses.
        /// </summary>
        private void DrawMorrisStiffenerDXF(
          IDxf dxf,
          RViewPositionsDXF viewPositions,
          int index)
        {
            var sectionTw = this.CreateSupportInfo().SectionTw;
            var connectedThickness = this.CreateSupportInfo().ConnectedThickness;
            var beamBottomLevel = -this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).d / 2.0;
            var morrisDepth = this.GetMorrisDepth();
            var webStiffenerTp = this.WebStiffenerTp;
            new TMorrisStiffenerDXF(dxf, this.CreateMorrisStiffenerDrawingInfo(), sectionTw, connectedThickness, beamBottomLevel + morrisDepth + (this.m_beamData.CreateBeamInfo(this.m_beamFlangePosition).tfbot + webStiffenerTp) / 2.0, viewPositions, OnDxfVariable).DrawDxf();
        }

        /// <summary>
        /// Unlike the 3D path, no Morris or rib data are assigned here; RenderDxf draws those
        /// separately.
        /// </summary>
        private void DrawDXFColumnStiffeners(IDxf dxf, RViewPositionsDXF viewPositionsDXF)
        {
            TColumnStiffenersDrawerDXF columnStiffenersDrawerDxf = new TColumnStiffenersDrawerDXF(dxf, OnDxfVariable, SupportSection, ColumnFlangePosition, viewPositionsDXF, CreateTransverseStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), TransverseStiffenersLocation, WebPanelZoneStiffenersType);
            if (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                columnStiffenersDrawerDxf.AssignDoublerGeometryData(this.CreateDoublerGeometry(), this.GetDoublerVerticalOffset());
            columnStiffenersDrawerDxf.Draw(false);
        }

        /// <summary>
        /// Doublers are placed relative to the plate's vertical eccentricity. A top doubler is
        /// shifted up by the full length minus its own, so it ends where the full-height span ends.
        /// A bottom doubler starts at the translated origin, and BothBeamFlanges draws both.
        /// </summary>
        private void DrawColumnFlangeDoublers(Id3d d3d)
        {
            double fullLength = this.GetColumnFlangeDoublerFullLength();
            d3d.PushMatrix();
            try
            {
                d3d.Translate(0.0, this.CreatePlateForBeamDrawingInfo().VerticalEccentricity, 0.0);
                switch (this.ColumnFlangeDoublerLocation)
                {
                    case ColumnFlangeDoublerLocation.None:
                        break;
                    case ColumnFlangeDoublerLocation.BeamTopFlange:
                        var length = this.GetTopColumnFlangeDoublerLength();
                        this.DrawColumnFlangeDoubler(d3d, length, fullLength - length);
                        break;
                    case ColumnFlangeDoublerLocation.BeamBottomFlange:
                        this.DrawColumnFlangeDoubler(d3d, this.GetBottomColumnFlangeDoublerLength(), 0.0);
                        break;
                    case ColumnFlangeDoublerLocation.BothBeamFlanges:
                        var topLength = this.GetTopColumnFlangeDoublerLength();
                        this.DrawColumnFlangeDoubler(d3d, topLength, fullLength - topLength);
                        this.DrawColumnFlangeDoubler(d3d, this.GetBottomColumnFlangeDoublerLength(), 0.0);
                        break;
                    case ColumnFlangeDoublerLocation.FullHeight:
                        this.DrawColumnFlangeDoubler(d3d, fullLength, 0.0);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws a doubler pair, one plate on each side of the column web, each centred at length/2
        /// + deltaY and set half its thickness inside the flange. Each plate is fillet welded on
        /// all four edges. The second plate is reached by moving bfBot − width − 2 × weld across,
        /// which mirrors the first about z = 0.
        /// </summary>
        private void DrawColumnFlangeDoubler(Id3d d3d, double length, double deltaY)
        {
            double plateGussetWeldSize = this.GetColumnFlangeDoublerWeldSize();
            double plateWidth = this.GetColumnFlangeDoublerWidth();
            d3d.PushMatrix();
            try
            {
                d3d.Translate(-this.SupportSection.tfBot - this.ColumnFlangeDoublerThickness / 2.0, length / 2.0 + deltaY, this.SupportSection.bfBot / 2.0 - plateWidth / 2.0 - plateGussetWeldSize);
                d3d.DrawPlateCenter(this.ColumnFlangeDoublerThickness, length, plateWidth, PlateTypes.AuxiliarStiffener);
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(this.ColumnFlangeDoublerThickness / 2.0, 0.0, -plateWidth / 2.0);
                    d3d.RotateAboutY(-90.0);
                    d3d.DrawWelds(new xyz[4] { new xyz(0.0, -length / 2.0), new xyz(plateWidth, -length / 2.0), new xyz(plateWidth, length / 2.0), new xyz(0.0, length / 2.0) }, plateGussetWeldSize, WeldTypeDraw.Fillet);
                }
                finally
                {
                    d3d.PopMatrix();
                }
                d3d.Translate(0.0, 0.0, -this.SupportSection.bfBot + plateWidth + 2.0 * plateGussetWeldSize);
                d3d.DrawPlateCenter(this.ColumnFlangeDoublerThickness, length, plateWidth, PlateTypes.AuxiliarStiffener);
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(this.ColumnFlangeDoublerThickness / 2.0, 0.0, plateWidth / 2.0);
                    d3d.RotateAboutY(-90.0);
                    d3d.DrawWelds(new xyz[4] { new xyz(0.0, length / 2.0), new xyz(-plateWidth, length / 2.0), new xyz(-plateWidth, -length / 2.0), new xyz(0.0, -length / 2.0) }, plateGussetWeldSize, WeldTypeDraw.Fillet);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private double GetInPlaneLength()
        {
            var shape = this.SupportSection.Shape;
            return shape switch
            {
                SectionShapes.I => this.SupportPositionType switch
                {
                    JointType.BeamToGirder or
                    JointType.BeamToColumnWeb => this.SupportSection.tw,
                    JointType.BeamToColumnFlange => this.SupportSection.d,
                    JointType.ColumnSplice or
                    JointType.ColumnToBase => 0.0,
                    _ => throw new ArgumentException("Invalid joint type"),
                },
                SectionShapes.HSS_RECT => this.SupportPositionType switch
                {
                    JointType.BeamToGirder or
                    JointType.BeamToColumnWeb => this.SupportSection.b,
                    JointType.BeamToColumnFlange => this.SupportSection.a,
                    JointType.ColumnToBase => 0.0,
                    _ => throw new ArgumentException("Invalid joint type"),
                },
                SectionShapes.HSS_CIRC => this.SupportPositionType != JointType.ColumnToBase ? this.SupportSection.d : 0.0,
                _ => throw new ArgumentException("Invalid support section shape"),
            };
        }

        /// <summary>
        /// Half the in-plane length stretched along the sloped beam axis: a 300 mm flange
        /// connection at 10° gives 150 / cos 10° ≈ 152.3. The beam offset uses the same value.
        /// </summary>
        protected override double GetConnectorOffset() => this.GetInPlaneLength() / 2.0 / Math.Cos(this.SlopeAngle * Math.PI / 180.0);

        protected override double GetBeamOffset() => this.GetConnectorOffset();

        /// <summary>
        /// With drawMembers, the members are drawn first, then the connector and stiffeners, then
        /// the opposite beam; otherwise only the connector and stiffeners are drawn.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            if (drawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                DrawConnectors(d3d);
            }
        }

        /// <summary>
        /// HSS supports return before the rib, Morris and column stiffener outputs.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            this.DrawDxfMembers(dxf, out RViewPositionsDXF viewPositions);
            this.DrawMomentEndplateDXF(dxf, viewPositions, index);
            if (this.ConsiderBeamFlangeStiffener())
                this.DrawBeamFlangeStiffenersDXF(dxf, viewPositions, index);
            if (this.IncludeTopWebGussetPlate())
                this.DrawTopWebGussetPlateDXF(dxf, viewPositions, index);
            if (this.IncludeBottomWebGussetPlate())
                this.DrawBottomWebGussetPlateDXF(dxf, viewPositions, index);
            if (this.CreateSupportInfo().SectionIsHSS)
            {
                return;
            }
            if (this.RibStiffenersExists())
                this.DrawRibStiffenerDXF(dxf, viewPositions, index);
            if (this.MorrisStiffenerApplies())
                this.DrawMorrisStiffenerDXF(dxf, viewPositions, index);
            this.DrawDXFColumnStiffeners(dxf, viewPositions);
        }

        /// <summary>
        /// X runs from behind the support and any opposite beam to the end of the sloped beam plus
        /// its tilted half depth. Y covers the shifted support and the sloping beam. Z takes the
        /// widest of the support, plate and beam flanges. The method always returns true.
        /// </summary>
        public override bool Drawing3DLimits(
          out double Aminx,
          out double Aminy,
          out double Aminz,
          out double Amaxx,
          out double Amaxy,
          out double Amaxz)
        {
            RSupportBeamJointGeometry jointGeometry = this.CreateSupportBeamJointGeometry();
            Aminx = this.GetMinX();
            Amaxx = jointGeometry.BeamDrawingLength * MathEx.CosDeg(SlopeAngle) + this.m_beamData.Section.d / 2.0 * MathEx.SinDeg(this.SlopeAngle);
            Aminy = Math.Min(-jointGeometry.SupportDrawingLength / 2.0 - this.GetSupportVerticalEccentricityForDrawing(), -this.GetBeamMinY());
            Amaxy = Math.Max(jointGeometry.SupportDrawingLength / 2.0 - this.GetSupportVerticalEccentricityForDrawing(), this.GetBeamMaxY());
            Aminz = -MathEx.Max(new double[] { this.CreateSupportInfo().ConnectedWidth / 2.0, this.PlateWidth / 2.0, this.GetBeamMinZ() });
            Amaxz = MathEx.Max(new double[] { this.CreateSupportInfo().ConnectedWidth / 2.0, this.PlateWidth / 2.0, this.GetBeamMaxZ() });
            return true;
        }

        /// <summary>
        /// The base elements are added first, then this joint's bolts, welds, plate and stiffeners.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            this.AssignConnectionElements(ConnectionElementList);
        }

        /// <summary>
        /// A gusset is included only on a flushed side, with its option set and at least two inner
        /// rows. The bottom gusset also needs a beam without a haunch or mini haunch.
        /// </summary>
        public bool IncludeTopWebGussetPlate() => this.IsTopPlateFlushed() && this.IncludeInnerTopWebGussetPlate && this.InnerTopBoltNRow > 1;

        public bool IncludeBottomWebGussetPlate() => this.IsBottomPlateFlushed() && this.IncludeInnerBottomWebGussetPlate && !this.m_beamData.IsHaunched() && this.InnerBottomBoltNRow > 1;

        public SteelFrameConnectionElements.Plates.RWebGussetPlateData TopWebGussetPlate => new SteelFrameConnectionElements.Plates.RWebGussetPlateData
        {
            Thickness = this.InnerTopWebGussetPlateThickness,
            Position = this.InnerTopWebGussetPlatePosition,
            Distance = this.InnerTopWebGussetPlateDistance
        };

        public SteelFrameConnectionElements.Plates.RWebGussetPlateData BottomWebGussetPlate => new SteelFrameConnectionElements.Plates.RWebGussetPlateData
        {
            Thickness = this.InnerBottomWebGussetPlateThickness,
            Position = this.InnerBottomWebGussetPlatePosition,
            Distance = this.InnerBottomWebGussetPlateDistance
        };

        /// <summary>
        /// Per-beam section, slope, skew and haunch data, with the geometry derived from them. As a
        /// struct it must be changed through its field; SlopeAngle and SkewAngle also cache their
        /// cosines.
        /// </summary>
        protected struct BeamData
        {
            /// <summary>
            /// m_cosSlopeAngle is 0 in a fresh struct until SlopeAngle is assigned, and Arm and
            /// CreateBeamTaperedDrawingData divide by it.
            /// </summary>
            private double m_slopeAngle;
            private double m_cosSlopeAngle;
            private double m_skewAngle;
            private double m_cosSkewAngle;
            private SteelFrameConnectionElements.MemberSectionType m_type;

            private Section GetExistingHaunchSection() => this.m_type == MemberSectionType.Haunched ? this.HaunchSection : this.MiniHaunchSection;

            private SectionIInfo CreateBeamSectionInfo(
              Section section,
              BuiltUpIFlangePosition flangePosition)
            {
                return new SectionIInfo(section, flangePosition);
            }

            /// <summary>
            /// Prismatic and haunched beams are described as a taper of constant projected depth d
            /// / cos(slope); tapered beams use InitialDepth and FinalDepth. Both forms use Length,
            /// which CreateJointMembersDataToDraw sets.
            /// </summary>
            public RDrawingTaperedData CreateBeamTaperedDrawingData()
            {
                if (new ArrayList { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(this.m_type))
                    return new RDrawingTaperedData(this.Section.d / this.m_cosSlopeAngle, this.Section.d / this.m_cosSlopeAngle, this.Length, this.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
                return new RDrawingTaperedData(this.InitialDepth, this.FinalDepth, this.Length, this.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }

            /// <summary>
            /// A mini haunch counts only on a prismatic beam.
            /// </summary>
            public bool IsHaunched() => this.m_type == MemberSectionType.Haunched || this.m_type == MemberSectionType.Prismatic && this.IncludeMiniHaunch;

            public bool IsTapered() => this.m_type == MemberSectionType.Tapered;

            /// <summary>
            /// Tapered beams use TaperedSection with InitialDepth and the bottom-flange slope from
            /// the tapered drawing data. Other types use Section and pass their type.
            /// </summary>
            public RBeamIInfo CreateBeamInfo(BuiltUpIFlangePosition beamFlangePosition)
            {
                return this.IsTapered() ? new RBeamIInfo(this.CreateBeamSectionInfo(this.TaperedSection, beamFlangePosition), this.Material, this.SkewAngle, this.SlopeAngle, this.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange, this.InitialDepth) : new RBeamIInfo(this.CreateBeamSectionInfo(this.Section, beamFlangePosition), this.Material, this.m_type, this.SkewAngle, this.SlopeAngle);
            }

            /// <summary>
            /// Full haunches use the initial and final depths. Mini haunches taper from
            /// MiniHaunchInitialDepth to 0 over MiniHaunchLength.
            /// </summary>
            public RDrawingHaunchData CreateHaunchDrawingData()
            {
                RDrawingTaperedData taperedData;
                if (this.m_type == MemberSectionType.Haunched)
                    taperedData = new RDrawingTaperedData(this.HaunchInitialDepth, this.HaunchFinalDepth, this.HaunchLength, this.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
                else
                    taperedData = new RDrawingTaperedData(this.MiniHaunchInitialDepth, 0.0, this.MiniHaunchLength, this.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
                return new RDrawingHaunchData(this.GetExistingHaunchSection(), this.HaunchToBeamWeldSize, taperedData);
            }

            /// <summary>
            /// Repackages the haunch drawing data's section and taper values.
            /// </summary>
            public RHaunchInfo CreateHaunchInfo()
            {
                RDrawingHaunchData rdrawingHaunchData = this.CreateHaunchDrawingData();
                return new RHaunchInfo(rdrawingHaunchData.Sectiontf, rdrawingHaunchData.Sectiontw, rdrawingHaunchData.SectionBf, rdrawingHaunchData.TaperInitialDepth, rdrawingHaunchData.TaperMemberLength, rdrawingHaunchData.TaperBotFlangeSlopeAngle, true);
            }

            /// <summary>
            /// Tapered beams use the initial depth with TaperedSection, and I-shaped sections use
            /// the section at the flange position. Any other shape gets default dimensions.
            /// </summary>
            public RSectionIDimensions CreateSectionIDimensions(BuiltUpIFlangePosition flangePosition)
            {
                if (this.IsTapered())
                    return new RSectionIDimensions(this.InitialDepth, this.TaperedSection.tw, this.TaperedSection.k1, this.TaperedSection.bfTop, this.TaperedSection.tfTop, this.TaperedSection.kTop, this.TaperedSection.bfBot, this.TaperedSection.tfBot, this.TaperedSection.kBot);
                if (this.Section.Shape == SectionShapes.I)
                {
                    SectionIInfo beamSectionInfo = this.CreateBeamSectionInfo(this.Section, flangePosition);
                    return new RSectionIDimensions(beamSectionInfo.d, beamSectionInfo.tw, beamSectionInfo.k1, beamSectionInfo.bfTop, beamSectionInfo.tfTop, beamSectionInfo.kTop, beamSectionInfo.bfBot, beamSectionInfo.tfBot, beamSectionInfo.kBot);
                }
                return new RSectionIDimensions();
            }

            public SlantAnglesTransformer CreateTransformer() => new SlantAnglesTransformer(this.m_slopeAngle, this.m_skewAngle);

            public MemberSectionType Type
            {
                get => this.m_type;
                set => this.m_type = value;
            }

            public Section Section { get; set; }

            public Material Material { get; set; }

            public double SlopeAngle
            {
                get => this.m_slopeAngle;
                set
                {
                    this.m_slopeAngle = value;
                    this.m_cosSlopeAngle = MathEx.CosDeg(this.m_slopeAngle);
                }
            }

            public double SkewAngle
            {
                get => this.m_skewAngle;
                set
                {
                    this.m_skewAngle = value;
                    this.m_cosSkewAngle = MathEx.CosDeg(value);
                }
            }

            public bool IncludeMiniHaunch { get; set; }

            public Section MiniHaunchSection { get; set; }

            public double MiniHaunchInitialDepth { get; set; }

            public double MiniHaunchLength { get; set; }

            public Section HaunchSection { get; set; }

            public double HaunchInitialDepth { get; set; }

            public double HaunchFinalDepth { get; set; }

            public double HaunchLength { get; set; }

            public Section TaperedSection { get; set; }

            public double InitialDepth { get; set; }

            public double FinalDepth { get; set; }

            public double Length { get; set; }

            public double HaunchToBeamWeldSize { get; set; }

            /// <summary>
            /// Haunched beams report the full haunch. Other types report the mini haunch only when
            /// IncludeMiniHaunch is set, and 0 otherwise. HaunchLengthOnBeam follows the same rule.
            /// </summary>
            public double HaunchDepthOnBeam => this.m_type == MemberSectionType.Haunched ? this.HaunchInitialDepth : (this.IncludeMiniHaunch ? this.MiniHaunchInitialDepth : 0.0);

            public double HaunchLengthOnBeam => this.m_type == MemberSectionType.Haunched ? this.HaunchLength : (this.IncludeMiniHaunch ? this.MiniHaunchLength : 0.0);

            /// <summary>
            /// Lever arm between flange centrelines along the plate. Prismatic: (d − tftop/2 −
            /// tfbot/2) / cos slope; d 400 with 16 mm flanges gives 384 flat, ≈408.6 at 20°.
            /// Tapered: each half flange thickness is divided by its own slope cosine. Haunched:
            /// top flange centre to haunch flange centre; d 400, tf 16, a 300 haunch and a 12 mm
            /// haunch flange, flat, give 392 + 300 − 6 = 686. Other types return 0.
            /// </summary>
            public double Arm(BuiltUpIFlangePosition beamFlangePosition)
            {
                var beam = this.CreateBeamInfo(beamFlangePosition);
                switch (this.m_type)
                {
                    case MemberSectionType.Prismatic:
                        return (beam.d - beam.tftop / 2.0 - beam.tfbot / 2.0) / this.m_cosSlopeAngle;
                    case MemberSectionType.Tapered:
                        return beam.d - (beam.tftop / 2.0) / this.m_cosSlopeAngle - (beam.tfbot / 2.0) / MathEx.CosDeg(this.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange);
                    case MemberSectionType.Haunched:
                        RHaunchInfo rhaunchInfo = this.CreateHaunchInfo();
                        return (beam.d - beam.tftop / 2.0) / this.m_cosSlopeAngle + this.HaunchDepthOnBeam - rhaunchInfo.SectionTf / 2.0 / MathEx.CosDeg(rhaunchInfo.BottomFlangeAngle);
                    default:
                        return 0.0;
                }
            }

            public double CosSlopeAngle => this.m_cosSlopeAngle;

            public double CosSkewAngle => this.m_cosSkewAngle;

            public SectionIInfo CurrentSection(BuiltUpIFlangePosition beamFlangePosition) => !this.IsTapered() ? this.CreateBeamSectionInfo(this.Section, beamFlangePosition) : this.CreateBeamSectionInfo(this.TaperedSection, beamFlangePosition);

            public Section CurrentHaunchSection => this.m_type == MemberSectionType.Haunched ? this.HaunchSection : this.MiniHaunchSection;

            /// <summary>
            /// Prismatic beams return the slope angle, even with a mini haunch. Tapered beams
            /// return the tapered bottom flange angle, and haunched beams the haunch bottom flange
            /// angle. Other types throw.
            /// </summary>
            public double GetBottomFlangeSlopeAngle()
            {
                switch (this.m_type)
                {
                    case MemberSectionType.Prismatic:
                        return this.SlopeAngle;
                    case MemberSectionType.Tapered:
                        return this.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;
                    case MemberSectionType.Haunched:
                        return this.CreateHaunchInfo().BottomFlangeAngle;
                    default:
                        throw new ArgumentException();
                }
            }
        }
    }
}
