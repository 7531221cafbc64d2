/*
 * Holds the input data of a beam-to-support moment joint whose right beam connector is fixed as
 * directly welded, and derives from it the plates, welds, drawing data and limits the rest of the
 * framework consumes. The joint can also have an opposite (left) beam, column transverse
 * stiffeners, a web doubler or diagonal stiffeners, and extension plates when the beam meets a
 * column web. Almost nothing is cached: the public Info properties and the private Create helpers
 * build fresh objects from the current fields on every call, so a setter change shows up on the
 * next read. Render3D, RenderDxf and AssignConnectionElementList are the entry points, and each
 * feeds those helpers into drawer or collector classes. Support properties read m_support, and the
 * Setback setter reads SupportSection, so the support must be assigned before Setback and before
 * any geometry is requested.
 */
using System;
using System.Collections;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Joint;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
    public class DWJoint : SteelFrameJoint
    {
        //Beam Main Data
        private bool m_extentionPlateColumnWebWeld = true;

        //Beam Data
        private Section m_beamSection;
        private Material m_beamMaterial;
        private BuiltUpIFlangePosition m_beamFlangePosition;
        private double m_skewAngle;
        private double m_slopeAngle;
        private bool m_enableDogBone;
        private double m_rBSa;
        private double m_rBSb;
        private double m_rBSc;
        //beam connector
        private Bolt m_beamConnectorBolt;
        private ConnectionTypes m_beamConnectionType;
        private int m_beamConnectorNcol;
        private HoleTypes m_beamConnectorHoleType;
        private double m_beamConnectorSpaH;
        private double m_beamConnectorWeldSize;
        private int m_beamConnectorWeldD;
        private SlotDirection m_beamConnectorVertSlot;


        //support data
        private double m_setback;
        /// <summary>
        /// Kept in step with SlopeAngle and SkewAngle by their setters and by the constructor. It
        /// is passed to the right stiffener offset data and to the directly welded member drawing
        /// info.
        /// </summary>
        private SlantAnglesTransformer m_rightTransformer;
        /// <summary>
        /// Backing store for SupportPositionType, SupportSection and SupportMaterial. The getters,
        /// the setters and the checks all reach the support through this object.
        /// </summary>
        private RSupportMemberData m_support;
        private BuiltUpIFlangePosition m_supportFlangePosition;

        private bool m_isColumnEnd;
        private bool m_hasOppositeBeam;
        //OppositeBeam
        private Section m_leftBeamSection;
        private Material m_leftBeamMaterial;
        private MomentConnectorTypes m_leftBeamConnectorType;
        private double m_leftSkewAngle;
        private double m_leftSlopeAngle;
        private bool m_leftIsRBS;
        private double m_leftRBSa;
        private double m_leftRBSb;
        private double m_leftRBSc;
        private Bolt m_leftBeamConnectorBolt;
        private MomentConnectorTypes m_leftBeamMomentConnectorType;
        private ConnectionTypes m_leftBeamConnectionType;
        private int m_leftBeamConnectorNcol;
        private HoleTypes m_leftBeamConnectorHoleType;
        private double m_leftBeamConnectorSpaH;
        private double m_leftBeamConnectorWeldSize;
        private int m_leftBeamConnectorWeldD;
        private SlotDirection m_leftBeamConnectorVertSlot;
        private double m_leftConnectorThickness;
        private double m_leftBeamConnectorThickness;
        private int m_leftConnectorWeldD;
        //Opposite Support
        private double m_leftSetback;
        /// <summary>
        /// Begins as NO_SLANT_ANGLES and is rebuilt whenever a left slope or skew angle is set. It
        /// is read only when HasOppositeBeam is true, in CreateStiffenersGeometryLeftOffsetData.
        /// </summary>
        private SlantAnglesTransformer m_leftTransformer;

        //Beam Stiffeners Data
        private double m_extentionPlateThickness;
        private double m_length;
        private Material m_material;
        private Weld m_extentionWeld;
        private double m_extentionWeldSize;
        private Weld m_extentionWeldColumnWeb;
        private double m_extentionWeldColumnWebWeldSize;
        private Weld m_bottomExtentionWeld;
        private double m_bottomExtentionWeldSize;
        private Weld m_bottomExtentionWeldColumnWeb;
        private double m_bottomExtentionWeldColumnWebWeldSize;
        private WeldTypeDraw m_beamFlangeWeldType;
        private Weld m_beamFlangeWeld;
        private double m_beamFlangeWeldSize;
        private WeldTypeDraw m_beamWebWeldType;
        private Weld m_beamWebWeld;
        private double m_beamWebWeldSize;

        // Vertical Ext Plates
        private bool m_hasVerticalStiffener;
        private Weld m_stiffenerVerticalWeld;
        private double m_stiffenerVerticalWeldSize;

        //stiffeners data
        private TransverseStiffenerLocation m_transverseStiffenerLocation;
        private bool m_isStiffenerFullDepth;
        private bool m_isStiffenersSloped;
        private double m_stiffenersLength;
        private double m_stiffenersWidth;
        private double m_stiffenersCornerClipLength;
        private double m_stiffenersCornerClipWidth;
        private double m_stiffenersTp;
        private Material m_stiffenersMaterial;
        private WeldTypeDraw m_stiffenerWeldType;
        private Weld m_stiffenersWeld;
        private double m_stiffenersWeldSize;
        private bool m_isStiffenerCapPlate;

        // Doublers
        private WebStiffenerType m_webPanelZoneStiffenersType;
        private WebDoublerLocation m_doublerLocation;
        private bool m_doublersFlush;

        private double m_webStiffenerWidth;
        private double m_webStiffenerTp;
        private double m_webStiffenerCornerClipLength;
        private double m_webStiffenerCornerClipWidth;
        private Material m_webStiffenerMaterial;
        private WeldTypeDraw m_webStiffenerWeldType;
        private Weld m_webStiffenerWeld;
        private double m_webStiffenerWeldSize;
        private StiffenerLocation m_morrisStiffenerLocation;
        private double m_morrisStiffenerHorizontalLength;
        private double m_doublersExtensionLength;

        private Weld m_webStiffenerWebWeld;
        private double m_webStiffenerWebWeldSize;
        private bool m_webShearStiffenerWeldedFullLength;
        private double m_webStiffenerWeldLength;
        private WeldTypeDraw m_webStiffenerWebWeldType;

        //Others
        private double m_columnEndDistance;

        private bool m_considerDoublerTopBottomWelds;
        /// <summary>
        /// Read only by CheckMembersCompatibility and CheckConnectorFitInBeam. It is separate from
        /// the TCoped that CreateCopedData computes for drawing and for the cope properties.
        /// </summary>
        private RCopedData m_copeData;
        private bool m_considerStandardWeldAccessHoles;
        private bool m_considerWeldReduction;
        private bool m_consideraPartialWeldLength;
        private double m_horizontalEccentricity;
        private bool m_centeredBeamMembers;

        private bool m_existsDogBone;
        private int m_location;
        private bool m_extendFlanges;

        //methods
        #region properties

        #region Support Stiffeners
        public RBeamIInfo BeamMemberInfo
        {
            // Each of these Info properties calls its Create helper on every read, so a new object
            // is returned each time. A caller holding an earlier instance does not see later
            // setter changes.
            get { return CreateBeamMemberInfo(); }
        }

        public RSupportInfo SupportMemberInfo
        {
            get { return CreateSupportMemberInfo(); }
        }

        public RBeamToColumnConnectorInfo ConnectorInfo
        {
            get { return CreateConnectorInfo(); }
        }

        public RColumnPanelZoneInfo ColumnPanelZoneInfo
        {
            get { return CreateColumnPanelZoneInfo(); }
        }


        public RBeamIInfo OppositeBeamMemberInfo
        {
            get { return CreateOppositeBeamMemberInfo(); }
        }

        public RBeamToColumnConnectorInfo OppositeConnectorInfo
        {
            get { return CreateOppositeConnectorInfo(); }
        }

        public RStiffenerTransverseInfo TransverseStiffenerInfo
        {
            get { return CreateTransverseStiffenerInfo(); }
        }

        public RStiffenerDoublerInfo DoublerStiffenerInfo
        {
            get { return CreateDoublerStiffenerInfo(); }
        }

        public RDiagonalStiffenersInfo DiagonalStiffenerInfo
        {
            get { return CreateDiagonalStiffenerInfo(); }
        }
        #endregion

        #region Beam Data
        public Section BeamSection
        {
            get { return m_beamSection; }
            set { m_beamSection = value; }
        }

        public Material BeamMaterial
        {
            get { return m_beamMaterial; }
            set { m_beamMaterial = value; }
        }

        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get { return m_beamFlangePosition; }
            set { m_beamFlangePosition = value; }
        }

        public double SkewAngle
        {
            get { return m_skewAngle; }
            set
            {
                m_skewAngle = value;
                // The transformer is rebuilt from the stored slope and the new skew. SlopeAngle's
                // setter does the same with the stored skew, so the two angles can be set in
                // either order and the transformer ends up matching both.
                m_rightTransformer = new SlantAnglesTransformer(SlopeAngle, value);
            }
        }

        public double SlopeAngle
        {
            get { return m_slopeAngle; }
            set
            {
                m_slopeAngle = value;
                m_rightTransformer = new SlantAnglesTransformer(value, SkewAngle);
            }
        }
        public bool EnableDogBone
        {
            get { return m_enableDogBone; }
            set { m_enableDogBone = value; }
        }

        public bool HasDogBone
        {
            // Dog bone geometry counts only when EnableDogBone is set and both RBSb and RBSc are
            // above MathEx.ZERO; RBSa is not checked. For example, EnableDogBone true with RBSb =
            // 0 gives false, so CreateJointMembersDataToDraw skips AssignDogBone.
            // GetBeamDrawingLength still adds RBSa and RBSb either way.
            get { return EnableDogBone && (MathEx.IsGreaterThan(RBSb, MathEx.ZERO) &&
                                           MathEx.IsGreaterThan(RBSc, MathEx.ZERO));}
        }

        public double RBSa
        {
            get { return m_rBSa; }
            set { m_rBSa = value; }
        }


        public double RBSb
        {
            get { return m_rBSb; }
            set { m_rBSb = value; }
        }

        public double RBSc
        {
            get { return m_rBSc; }
            set { m_rBSc = value; }
        }

        public Bolt BeamConnectorBolt
        {
            get { return m_beamConnectorBolt; }
            set { m_beamConnectorBolt = value; }
        }

        public MomentConnectorTypes BeamConnectorType
        {
            // Fixed connector type for the right beam. RightArm passes it to GetArm, so the right
            // arm takes the directly welded branch.
            get { return MomentConnectorTypes.DirectlyWelded; }
        }

        public ConnectionTypes BeamConnectionType
        {
            get { return m_beamConnectionType; }
            set { m_beamConnectionType = value; }
        }

        public int BeamConnectorNcol
        {
            get { return m_beamConnectorNcol; }
            set { m_beamConnectorNcol = value; }
        }

        public HoleTypes BeamConnectorHoleType
        {
            get { return m_beamConnectorHoleType; }
            set { m_beamConnectorHoleType = value; }
        }

        public double BeamConnectorSpaH
        {
            get { return m_beamConnectorSpaH; }
            set { m_beamConnectorSpaH = value; }
        }

        public double BeamConnectorWeldSize
        {
            get { return m_beamConnectorWeldSize; }
            set { m_beamConnectorWeldSize = value; }
        }

        public SlotDirection BeamConnectorVertSlot
        {
            get { return m_beamConnectorVertSlot; }
            set { m_beamConnectorVertSlot = value; }
        }

        public int BeamConnectorWeldD
        {
            get { return m_beamConnectorWeldD; }
            set { m_beamConnectorWeldD = value; }
        }

        public double RightBeamConnectorThickness
        {
            // Constant zero. The only reader is RightArm through GetArm, and the directly welded
            // branch there does not use the thickness.
            get { return 0; }
        }
        #endregion

        #region Support

        public JointType SupportPositionType
        {
            // Delegates to the support data object, like the next two properties;
            // SupportFlangePosition is the only support property kept in a field of this class.
            get { return m_support.PositionType; }
            set { m_support.PositionType = value; }
        }

        public Section SupportSection
        {
            get { return m_support.Section; }
            set { m_support.Section = value; }
        }

        public Material SupportMaterial
        {
            get { return m_support.Material; }
            set { m_support.Material = value; }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get { return m_supportFlangePosition; }
            set { m_supportFlangePosition = value; }
        }
        #endregion

        #region Opposite Beam Data

        public Section LeftBeamSection
        {
            get { return m_leftBeamSection; }
            set { m_leftBeamSection = value; }
        }

        public Material LeftBeamMaterial
        {
            get { return m_leftBeamMaterial; }
            set { m_leftBeamMaterial = value; }
        }

        public MomentConnectorTypes LeftBeamConnectorType
        {
            get { return m_leftBeamConnectorType; }
            set
            {
                // Besides storing the type, the setter also derives the left connection type. End
                // plate and PR connectors become Bolted, and flange plate and directly welded
                // connectors become Welded. Any other value leaves m_leftBeamConnectionType
                // unchanged. Setting LeftBeamConnectionType afterwards overrides the derived
                // value. LeftBeamMomentConnectorType is a separate field and is not touched here.
                m_leftBeamConnectorType = value;
                switch (value)
                {
                    case MomentConnectorTypes.MomentEndPlate:
                    case MomentConnectorTypes.PrConnector:
                        m_leftBeamConnectionType = ConnectionTypes.Bolted;
                        break;
                    case MomentConnectorTypes.FlangePlate:
                    case MomentConnectorTypes.DirectlyWelded:
                        m_leftBeamConnectionType = ConnectionTypes.Welded;
                        break;
                }
            }
        }

        public double LeftBeamSkewAngle
        {
            get { return m_leftSkewAngle; }
            set
            {
                m_leftSkewAngle = value;
                // Same pairing as the right beam: each left angle setter rebuilds
                // m_leftTransformer from the new value and the other stored left angle.
                m_leftTransformer = new SlantAnglesTransformer(LeftBeamSlopeAngle, value);
            }
        }

        public double LeftBeamSlopeAngle
        {
            get { return m_leftSlopeAngle; }
            set
            {
                m_leftSlopeAngle = value;
                m_leftTransformer = new SlantAnglesTransformer(value, LeftBeamSkewAngle);
            }
        }

        public bool LeftIsRBS
        {
            get { return m_leftIsRBS; }
            set { m_leftIsRBS = value; }
        }

        public double LeftRBSa
        {
            get { return m_leftRBSa; }
            set { m_leftRBSa = value; }
        }


        public double LeftRBSb
        {
            get { return m_leftRBSb; }
            set { m_leftRBSb = value; }
        }

        public double LeftRBSc
        {
            get { return m_leftRBSc; }
            set { m_leftRBSc = value; }
        }

        public Bolt LeftBeamConnectorBolt
        {
            get { return m_leftBeamConnectorBolt; }
            set { m_leftBeamConnectorBolt = value; }
        }

        public MomentConnectorTypes LeftBeamMomentConnectorType
        {
            get { return m_leftBeamMomentConnectorType; }
            set { m_leftBeamMomentConnectorType = value; }
        }

        public ConnectionTypes LeftBeamConnectionType
        {
            get { return m_leftBeamConnectionType; }
            set { m_leftBeamConnectionType = value; }
        }

        public int LeftBeamConnectorNcol
        {
            get { return m_leftBeamConnectorNcol; }
            set { m_leftBeamConnectorNcol = value; }
        }

        public HoleTypes LeftBeamConnectorHoleType 
        {
            get { return m_leftBeamConnectorHoleType; }
            set { m_leftBeamConnectorHoleType = value; }
        }

        public double LeftBeamConnectorSpaH
        {
            get { return m_leftBeamConnectorSpaH; }
            set { m_leftBeamConnectorSpaH = value; }
        }

        public double LeftBeamConnectorWeldSize
        {
            get { return m_leftBeamConnectorWeldSize; }
            set { m_leftBeamConnectorWeldSize = value; }
        }

        public int LeftBeamConnectorWeldD
        {
            get { return m_leftBeamConnectorWeldD; }
            set { m_leftBeamConnectorWeldD = value; }
        }

        public SlotDirection LeftBeamConnectorVertSlot
        {
            get { return m_leftBeamConnectorVertSlot; }
            set { m_leftBeamConnectorVertSlot = value; }
        }

        public double LeftConnectorThickness
        {
            get { return m_leftConnectorThickness; }
            set { m_leftConnectorThickness = value; }
        }

        public double LeftBeamConnectorThickness
        {
            get { return m_leftBeamConnectorThickness; }
            set { m_leftBeamConnectorThickness = value; }
        }

        public int LeftConnectorWeldD
        {
            get { return m_leftConnectorWeldD; }
            set { m_leftConnectorWeldD = value; }
        }
        #endregion

        #region Beam Stiffeners Data

        public double ExtentionPlateThickness
        {
            get { return m_extentionPlateThickness; }
            set { m_extentionPlateThickness = value; }
        }

        public double ExtentionWidth
        {
            get { return SupportSection.Shape == SectionShapes.I ?
                         SupportSection.d - SupportSection.tfTop-SupportSection.tfBot : 0; }
        }

        public double ExtentionLength
        {
            get
            {
                // Non-I supports give 0. In the web-welded branch the length is half the wider
                // support flange plus Setback minus half the web. For example, bf = 300, Setback =
                // 10 and tw = 12 give 150 + 10 - 6 = 154. The other branch subtracts k1 instead of
                // tw/2.
                if (SupportSection.Shape != SectionShapes.I) return 0;
                if (IsExtentionPlateWeldedToColumnWeb)
                    return (0.5 * Math.Max(SupportSection.bfTop, SupportSection.bfBot) + Setback - SupportSection.tw / 2);
                else
                    return (0.5 * Math.Max(SupportSection.bfTop, SupportSection.bfBot) + Setback -
                            SupportSection.k1);
            }
        }

        public double ExtentionPlateCornerClip
        {
            get { return IsExtentionPlateWeldedToColumnWeb && (SupportSection.Shape == SectionShapes.I) ?
                    Math.Max(SupportSection.tw / 2, SupportSection.k1 - SupportSection.tw / 2) : 0; }
        }

        public double Length
        {
            get { return m_length; }
            set { m_length = value; }
        }
    
        public Material Material
        {
            get { return m_material; }
            set { m_material = value; }
        }

        public Weld ExtentionWeld
        {
            get { return m_extentionWeld; }
            set { m_extentionWeld = value; }
        }

        public int ExtentionWeldD
        {
            // No field stores the D value. The getter converts ExtentionWeldSize through WeldTools
            // and the setter converts back, so setting D overwrites the size. The three other ...D
            // properties below follow the same pattern with their own sizes.
            get { return WeldTools.WeldSizeToWeldD(ExtentionWeldSize); }
            set { ExtentionWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double ExtentionWeldSize
        {
            get { return m_extentionWeldSize; }
            set { m_extentionWeldSize = value; }
        }
        public Weld ExtentionWeldColumnWeb
        {
            get { return m_extentionWeldColumnWeb; }
            set { m_extentionWeldColumnWeb = value; }
        }

        public int ExtentionWeldColumnWebD
        {
            get { return WeldTools.WeldSizeToWeldD(ExtentionWeldColumnWebSize); }
            set { ExtentionWeldColumnWebSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double ExtentionWeldColumnWebSize
        {
            get { return m_extentionWeldColumnWebWeldSize; }
            set { m_extentionWeldColumnWebWeldSize = value; }
        }

        public Weld BottomExtentionWeld
        {
            get { return m_bottomExtentionWeld; }
            set { m_bottomExtentionWeld = value; }
        }

        public int BottomExtentionWeldD
        {
            get { return WeldTools.WeldSizeToWeldD(BottomExtentionWeldSize); }
            set { BottomExtentionWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double BottomExtentionWeldSize
        {
            get { return m_bottomExtentionWeldSize; }
            set { m_bottomExtentionWeldSize = value; }
        }

        public Weld BottomExtentionWeldColumnWeb
        {
            get { return m_bottomExtentionWeldColumnWeb; }
            set { m_bottomExtentionWeldColumnWeb = value; }
        }

        public int BottomExtentionWeldColumnWebD
        {
            get { return WeldTools.WeldSizeToWeldD(BottomExtentionWeldColumnWebSize); }
            set { BottomExtentionWeldColumnWebSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double BottomExtentionWeldColumnWebSize
        {
            get { return m_bottomExtentionWeldColumnWebWeldSize; }
            set { m_bottomExtentionWeldColumnWebWeldSize = value; }
        }


        public WeldTypeDraw BeamFlangeWeldType
        {
            get { return m_beamFlangeWeldType; }
            set { m_beamFlangeWeldType = value; }
        }

        public Weld BeamFlangeWeld
        {
            get { return m_beamFlangeWeld; }
            set { m_beamFlangeWeld = value; }
        }

        public double BeamFlangeWeldSize
        {
            get { return m_beamFlangeWeldSize; }
            set { m_beamFlangeWeldSize = value; }
        }
        
        public WeldTypeDraw BeamWebWeldType
        {
            get { return m_beamWebWeldType; }
            set { m_beamWebWeldType = value; }
        }

        public Weld BeamWebWeld
        {
            get { return m_beamWebWeld; }
            set { m_beamWebWeld = value; }
        }

        public double BeamWebWeldSize
        {
            get { return m_beamWebWeldSize; }
            set { m_beamWebWeldSize = value; }
        }
        #endregion

        #region Vertical Stiffeners Data

        public bool HasVerticalStiffener
        {
            get { return m_hasVerticalStiffener; }
            set { m_hasVerticalStiffener = value; }
        }

        public double VerticalExtPlateThickness
        {
            // Taken from the beam web thickness and not stored, so it changes with BeamSection;
            // VerticalStiffenerThickness below reads the same value.
            get { return BeamSection.tw; }
        }

        public Weld StiffenerVerticalWeld
        {
            get { return m_stiffenerVerticalWeld; }
            set { m_stiffenerVerticalWeld = value; }
        }

        public double StiffenerVerticalWeldSize
        {
            get { return m_stiffenerVerticalWeldSize; }
            set { m_stiffenerVerticalWeldSize = value; }
        }

        public double VerticalStiffenerThickness
        {
            get { return BeamSection.tw; }
        }
        #endregion

        #region Column Stiffeners data

        #region Transverse Stiffeners
        public TransverseStiffenerLocation TransverseStiffenersLocation
        {
            get { return m_transverseStiffenerLocation; }
            set { m_transverseStiffenerLocation = value; }
        }

        public double TransStiffenerLength
        {
            // Builds a whole transverse stiffener info only to read its plate length. That length
            // comes from StiffenersLength, so this reflects the full-depth switch.
            get { return CreateTransverseStiffenerInfo().BasicPlateInfo.Length; }
        }

        public bool IsStiffenersFullDepth
        {
            get { return m_isStiffenerFullDepth; }
            set { m_isStiffenerFullDepth = value; }
        }

        public bool IsStiffenersSloped
        {
            get { return m_isStiffenersSloped; }
            set { m_isStiffenersSloped = value; }
        }

        public double StiffenersLength
        {
            get
            {
                // When full depth is on, the stored length is ignored and the clear depth d -
                // tfTop - tfBot is returned, for example 400 - 20 - 20 = 360. The stored value is
                // kept, so turning full depth off brings it back.
                return IsStiffenersFullDepth ? SupportSection.d - SupportSection.tfTop - SupportSection.tfBot :
                                               m_stiffenersLength;
            }
            set { m_stiffenersLength = value; }
        }

        public double StiffenersWidth
        {
            get { return m_stiffenersWidth; }
            set { m_stiffenersWidth = value; }
        }

        public double StiffenersCornerClipLength
        {
            get { return m_stiffenersCornerClipLength; }
            set { m_stiffenersCornerClipLength = value; }
        }

        public double StiffenersCornerClipWidth
        {
            get { return m_stiffenersCornerClipWidth; }
            set { m_stiffenersCornerClipWidth = value; }
        }

        public double StiffenersTp
        {
            get { return m_stiffenersTp; }
            set { m_stiffenersTp = value; }
        }

        public Material StiffenersMaterial
        {
            get { return m_stiffenersMaterial; }
            set { m_stiffenersMaterial = value; }
        }

        public PlateComponentType StiffenersPlateType { get; set; }

        public WeldTypeDraw StiffenerWeldType
        {
            get { return m_stiffenerWeldType; }
            set { m_stiffenerWeldType = value; }
        }

        public Weld StiffenersWeld
        {
            get { return m_stiffenersWeld; }
            set { m_stiffenersWeld = value; }
        }

        public int StiffenersWeldD
        {
            get { return WeldTools.WeldSizeToWeldD(StiffenersWeldSize); }
            set { StiffenersWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double StiffenersWeldSize
        {
            get { return m_stiffenersWeldSize; }
            set { m_stiffenersWeldSize = value; }
        }

        public bool IsStiffenerCapPlate
        {
            get { return m_isStiffenerCapPlate; }
            set { m_isStiffenerCapPlate = value; }
        }
        #endregion

        #region Doubler Stiffeners
        public double PanelZoneStiffenerWidth
        {
            // Width comes from a fresh RStiffenersDoublerGeometry, which is given
            // GetDoublerLength, SupportSection.T, WebStiffenerTp, DoublerLocation, DoublersFlush
            // and the top/bottom weld flag.
            get { return CreateDoublerGeometry().Width; }
        }

        public double PanelZoneStiffenerLength
        {
            get { return DoublerLength; }
        }

        public WebStiffenerType WebPanelZoneStiffenersType
        {
            get { return m_webPanelZoneStiffenersType; }
            set { m_webPanelZoneStiffenersType = value; }
        }

        public WebDoublerLocation DoublerLocation
        {
            get { return m_doublerLocation; }
            set { m_doublerLocation = value; }
        }

        public bool UseDoublerPlateExtendedLength { get; set; }

        public bool DoublersFlush
        {
            get { return m_doublersFlush; }
            set { m_doublersFlush = value; }
        }

        public double WebStiffenerWidth
        {
            get { return m_webStiffenerWidth; }
            set { m_webStiffenerWidth = value; }
        }

        public double WebStiffenerTp
        {
            get { return m_webStiffenerTp; }
            set { m_webStiffenerTp = value; }
        }

        public double WebStiffenerCornerClipLength
        {
            get { return m_webStiffenerCornerClipLength; }
            set { m_webStiffenerCornerClipLength = value; }
        }

        public double WebStiffenerCornerClipWidth
        {
            get { return m_webStiffenerCornerClipWidth; }
            set { m_webStiffenerCornerClipWidth = value; }
        }

        public Material WebStiffenerMaterial
        {
            get { return m_webStiffenerMaterial; }
            set { m_webStiffenerMaterial = value; }
        }

        public PlateComponentType WebStiffenerPlateType { get; set; }

        public WeldTypeDraw WebStiffenerWeldType
        {
            get { return m_webStiffenerWeldType; }
            set { m_webStiffenerWeldType = value; }
        }

        public Weld WebStiffenerWeld
        {
            get { return m_webStiffenerWeld; }
            set { m_webStiffenerWeld = value; }
        }

        public int WebStiffenerWeldD
        {
            get { return WeldTools.WeldSizeToWeldD(WebStiffenerWeldSize); }
            set { WebStiffenerWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double WebStiffenerWeldSize
        {
            get { return m_webStiffenerWeldSize; }
            set { m_webStiffenerWeldSize = value; }
        }

        public StiffenerLocation MorrisStiffenerLocation
        {
            get { return m_morrisStiffenerLocation; }
            set { m_morrisStiffenerLocation = value; }
        }

        public double MorrisStiffenerHorizontalLength
        {
            get { return m_morrisStiffenerHorizontalLength; }
            set { m_morrisStiffenerHorizontalLength = value; }
        }

        public double DoublersExtensionLength
        {
            get { return m_doublersExtensionLength; }
            set { m_doublersExtensionLength = value; }
        }

        public int NumberOfDoublers
        {
            get
            {
                // Non-doubler panel zone types report 0. OneSide gives 1, BothSide gives 2, and
                // any other location gives 0. CreateDoublerStiffenerInfo passes this count on.
                if (WebPanelZoneStiffenersType != WebStiffenerType.Doubler)
                    return 0;
                switch (DoublerLocation)
                {
                    case WebDoublerLocation.OneSide:
                        return 1;
                    case WebDoublerLocation.BothSide:
                        return 2;
                    default:
                        return 0;
                }
            }
        }

        public double DiagonalStiffenerLength
        {
            get
            {
                // Diagonal length between the support flanges, less a fit length at each end. For
                // example, clear depth 360 and RightArm 480 give a diagonal of sqrt(360² + 480²) =
                // 600. With WebStiffenerTp = 12 the fit length is 6 × 480/360 = 8, so the length
                // is 600 - 16 = 584. Non-diagonal types give 0.
                return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal ?
                    (GetDiagonlaStiffenersDiagonalLineLength() - 2 * GetDiagonlaStiffenersFitLength()) : 0;
            }
        }

        public double DiagonalStiffenerSlopeAngle
        {
            get
            {
                // Angle in degrees of that same diagonal: atan(clear depth / RightArm) × 180/π.
                // For example, 360/480 = 0.75 gives about 36.87°. Only the Diagonal type gets a
                // nonzero value.
                return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal ?
                    Math.Atan((SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) / RightArm) * (180 / Math.PI) : 0;
            }
        }

        public double DoublerLength
        {
            get { return GetDoublerLength(); }
        }
        #endregion

        #endregion

        #region Others
        public double TopCopeDepth
        {
            // Cope values come from CreateCopedData, so they are filled only when standard weld
            // access holes are considered. The bottom properties return the top values because
            // CreateCopedData sets cb and dc2 equal to ct and dc1.
            get { return CreateCopedData().dc1;}
        }

        public double TopCopeLength
        {
            get { return CreateCopedData().ct; }
        }

        public double BottomCopeDepth
        {
            get { return TopCopeDepth; }
        }

        public double BottomCopeLength
        {
            get { return TopCopeLength; }
        }

        public bool IsColumnEnd
        {
            get { return m_isColumnEnd; }
            set { m_isColumnEnd = value; }
        }

        public bool HasOppositeBeam
        {
            get { return m_hasOppositeBeam; }
            set { m_hasOppositeBeam = value; }
        }

        public bool ConsiderStandardWeldAccessHoles
        {
            get { return m_considerStandardWeldAccessHoles; }
            set { m_considerStandardWeldAccessHoles = value; }
        }

        public bool ConsiderWeldReduction
        {
            get { return m_considerWeldReduction; }
            set { m_considerWeldReduction = value; }
        }

        public bool ConsiderPartialWeldLength
        {
            set { m_consideraPartialWeldLength = ConsiderStandardWeldAccessHoles; }
        }
        
        public bool ExtendFlanges
        {
            get { return m_extendFlanges; }
            set { m_extendFlanges = value; }
        }

        public bool IsExtentionPlateWeldedToColumnWeb
        {
            // Returns the field that starts true and has no setter in this class.
            get { return m_extentionPlateColumnWebWeld; }
        }

        public bool FlangeForcesCoincide
        {
            get
            {
                // The two arms match when they differ by no more than 0.1 mm in the global unit
                // system. Without an opposite beam LeftArm is 0, so this is true only when
                // RightArm is itself within that tolerance of zero.
                return MathEx.IsEqual(LeftArm,
                                      RightArm, 0.1 * GlobalUnitSystem.Length.mm);
            }
        }

        public bool CenteredBeamMembers
        {
            get { return m_centeredBeamMembers; }
            set { m_centeredBeamMembers = value; }
        }

        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
            set { m_horizontalEccentricity = value; }
        }

        public double DistanceBetweenFlanges
        {
            get
            {
                if (BeamSection == null)
                    return 0;
                if (BeamSection.Shape == SectionShapes.I)
                    return (BeamSection.d - BeamSection.tfTop / 2 - BeamSection.tfBot / 2) /
                            MathEx.CosDeg(SlopeAngle);
                else
                    throw new ArgumentException("Section shape not implemented");
            }
        }

        public double Setback
        {
            get { return m_setback; }
            set
            {
                // The setter reads SupportSection.Shape, so the support section must be assigned
                // first. For a rectangular HSS support any value is stored as 0. Changing the
                // support section later does not revisit the stored setback.
                if (SupportSection.Shape == SectionShapes.HSS_RECT)
                    m_setback = 0;
                else
                    m_setback = value;
            }
        }

        public double LeftBeamSetback
        {
            get { return m_leftSetback; }
            set { m_leftSetback = value; }
        }

        public bool ExistsDogBone
        {
            get { return m_existsDogBone; }
            set { m_existsDogBone = value; }
        }

        public double RightArm
        {
            // Uses the fixed directly welded type, the zero connector thickness and the right
            // slope, so only the right beam's d, tfTop, tfBot and SlopeAngle affect it.
            get { return GetArm(BeamConnectorType, BeamSection, RightBeamConnectorThickness, SlopeAngle); }
        }

        public double LeftArm
        {
            get
            {
                double leftArm = 0;
                // Gives 0 when there is no opposite beam or its section is null. Otherwise GetArm
                // runs with the left connector type, which adds LeftBeamConnectorThickness for
                // flange plate and PR connectors and throws for types GetArm does not handle.
                if (!HasOppositeBeam)
                    return leftArm;
                if (LeftBeamSection == null)
                    return leftArm;
                else
                {
                    leftArm = GetArm(LeftBeamConnectorType, LeftBeamSection, LeftBeamConnectorThickness,
                                     LeftBeamSlopeAngle);
                    return leftArm;
                }
            }
        }

        public bool ConsiderDoublerTopBottomWelds
        {
            get { return m_considerDoublerTopBottomWelds; }
            set { m_considerDoublerTopBottomWelds = value; }
        }
        
        public Weld WebStiffenerWebWeld
        {
            get { return m_webStiffenerWebWeld; }
            set { m_webStiffenerWebWeld= value; }
        }

        public double WebStiffenerWebWeldSize
        {
            get { return m_webStiffenerWebWeldSize; }
            set { m_webStiffenerWebWeldSize = value; }
        }

        public bool WebShearStiffenerWeldedFullLength
        {
            get { return m_webShearStiffenerWeldedFullLength; }
            set { m_webShearStiffenerWeldedFullLength = value; }
        }

        public double WebStiffenerWeldLength
        {
            get { return m_webStiffenerWeldLength; }
            set { m_webStiffenerWeldLength = value; }
        }

        public WeldTypeDraw WebStiffenerWebWeldType
        {
            get { return m_webStiffenerWebWeldType; }
            set { m_webStiffenerWebWeldType = value; }
        }

        public double ColumnEndDistance
        {
            get
            {
                return m_columnEndDistance;
            }
            set { m_columnEndDistance = value; }
        }
        #endregion

        #endregion

        #region constructors
        public DWJoint()
        {
            // A new joint is welded, and its right transformer is built from the default zero
            // angles. The left transformer starts as NO_SLANT_ANGLES and flanges are extended. The
            // support data is not created here.
            m_beamConnectionType = ConnectionTypes.Welded;
            m_rightTransformer = new SlantAnglesTransformer(SlopeAngle, SkewAngle);
            m_leftTransformer = SlantAnglesTransformer.NO_SLANT_ANGLES;
            m_extendFlanges = true;
        }
        #endregion


        #region 3D Methods

        private bool IsBeamInsideSupport()
        {
            return false;
        }

        private bool IsSlopeAngleAppliesStiffenersGeometry()
        {
            // Slope is passed into the stiffener geometry only when stiffeners are sloped and full
            // depth, and an opposite beam exists. If any of the three is false, the geometry is
            // built unsloped.
            return IsStiffenersSloped && IsStiffenersFullDepth && HasOppositeBeam;
        }

        private double GetSupportFlangeFreeLength()
        {
            // Non-I supports return MathEx.INFINITE. That value never becomes an offset, because
            // GetSupportExtraOffset treats non-I supports as beam-inside and returns 0 first.
            if (SupportSection.Shape != SectionShapes.I)
                return MathEx.INFINITE;

            // At a column web or a girder, the free length is half the wider flange minus half the
            // web: bf = 300 and tw = 12 give 144. At a column flange it is 0, and any other
            // position throws.
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    return Math.Max(SupportSection.bfTop / 2, SupportSection.bfBot / 2) - SupportSection.tw / 2;
                case JointType.BeamToColumnFlange:
                    return 0;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }

        private double GetSupportMemberDepth()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    return SupportSection.d;
                case SectionShapes.HSS_RECT:
                    // For a rectangular HSS the member depth is b, except at a column flange,
                    // where it is a. Other shapes throw.
                    return SupportPositionType != JointType.BeamToColumnFlange ? SupportSection.b : SupportSection.a;
                default:
                    throw new ArgumentException("Invalid support width for the current support section shape");
            }
        }

        private bool GetIsBeamEndInsideSupport()
        {
            // && binds tighter than ||, so this reads as non-I OR (web/girder position AND
            // inside). With IsBeamInsideSupport false, only non-I supports count as inside.
            return (SupportSection.Shape != SectionShapes.I) ||
                (new ArrayList { JointType.BeamToColumnWeb, JointType.BeamToGirder}).Contains(SupportPositionType) &&
                IsBeamInsideSupport();
        }

        private double GetSupportExtraOffset()
        {
            return GetIsBeamEndInsideSupport() ? 0 : GetSupportFlangeFreeLength();
        }

        /// <summary>
        /// GetArm divides by the cosine of the slope argument, so each beam's arm is scaled by
        /// that beam's own slope. For
        /// welded or end-plate connectors the arm is the flange-centre distance: d=500,
        /// tfTop=tfBot=20, slope 0 gives 500-10-10 = 480. For flange plates and PR connectors it is
        /// d plus the plate thickness: 500+15 = 515.
        /// </summary>
        private double GetArm(MomentConnectorTypes connectorType, Section section, double thickness, double slope)
        {
            switch (connectorType)
            {
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return (section.d - section.tfTop / 2 - section.tfBot / 2) / MathEx.CosDeg(slope);
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return (section.d + thickness) / MathEx.CosDeg(slope);
                default:
                    throw new ArgumentException("Invalid moment connector type");
            }
        }

        private double GetDoublerLength()
        {
            // Begins from the larger of the right and left arms.
            double wLength = Math.Max(RightArm, LeftArm);
            // Flush doublers lose StiffenersTp when transverse stiffeners exist. With fillet
            // stiffener welds they also lose 2 × StiffenersWeldSize and 2 × WebStiffenerWeldSize:
            // arm 480, tp 12, welds 8 and 6 give 480 - 12 - 16 - 12 = 440. Flush doublers without
            // transverse stiffeners keep the arm length.
            if (DoublersFlush)
            {
                if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                    wLength = wLength - StiffenersTp +
                              ((StiffenerWeldType == WeldTypeDraw.Fillet) ?
                               -2 * StiffenersWeldSize - 2 * WebStiffenerWeldSize :
                               0);
            }
            else
            {
                // Non-flush doublers grow either by twice DoublersExtensionLength, or by 2.5 kTop
                // + 2.5 kBot plus half of each beam flange. For example, arm 480, k = 30 and tf =
                // 20 give 480 + 75 + 75 + 10 + 10 = 650.
                if (UseDoublerPlateExtendedLength)
                    wLength = wLength + 2 * DoublersExtensionLength;
                else
                    wLength = wLength + 2.5 * SupportSection.kTop + 2.5 * SupportSection.kBot +
                              BeamSection.tfTop / 2 + BeamSection.tfBot / 2;
            }
            return wLength;
        }

        private double GetStiffenersGeometryLeftTopConnectorThickness()
        {
            // Without an opposite beam this is 0. End plate and directly welded left connectors
            // return the left beam's top flange thickness, and flange plate and PR connectors
            // return the negated connector thickness. Any other type falls out of the switch and
            // also returns 0. The bottom method below does the same with tfBot.
            if (!HasOppositeBeam)
                return 0;

            switch (LeftBeamConnectorType)
            {
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return LeftBeamSection.tfTop;
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return -LeftBeamConnectorThickness;
            }
            return 0;
        }

        private double GetStiffenersGeometryLeftBottomConnectorThickness()
        {
            if (!HasOppositeBeam)
                return 0;

            switch (LeftBeamConnectorType)
            {
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return LeftBeamSection.tfBot;
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return -LeftBeamConnectorThickness;
            }
            return 0;
        }

        private double GetDiagonlaStiffenersDiagonalLineLength()
        {
            // Hypotenuse of the support clear depth and RightArm, for example sqrt(360² + 480²) =
            // 600. DiagonalStiffenerLength starts from this value.
            return Math.Sqrt(Math.Pow((SupportSection.d -
                                       SupportSection.tfTop - SupportSection.tfBot), 2)
                + Math.Pow(RightArm, 2));
        }

        private double GetDiagonlaStiffenersFitLength()
        {
            // Half the web stiffener thickness scaled by RightArm over the clear depth, for
            // example 12/2 × 480/360 = 8. DiagonalStiffenerLength takes it off at each end.
            return (WebStiffenerTp / 2 * (RightArm / (SupportSection.d -
                                                      SupportSection.tfTop - SupportSection.tfBot)));
        }

        private double GetBeamEndHorizontalEccentricity()
        {
            // Away from a column web, the horizontal eccentricity is the stored value. At a web,
            // the beam end sits (extra offset + Setback) out, and the skew shifts it sideways by
            // that distance × tan(-skew). For example, (144 + 10) × tan(-10°) ≈ -27.2 is added.
            return SupportPositionType != JointType.BeamToColumnWeb ? HorizontalEccentricity :
                HorizontalEccentricity + (GetSupportExtraOffset() + Setback) * MathEx.TanDeg(-SkewAngle);
        }

        private double GetBeamEndVerticalEccentricity()
        {
            // Only at a column web does the slope raise the beam end: the sloped run (extra offset
            // + Setback)/cos(-skew) times tan(slope). For example, 154 / cos(10°) × tan(5°) ≈
            // 13.7. Other positions give 0.
            return SupportPositionType != JointType.BeamToColumnWeb ? 0 :
                (GetSupportExtraOffset() + Setback) / MathEx.CosDeg(-SkewAngle) *
                MathEx.TanDeg(SlopeAngle);
        }

        private double GetBeamEndLateralEccentricity()
        {
            // Lateral offset of the beam end is Setback, plus the support extra offset at a column
            // web, for example 144 + 10 = 154.
            return SupportPositionType != JointType.BeamToColumnWeb ? Setback : GetSupportExtraOffset() + Setback;
        }

        private double GetSupportVerticalEccentricity()
        {
            // Only at a column end is the support shifted. The shift is half the difference
            // between the sloped beam depth and the support drawing length, negated, less
            // ColumnEndDistance. Otherwise it is 0.
            return IsColumnEnd ? -(BeamSection.Depth / MathEx.CosDeg(SlopeAngle) -
                CreateSupportBeamJointGeometry().SupportDrawingLength) / 2 - ColumnEndDistance : 0;
        }

        private double CosSlope()
        {
            // Slopes within MathEx.ZERO of zero return exactly 1 here and exactly 0 in SinSlope,
            // so the tangent in GetBeamDrawingLength is exactly zero for flat beams.
            return Math.Abs(SlopeAngle) > MathEx.ZERO ? MathEx.CosDeg(SlopeAngle) : 1;
        }

        private double SinSlope()
        {
            return Math.Abs(SlopeAngle) > MathEx.ZERO ? MathEx.SinDeg(SlopeAngle) : 0;
        }

        /// <summary>
        /// Returns 0 for a null beam. Otherwise it takes the largest of three values. The first is
        /// the biggest of d, bfTop and bfBot. The second is the joint geometry beam drawing length
        /// less Setback. The third is RBSa + RBSb + 5 in, plus |tan slope| times half that biggest
        /// dimension. For example, in millimetres, with d = 500, drawing length 800, Setback 10,
        /// RBSa 100, RBSb 300 and slope 0, the values are 500, 790 and 527, so the result is 790.
        /// </summary>
        private double GetBeamDrawingLength()
        {
            double wLength = 0;
            if (BeamSection == null)
                return wLength;

            double wBeamDrLength = CreateSupportBeamJointGeometry().BeamDrawingLength;

            wLength = MathEx.Max(new double[] { BeamSection.d, BeamSection.bfTop, BeamSection.bfBot });
            wLength = Math.Max(wLength, (wBeamDrLength - Setback));
            wLength =
                Math.Max(wLength, (CreateDogBoneData().RBSa + CreateDogBoneData().RBSb + 5 * GlobalUnitSystem.Length.In) +
                    Math.Abs(SinSlope() / CosSlope()) * MathEx.Max(
                    new double[] { BeamSection.d, BeamSection.bfTop, BeamSection.bfBot }) / 2);
            return wLength;
        }

        private double GetSupportDrawingMinYOffset()
        {
            // At a column end, the support's minimum Y moves by half of (support drawing length -
            // beam depth); otherwise there is no shift.
            return IsColumnEnd ? (CreateSupportBeamJointGeometry().SupportDrawingLength -
                  BeamSection.Depth) / 2 : 0;
        }

        private double GetSupportDrawingInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        private double GetSupportDrawingOutOfPlaneDepth()
        {
            // Out-of-plane size of the drawn support depends on position: the section width at a
            // column flange, the joint geometry support drawing length at a girder, and the
            // section depth at a column web. Other positions throw.
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    return SupportSection.Width;
                case JointType.BeamToGirder:
                    return CreateSupportBeamJointGeometry().SupportDrawingLength;
                case JointType.BeamToColumnWeb:
                    return SupportSection.Depth;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }

        private TCoped CreateCopedData()
        {
            // The cope stays at TCoped defaults unless standard weld access holes are considered.
            // Then ct = max(1.5 tw, 1.5 in) and dc1 = min(2 in, max(1.5 tw, 1 in)) + tfTop. For
            // example, in millimetres with tw = 12 and tfTop = 20: ct = max(18, 38.1) = 38.1 and
            // dc1 = min(50.8, 25.4) + 20 = 45.4. The bottom values copy the top.
            TCoped wCoped = new TCoped();
            if (m_considerStandardWeldAccessHoles)
            {
                wCoped.ct = Math.Max(1.5 * BeamSection.tw, 1.5 * GlobalUnitSystem.Length.In);
                wCoped.dc1 = Math.Min(2 * GlobalUnitSystem.Length.In, Math.Max(1.5 * BeamSection.tw, 1 * GlobalUnitSystem.Length.In)) +
                    BeamSection.tfTop;
                wCoped.cb = wCoped.ct;
                wCoped.dc2 = wCoped.dc1;
            }
            return wCoped;
        }

        private TDogBone CreateDogBoneData()
        {
            // Copies the three stored values; RBSc is carried even though only HasDogBone reads it
            // elsewhere.
            return new TDogBone { RBSa = RBSa, RBSb = RBSb, RBSc = RBSc };
        }

        private RStiffenerOffsetData CreateStiffenersGeometryLeftOffsetData()
        {
            // With an opposite beam, the offset data carries the left transformer, the left depth
            // and the signed connector thicknesses from the two helpers above. Without one, it is
            // a neutral record of no slant and zeros.
            if (HasOppositeBeam)
                return new RStiffenerOffsetData(m_leftTransformer, LeftBeamSection.Depth,
                    GetStiffenersGeometryLeftTopConnectorThickness(),
                    GetStiffenersGeometryLeftBottomConnectorThickness());

            return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0, 0, 0);
        }

        private RStiffenerOffsetData CreateStiffenersGeometryRightOffSetData()
        {
            // The right side passes the beam's own flange thicknesses, which matches what the left
            // helpers return for a directly welded connector.
            return new RStiffenerOffsetData(m_rightTransformer, BeamSection.Depth, BeamSection.tfTop, BeamSection.tfBot);
        }

        RStiffenersContinuityPlatesGeometry CreateStiffenersGeometry()
        {
            // The left and right offset data are built first, then support and plate sizes are
            // passed, with the slope switch from IsSlopeAngleAppliesStiffenersGeometry; the two
            // trailing arguments are passed as 0.
            return new RStiffenersContinuityPlatesGeometry(CreateStiffenersGeometryLeftOffsetData(),
                                                           CreateStiffenersGeometryRightOffSetData(),
                                                           SupportSection,
                                                           StiffenersLength,
                                                           StiffenersWidth,
                                                           StiffenersTp,
                                                           StiffenersCornerClipLength,
                                                           StiffenersCornerClipWidth,
                                                           WebStiffenerWidth,
                                                           WebStiffenerTp,
                                                           WebStiffenerCornerClipLength,
                                                           WebStiffenerCornerClipWidth,
                                                           CenteredBeamMembers,
                                                           IsStiffenersFullDepth,
                                                           IsSlopeAngleAppliesStiffenersGeometry(),
                                                           SupportFlangePosition,
                                                           0, 0);
        }

        RStiffenersDoublerGeometry CreateDoublerGeometry()
        {
            // Plate length here is GetDoublerLength, so the flush, extension and
            // stiffener-thickness rules above reach the drawn doublers.
            return new RStiffenersDoublerGeometry(GetDoublerLength(), SupportSection.T, WebStiffenerTp,
                                                 DoublerLocation, DoublersFlush,
                                                 ConsiderDoublerTopBottomWelds);
        }

        RWeldInfo CreateTransverseWeldInfo()
        {
            return new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
        }

        /// <summary>
        /// Diagonal and doubler weld infos are built from the same web stiffener weld, type and
        /// size. Only the doubler web weld below uses the separate WebStiffenerWeb fields.
        /// </summary>
        RWeldInfo CreateDiagonalWeldInfo()
        {
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        RWeldInfo CreateDoublerWeldInfo()
        {
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        RWeldInfo CreateDoublerWebWeldInfo()
        {
            return new RWeldInfo(WebStiffenerWebWeld, WebStiffenerWebWeldType, WebStiffenerWebWeldSize);
        }

        SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }

        SectionIInfo CreateOppositeBeamSectionInfo()
        {
            return new SectionIInfo(LeftBeamSection, BeamFlangePosition);
        }

        RBeamIInfo CreateBeamMemberInfo()
        {
            return new RBeamIInfo(CreateBeamSectionInfo(), BeamMaterial, SkewAngle, SlopeAngle, MemberSectionType.Prismatic);
        }

        RSupportInfo CreateSupportMemberInfo()
        {
            return new RSupportInfo(SupportSection, SupportMaterial, SupportPositionType);
        }

        RBeamToColumnConnectorInfo CreateConnectorInfo()
        {
            // The connector type is passed as DirectlyWelded no matter what is stored. The beam
            // web thickness, depth and width describe the connection, along with the stored bolt,
            // hole and weld values.
            return new RBeamToColumnConnectorInfo(BeamConnectorBolt, MomentConnectorTypes.DirectlyWelded, BeamConnectionType,
                                                  BeamConnectorNcol, BeamConnectorHoleType,
                                                  BeamSection.tw, BeamSection.Depth, BeamSection.Width,
                                                  BeamConnectorSpaH, BeamConnectorWeldSize, BeamConnectorVertSlot);
        }

        RColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            // Both arms, the left slope, the opposite beam flag and FlangeForcesCoincide are
            // computed at call time and passed together.
            return new RColumnPanelZoneInfo(WebPanelZoneStiffenersType, DoublerLocation, TransverseStiffenersLocation,
                                            RightArm, LeftArm, LeftBeamSlopeAngle, HasOppositeBeam, FlangeForcesCoincide,
                                            CenteredBeamMembers);
        }

        RBeamIInfo CreateOppositeBeamMemberInfo()
        {
            return new RBeamIInfo(CreateOppositeBeamSectionInfo(), LeftBeamMaterial,
                                  LeftBeamSkewAngle, LeftBeamSlopeAngle, MemberSectionType.Prismatic);
        }

        RBeamToColumnConnectorInfo CreateOppositeConnectorInfo()
        {
            return new RBeamToColumnConnectorInfo(LeftBeamConnectorBolt, LeftBeamConnectorType,
                                                   LeftBeamConnectionType, LeftBeamConnectorNcol, LeftBeamConnectorHoleType,
                                                   LeftBeamSection.tw, LeftBeamSection.Depth, LeftBeamSection.Width,
                                                   LeftBeamConnectorSpaH, LeftBeamConnectorWeldSize,
                                                   LeftBeamConnectorVertSlot);
        }

        RStiffenerTransverseInfo CreateTransverseStiffenerInfo()
        {
            RRectangularFixedPlateInfo wBasicPlateInfo = new RRectangularFixedPlateInfo(StiffenersLength, StiffenersWidth,
                                                                                      StiffenersTp, StiffenersMaterial);
            RWeldInfo wWeldInfo = new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
            return new RStiffenerTransverseInfo(wBasicPlateInfo,
                                                wWeldInfo,
                                                StiffenersCornerClipLength,
                                                StiffenersCornerClipWidth,
                                                TransverseStiffenersLocation,
                                                IsStiffenersFullDepth);
        }

        RStiffenerDoublerInfo CreateDoublerStiffenerInfo()
        {
            // This plate info is sized from the support, not from DoublerLength. Its length is the
            // support Depth and its width is Depth - kTop - kBot. The Fy is read from
            // WebStiffenerMaterial, so that material must be set before this runs.
            RRectangularFixedPlateInfo wBasicPlateInfo = new RRectangularFixedPlateInfo(SupportSection.Depth,
                SupportSection.Depth - SupportSection.kTop - SupportSection.kBot,
                WebStiffenerTp, WebStiffenerMaterial);
            RWeldInfo wWeldInfo = new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
            return new RStiffenerDoublerInfo(wBasicPlateInfo, wWeldInfo, NumberOfDoublers,
                                             WebStiffenerMaterial.Fy,
                                             DoublersFlush);
        }

        RDiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            // The plate length is DiagonalStiffenerLength, which is 0 unless the panel zone type
            // is Diagonal.
            RRectangularFixedPlateInfo wBasicPlateInfo = new RRectangularFixedPlateInfo(DiagonalStiffenerLength,
                WebStiffenerWidth,
                WebStiffenerTp, WebStiffenerMaterial);
            RWeldInfo wWeldInfo = new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
            return new RDiagonalStiffenersInfo(wBasicPlateInfo,
                                               wWeldInfo,
                                               WebStiffenerCornerClipLength,
                                               WebStiffenerCornerClipWidth,
                                               DiagonalStiffenerSlopeAngle);
        }

        SectionIInfo CreateSection(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }

        RDrawingBeamData CreateBeamDrawingData()
        {
            // Eccentricity is assembled as horizontal, vertical and lateral from the beam-end
            // helpers. The last argument is the negation of ConsiderStandardWeldAccessHoles.
            REccentricity wEccentricity = new REccentricity(GetBeamEndHorizontalEccentricity(),
                GetBeamEndVerticalEccentricity(), GetBeamEndLateralEccentricity());

            return new RDrawingBeamData(CreateBeamSectionInfo(), wEccentricity,
                                        GetBeamDrawingLength(),
                                        0.0, SlopeAngle, SkewAngle, ExtendFlanges,
                                        0, PlateDirection.NotConsidered, BeamFlangePosition, !ConsiderStandardWeldAccessHoles);
        }

        RSupportBeamJointGeometry CreateSupportBeamJointGeometry()
        {
            // Three new member infos are created per call. The flange width comes from bftop when
            // BeamFlangePosition is TopFlange and bfbot otherwise, and the connected depth comes
            // from the support info.
            return new RSupportBeamJointGeometry(CreateBeamMemberInfo().d,
                BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ?
                                                   CreateBeamMemberInfo().bftop : CreateBeamMemberInfo().bfbot,
                                                   SlopeAngle,
                                                   CreateSupportMemberInfo().ConnectedDepth,
                                                   false);
        }

        RDrawingSupportData CreateSupportDrawingData()
        {
            // The support moves only vertically, by the column end shift.
            REccentricity wEccentricity = new REccentricity(0, GetSupportVerticalEccentricity(), 0);
            

            return new RDrawingSupportData(SupportSection, wEccentricity,
                                           CreateSupportBeamJointGeometry().SupportDrawingLength,
                                           0.0, 0, PlateDirection.NotConsidered, SupportFlangePosition);
        }

        TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw()
        {
            // The cope from CreateCopedData is attached every time, even when it holds only
            // defaults. The dog bone is attached only when HasDogBone is true.
            TSupportBeamMembersDataToDraw wMembersToDraw = new TSupportBeamMembersDataToDraw(CreateBeamDrawingData(),
                                                                          CreateSupportDrawingData(), SupportPositionType);
            wMembersToDraw.AssignCoped(CreateCopedData());
            if (HasDogBone)
                wMembersToDraw.AssignDogBone(CreateDogBoneData());
            return wMembersToDraw;
        }

        DirectlyWeldedMembersDrawingInfo CreateDirectlyWeldedMembersDrawingInfo()
        {
            // The opposite side is passed as Unconnected. The same beam-end eccentricities, right
            // transformer, cope and extra offset used for the members are given to the connector
            // drawing.
            return new DirectlyWeldedMembersDrawingInfo(BeamConnectionType,
                                                        ConnectionTypes.Unconnected, SupportSection, 
                                                        BeamSection, SlopeAngle, SkewAngle, 
                                                        GetBeamEndHorizontalEccentricity(), GetBeamEndVerticalEccentricity(),
                                                        GetBeamEndLateralEccentricity(), Setback, SupportPositionType,
                                                        m_rightTransformer, CreateCopedData(), HasVerticalStiffener, 
                                                        GetSupportExtraOffset());
        }

        DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo CreateDirectlyWeldedExtentionPlateDrawingInfo()
        {
            // A rectangular HSS support gets a default extension plate info. Other shapes get
            // ExtentionPlateThickness, the computed length, width and corner clip, and the beam
            // web thickness for the vertical stiffener.
            return SupportSection.Shape == SectionShapes.HSS_RECT ? new DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo():
                        new DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo(ExtentionPlateThickness, ExtentionLength,
                                                                     ExtentionWidth, ExtentionPlateCornerClip,
                                                                     VerticalStiffenerThickness);
        }

        DirectlyWeldedDrawingInfo CreateDirectlyWeldedDrawingInfo()
        {

            // The top and bottom flange weld slots both receive the single BeamFlange type, weld
            // and size. The extension welds are passed as D, weld and size triples, and the
            // vertical stiffener weld size is passed last.
            return new DirectlyWeldedDrawingInfo(BeamFlangeWeldType, BeamFlangeWeld, BeamFlangeWeldSize,
                                                 BeamFlangeWeldType, BeamFlangeWeld, BeamFlangeWeldSize,
                                                 BeamWebWeldType, BeamWebWeld, BeamWebWeldSize,
                                                 ExtentionWeldD, ExtentionWeld, ExtentionWeldSize,
                                                 BottomExtentionWeldD, BottomExtentionWeld, BottomExtentionWeldSize,
                                                 ExtentionWeldColumnWebD, ExtentionWeldColumnWeb, ExtentionWeldColumnWebSize,
                                                 BottomExtentionWeldColumnWebD, BottomExtentionWeldColumnWeb,
                                                 BottomExtentionWeldColumnWebSize,
                                                 StiffenerVerticalWeldSize);
        }
        void Draw3DOppositeBeam(Id3d d3d)
        {
            // The opposite beam drawer needs the right beam depth and angles as well as the left
            // ones, plus the support member depth, so the left beam can be placed against the same
            // support.
            TOppositeBeamDrawer3D wOppositeBeamDrawer = new TOppositeBeamDrawer3D(d3d,
                                                LeftBeamSection,
                                                LeftBeamSlopeAngle, LeftBeamSkewAngle,
                                                LeftBeamSetback,
                                                BeamSection.d, SlopeAngle, SkewAngle,
                                                GetSupportMemberDepth(),
                                                CenteredBeamMembers,
                                                BeamFlangePosition);
            wOppositeBeamDrawer.Draw();
        }

        void Draw3DColumnStiffeners(Id3d d3d)
        {
            // The drawer is built before the check, so all its weld and geometry helpers run even
            // when nothing is drawn. Rectangular HSS supports and non-flange positions return here
            // without drawing.
            TColumnStiffenersDrawer3D wStiffenersDrawer = new TColumnStiffenersDrawer3D(d3d, SupportSection, SupportFlangePosition,
                                                                CreateStiffenersGeometry(),
                                                                CreateTransverseWeldInfo(),
                                                                CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(),
                                                                CreateDoublerWebWeldInfo(),
                                                                TransverseStiffenersLocation,
                                                                WebPanelZoneStiffenersType);
            if ((SupportSection.Shape == SectionShapes.HSS_RECT)
                || (SupportPositionType != JointType.BeamToColumnFlange))
                return;
            // Doubler geometry is attached only for the Doubler type; other panel zone types draw
            // with what the constructor received.
            if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                wStiffenersDrawer.AssignDoublerGeometryData(CreateDoublerGeometry(), 0);
            wStiffenersDrawer.Draw();
        }

        void Draw3DMembers(Id3d d3d)
        {
            TPrismaticSupportBeamJointDraw3D wSuppordBeamDraw = new TPrismaticSupportBeamJointDraw3D(d3d,
                                                            CreateJointMembersDataToDraw());
            wSuppordBeamDraw.Draw();

        }

        void Draw3DConnectors(Id3d d3d)
        {
            DirectlyWeldedConnectorDraw3D wDirectlyWeldedConnectorDraw = new DirectlyWeldedConnectorDraw3D(
                CreateDirectlyWeldedMembersDrawingInfo(),
                CreateDirectlyWeldedExtentionPlateDrawingInfo(),
                CreateDirectlyWeldedDrawingInfo());
            wDirectlyWeldedConnectorDraw.DrawSupportPointView(d3d);
        }

        void Draw3DMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
            if ((SupportPositionType == JointType.BeamToColumnFlange) &&
                (SupportSection.Shape == SectionShapes.I))
                Draw3DColumnStiffeners(d3d);
            if (HasOppositeBeam)
                Draw3DOppositeBeam(d3d);

        }

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // Without members, only the directly welded connector is drawn.
            if (DrawMembers)
                Draw3DMembersAndConnectors(d3d);
            else
                Draw3DConnectors(d3d);
        }
        #endregion


        #region Dxf
        void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            TSupportBeamMembersDataToDraw wMembersToDraw = CreateJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF wDxfJoint = new PrismaticSupportBeamJointDXF(Dxf,
                                                        wMembersToDraw, IsColumnEnd,
                                                        OnDxfVariable);
            // Any nonzero slope or skew hides the front view, and the bottom view is never shown.
            if ((Math.Abs(SlopeAngle) > MathEx.ZERO) || (Math.Abs(SkewAngle) > MathEx.ZERO))
                wDxfJoint.ShowFrontView = false;
            else
                wDxfJoint.ShowFrontView = true;
            wDxfJoint.ShowBottomView = false;
            wDxfJoint.DrawDxf(0);
            // These view positions are the only source of layout for the connector and stiffener
            // DXF drawers, so DrawDxfMembers has to run before them.
            ViewPositionsDXF = wDxfJoint.ViewPositionsDXF;
        }

        void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // The connector DXF receives the same three directly welded infos as the 3D path, in a
            // different argument order, together with the Location index and the joint's DXF
            // variable callback.
            DirectlyWeldedConnectorDXF wConnectorDXF = new DirectlyWeldedConnectorDXF(Dxf, viewPositions,
                CreateDirectlyWeldedMembersDrawingInfo(),
                CreateDirectlyWeldedDrawingInfo(),
                CreateDirectlyWeldedExtentionPlateDrawingInfo(),
                Location)
            {
                OnDxfVariable = OnDxfVariable
            };
            wConnectorDXF.DrawDxf();
        }

        void DrawDxfColumnStiffeners(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Unlike the 3D path, no doubler web weld info is passed, and no support position
            // check is made here; RenderDxf skips only rectangular HSS supports.
            TColumnStiffenersDrawerDXF wStiffenersDrawer = new TColumnStiffenersDrawerDXF(Dxf, OnDxfVariable, 
                                                SupportSection, SupportFlangePosition, viewPositions,
                                                CreateStiffenersGeometry(),
                                                CreateTransverseWeldInfo(),
                                                CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(),
                                                TransverseStiffenersLocation,
                                                WebPanelZoneStiffenersType);
            if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                wStiffenersDrawer.AssignDoublerGeometryData(CreateDoublerGeometry(), 0);
            wStiffenersDrawer.Draw(false);
        }


        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF wViewPositions;
            // The out parameter carries the member view positions into the next two calls.
            DrawDxfMembers(Dxf, out wViewPositions);
            DrawDxfConnector(Dxf, wViewPositions);
            if (SupportSection.Shape != SectionShapes.HSS_RECT)
                DrawDxfColumnStiffeners(Dxf, wViewPositions);
        }


        private RGeometricLimits CreateGeometricLimits()
        {
            // The limits come from GetLimits, which sets all six values to zero.
            double wMinX, wMinY, wMinZ, wMaxX, wMaxY, wMaxZ;
            GetLimits(out wMinX, out wMinY, out wMinZ,
                      out wMaxX, out wMaxY, out wMaxZ);
            return new RGeometricLimits(wMinX, wMinY, wMinZ, wMaxX, wMaxY, wMaxZ);
        }
        #endregion

        #region 3D Limits Methods

        double GetInPlaneLength()
        {
            double wLength;
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToColumnWeb:
                        case JointType.BeamToGirder:
                            wLength = SupportSection.tw;
                            break;
                        case JointType.BeamToColumnFlange:
                            wLength = SupportSection.d;
                            break;
                        case JointType.ColumnSplice:
                        case JointType.ColumnToBase:
                            wLength = 0;
                            break;
                        default:
                            throw new ArgumentException("Invalid joint type");

                    }
                    break;
                case SectionShapes.HSS_RECT:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            wLength = SupportSection.b;
                            break;
                        case JointType.BeamToColumnFlange:
                            wLength = SupportSection.a;
                            break;
                        case JointType.ColumnToBase:
                            wLength = 0;
                            break;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                    break;
                case SectionShapes.HSS_CIRC:
                    wLength = SupportPositionType == JointType.ColumnToBase ? 0 : SupportSection.d;
                    break;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
            return wLength;
        }
        #endregion

        #region Connection elements
        void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // The four additions run in this order, so list entries appear as sections, top
            // extension plate, bottom extension plate, then flange and web welds.
            AddSectionsElement(ConnectionElementList);
            AddTopExtentionPlatesElement(ConnectionElementList);
            AddBottomExtentionPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
        }

        void AddTopExtentionPlatesElement(TConnectionElementList ConnectionElementList)
        {
            if ((SupportPositionType == JointType.BeamToColumnWeb) &&
            (SupportSection.Shape == SectionShapes.I))
                ConnectionElementList.AddPlate(Material.Name, Description, CreateDirectlyWeldedExtentionPlateDrawingInfo().Length,
                                               CreateDirectlyWeldedExtentionPlateDrawingInfo().Width,
                                               CreateDirectlyWeldedExtentionPlateDrawingInfo().Thickness,
                                               LocationDescriptors.Description(3), ElementLocations.SupportSide);

        }

        void AddBottomExtentionPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // Same test and sizes as the top plate, recorded with descriptor 4.
            if ((SupportPositionType == JointType.BeamToColumnWeb) &&
            (SupportSection.Shape == SectionShapes.I))
                ConnectionElementList.AddPlate(Material.Name, Description, CreateDirectlyWeldedExtentionPlateDrawingInfo().Length,
                                               CreateDirectlyWeldedExtentionPlateDrawingInfo().Width,
                                               CreateDirectlyWeldedExtentionPlateDrawingInfo().Thickness,
                                               LocationDescriptors.Description(4), ElementLocations.SupportSide);
        }

        /// <summary>
        /// The inner check repeats the outer condition. The bottom flange weld length uses bfTop
        /// plus bfBot minus 2k1. Web weld length is twice the access-hole depth, and it is sized
        /// with the web weld size.
        /// </summary>
        void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // For example, bfTop = 200 and k1 = 30 make the top flange weld length 200 + (200 -
            // 60) = 340.
            if (BeamFlangeWeldType == WeldTypeDraw.Fillet)
            {
                ConnectionElementList.AddWeldGroup(BeamFlangeWeld.Name, WeldTypeDrawExtension.ToWeldType(WeldTypeDraw.Fillet),
                                                    BeamFlangeWeld.Fexx,
                                                    BeamSection.bfTop + (BeamSection.bfTop - BeamSection.k1 * 2),
                                                     BeamFlangeWeldSize,
                                                     LocationDescriptors.Description(2),
                                                     ElementLocations.BeamSideTop);
                if (BeamFlangeWeldType == WeldTypeDraw.Fillet)
                {
                    ConnectionElementList.AddWeldGroup(BeamFlangeWeld.Name, WeldTypeDrawExtension.ToWeldType(WeldTypeDraw.Fillet),
                                                       BeamFlangeWeld.Fexx,
                                                       BeamSection.bfTop + (BeamSection.bfBot - BeamSection.k1 * 2),
                                                       BeamFlangeWeldSize,
                                                       LocationDescriptors.Description(2),
                                                       ElementLocations.BeamSideBottom);

                }
            }
            // For example, in millimetres with tw = 12 and tfTop = 20, the depth is min(50.8,
            // max(18, 25.4)) + 20 = 45.4, so the web weld length is 90.8.
            if (BeamWebWeldType == WeldTypeDraw.Fillet)
                ConnectionElementList.AddWeldGroup(BeamWebWeld.Name, WeldTypeDrawExtension.ToWeldType(WeldTypeDraw.Fillet),
                                                   BeamWebWeld.Fexx,
                                                   (Math.Min(2 * GlobalUnitSystem.Length.In, Math.Max(1.5 * BeamSection.tw,
                                                   GlobalUnitSystem.Length.In)) + BeamSection.tfTop) * 2,
                                                   BeamWebWeldSize,
                                                   LocationDescriptors.Description(2),
                                                   ElementLocations.BeamSide);
        }
        #endregion

        #region Connector Dimensions

        protected override double GetConnectorOffset() => GetInPlaneLength() / 2 / Math.Cos(SlopeAngle * Math.PI / 180);

        protected override double GetBeamOffset()
        {
            // At a column web the beam offset is ExtentionLength plus Setback. Other positions use
            // GetConnectorOffset plus Setback.
            return SupportPositionType == JointType.BeamToColumnWeb ? ExtentionLength + Setback :
                                                                      GetConnectorOffset() + Setback;
        }
        #endregion



        public void GetLimits(out double MinX, out double MinY, out double MinZ,
                              out double MaxX, out double MaxY, out double MaxZ)
        {
            // All six limits are zero. Merging them in Drawing3DLimits therefore only widens the
            // box to include the origin.
            MinX = 0;
            MinY = 0;
            MinZ = 0;
            MaxX = 0;
            MaxY = 0;
            MaxZ = 0;
        }

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // With an opposite beam, the left edge goes one beam drawing length past half the
            // support in-plane length and half the support depth. Without one, it stops at those
            // two halves.
            Aminx = HasOppositeBeam
                ? -CreateSupportBeamJointGeometry().BeamDrawingLength - GetSupportDrawingInPlaneLength() / 2 - SupportSection.Depth / 2
                : -GetSupportDrawingInPlaneLength() / 2 - SupportSection.Depth / 2;
            // The support's vertical extent is centred on its drawing length and then shifted down
            // by the column end offsets.
            Aminy = -CreateSupportBeamJointGeometry().SupportDrawingLength / 2 - GetSupportDrawingMinYOffset() - GetSupportVerticalEccentricity();
            // Z limits cover the wider of the support out-of-plane depth and the beam width moved
            // by HorizontalEccentricity, for example max(150, 100 + 20) = 150 on the positive
            // side.
            Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2, -BeamSection.Width / 2 + HorizontalEccentricity);

            Amaxx = CreateSupportBeamJointGeometry().BeamDrawingLength + Setback;
            Amaxy = CreateSupportBeamJointGeometry().SupportDrawingLength / 2 - GetSupportVerticalEccentricity();
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2, BeamSection.Width / 2 + HorizontalEccentricity);

            double wminx, wminy, wminz, wmaxx, wmaxy, wmaxz;
            GetLimits(out wminx, out wminy, out wminz,
                      out wmaxx, out wmaxy, out wmaxz);

            // Each bound is merged with the GetLimits values, which are zeros, so every minimum
            // ends up at or below 0 and every maximum at or above 0.
            Aminx = Math.Min(Aminx, wminx);
            Aminy = Math.Min(Aminy, wminy);
            Aminz = Math.Min(Aminz, wminz);
            Amaxx = Math.Max(Amaxx, wmaxx);
            Amaxy = Math.Max(Amaxy, wmaxy);
            Amaxz = Math.Max(Amaxz, wmaxz);

            // Reports success unconditionally once the bounds are set.
            return true;
        }

        public bool CheckMembersCompatibility()
        {
            RCope wCopeData;
            // A cope is passed only if the top pair or the bottom pair has both length and depth
            // above MathEx.ZERO. A length with zero depth counts as no cope. The check is also
            // given false, 0 and the raw stored setback.
            if ((MathEx.IsGreaterThan(m_copeData.TopCopeLength, MathEx.ZERO) &&
                MathEx.IsGreaterThan(m_copeData.TopCopeDepth, MathEx.ZERO)) ||
                (MathEx.IsGreaterThan(m_copeData.BottomCopeLength, MathEx.ZERO) &&
                MathEx.IsGreaterThan(m_copeData.BottomCopeDepth, MathEx.ZERO)))
                wCopeData = new RCope(m_copeData.TopCopeDepth, m_copeData.TopCopeLength,
                                      m_copeData.BottomCopeDepth, m_copeData.BottomCopeLength);
            else
                wCopeData = RCope.NO_COPE;
            return WarningsChecks.MembersCompatibility(SupportSection, BeamSection, m_support.PositionType, false,
                                                            0, m_setback, wCopeData);
        }

        public bool CheckConnectorFitInBeam()
        {
            // Non-I beams stop here with an exception before any limits are computed.
            if (BeamSection.Shape != SectionShapes.I)
                throw new InvalidOperationException("Joint supports only I shaped beams");
            RGeometricLimits wGeoLimits = CreateGeometricLimits();
            return WarningsChecks.ConnectorFitInBeam(wGeoLimits, BeamSection.T, BeamSection.Depth,
                                                    m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
        }

        public string Description
        {
            get
            {
                // Describes the extension plate from its computed width and length and the stored
                // thickness. Non-I supports give zero width and length.
                return PlateTools.BuildPlateDescription(ExtentionWidth, ExtentionLength, ExtentionPlateThickness);
            }
        }

        public string TransStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(CreateTransverseStiffenerInfo().BasicPlateInfo.Length,
                                                        CreateTransverseStiffenerInfo().BasicPlateInfo.Width,
                                                        CreateTransverseStiffenerInfo().BasicPlateInfo.Thickness);
            }
        }

        public string PanelZoneStiffenerDescription
        {
            get
            {
                // Uses the doubler length from GetDoublerLength, not the support-depth length in
                // DoublerStiffenerInfo, with the doubler geometry width.
                return PlateTools.BuildPlateDescription(DoublerLength, PanelZoneStiffenerWidth, WebStiffenerTp);
            }
        }

        public string PanelZoneBSDiagonalStiffenerDescription
        {
            get
            {
                // The length is read from a fresh diagonal info, while width and thickness come
                // straight from the web stiffener properties.
                return PlateTools.BuildPlateDescription(CreateDiagonalStiffenerInfo().Length,
                    WebStiffenerWidth, WebStiffenerTp);
            }
        }

        public string PanelZoneDiagonalStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(CreateDiagonalStiffenerInfo().Length,
                    CreateDiagonalStiffenerInfo().Width, CreateDiagonalStiffenerInfo().Thickness);
            }
        }

        public int Location 
        { 
            get { return m_location; }
            set { m_location = value; }
        }

        public override string DesignTag
        {
            // The joint reports an empty design tag.
            get { return String.Empty; }
        }

        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
            if (SupportSection.Shape != SectionShapes.I)
                return;
            StiffenersPartsCollector wStiffenersPart = new StiffenersPartsCollector(StiffenersMaterial, StiffenersWeld, WeldTypeDraw.Fillet, StiffenersWeldSize, StiffenersLength,
                                                         StiffenersWidth, StiffenersTp, TransverseStiffenersLocation,
                                                         WebStiffenerMaterial, WebStiffenerWeld, WebStiffenerWeldType,
			                                             WebStiffenerWeldSize, PanelZoneStiffenerLength,
                                                         SupportSection.T, WebStiffenerTp, WebPanelZoneStiffenersType,
                                                         DoublerLocation, DiagonalStiffenerLength, WebStiffenerWidth,
			                                             0, 0, LocationDescriptors.Description(0), ElementLocations.SupportSide);
            // The collector adds the stiffener and panel zone parts to the same list after the
            // joint's own elements.
            wStiffenersPart.PanelStiffenersPartsCollector(connectionElementList);
        }
    }
}
