/*
 * Models a partially restrained beam-to-column joint whose connector is either an angle or a tee,
 * chosen by the connector's PRConnectorType. It holds one TPRConnectorDXF built in the constructor
 * from the base class's beam and support plates, and most public properties read and write that
 * connector directly. The private builders gather read-only info records for the beam, support,
 * panel zone, stiffeners and opposite (left-arm) beam from m_connector and from
 * GetStiffenerConnector(). These records are rebuilt on every read of the matching public
 * property. UpdateData runs the base update first and then shifts the support vertically and
 * lengthens its drawing by an amount derived from the connector's section.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Loads;
namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Beam to column joint using TE connectors
    /// </summary>
    [Serializable]
    [ConnectionJointUserInterface(typeof(PRConnectorJointUIDxf))]
    [RegisterJointType(JointNumbers.PRConnectorJoint)]
    public class PRConnectorJoint : StiffenerSupportBeamJointDxf
    {
        #region Private functions

        /// <summary>
        /// Gets the thickness of the panel zone connector, either the web or the flange thickness depending on the type of connector
        /// </summary>
        private double GetPRConnectorThicknessAtBeamFlange()
        {
            // IsAngle returns m_connector.PRConnectorType, so angle connectors use the plate
            // thickness tp of PRConnectorSupport and every other type (tee) uses the web thickness
            // tw of its section.
            if (IsAngle.IsAngleConnector())
            {
                return m_connector.PRConnectorSupport.tp;
            }
            else
            {
                return m_connector.PRConnectorSupport.Section.tw;
            }
          
        }

        /// <summary>
        /// returns the beam section info
        /// </summary>
        private SectionIInfo CreateBeamSectionInfo()
        {
            // BuiltUpIFlangePosition.None marks the beam section as a plain rolled I-shape rather
            // than a built-up one.
            return new SectionIInfo(m_connector.BeamPlate.Section, BuiltUpIFlangePosition.None);
        }
        
        /// <summary>
        /// returns the Left beam (beam at left column arm) section info
        /// </summary>
        private SectionIInfo CreateLeftBeamSectionInfo()
        {
            return new SectionIInfo(GetStiffenerConnector().LeftBeamSection, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Get the beam information
        /// </summary>
        private RBeamIInfo GetBeamMemberInfo()
        {
            // Skew and slope come from m_connector, which SetSkewAngle and SetSlopeAngle keep in
            // step with the base joint.
            return new RBeamIInfo(CreateBeamSectionInfo(), m_connector.BeamPlate.Material,
                    m_connector.SkewAngle, m_connector.SlopeAngle, MemberSectionType.Prismatic);
        }

        /// <summary>
        ///  Get the Support information
        /// </summary>
        private RSupportInfo GetSupportMemberInfo()
        {
            return new RSupportInfo(m_connector.SupportPlate.Section, m_connector.SupportPlate.Material, m_connector.SupportPositionType);
        }

        /// <summary>
        /// Get the column panel zone information
        /// </summary>
        private RColumnPanelZoneInfo GetColumnPanelZoneInfo()
        {
           // HasOppositeBeam comes from the joint itself; every other argument comes from the
           // stiffener connector, so this record reflects the state left by UpdateStiffener and
           // the base update.
           return new RColumnPanelZoneInfo(GetStiffenerConnector().WebPanelZoneStiffenersType,
                    GetStiffenerConnector().DoublerLocation, GetStiffenerConnector().TransverseStiffenersLocation,
                    GetStiffenerConnector().RightArm, GetStiffenerConnector().LeftArm, GetStiffenerConnector().LeftBeamSlopeAngle,
                    HasOppositeBeam, GetStiffenerConnector().FlangeForcesCoincide(), GetStiffenerConnector().CenteredMembers);
        }

        /// <summary>
        /// Get the beam on the left arm information
        /// </summary>
        private RBeamIInfo GetOppositeBeamMemberInfo()
        {
             // Describes the beam on the left arm entirely from the stiffener connector's LeftBeam
             // values and treats it as prismatic, like the right beam.
             return new RBeamIInfo(CreateLeftBeamSectionInfo(), GetStiffenerConnector().LeftBeamMaterial,
                    GetStiffenerConnector().LeftBeamSkewAngle, GetStiffenerConnector().LeftBeamSlopeAngle, MemberSectionType.Prismatic);
        }

        /// <summary>
        ///  Get the Connector Information on the left arm information
        /// </summary>
        private RBeamToColumnConnectorInfo GetOppositeConnectorInfo()
        {
            // The left-beam connector's bolt, hole, size and weld data are read from the stiffener
            // connector, not from m_connector, which only describes the right-side PR connector.
            return new RBeamToColumnConnectorInfo(GetStiffenerConnector().LeftBeamConnector.Bolt, GetStiffenerConnector().LeftBeamConnectorType, GetStiffenerConnector().LeftBeamConnector.PlateType,
                    GetStiffenerConnector().LeftBeamConnector.ncol, GetStiffenerConnector().LeftBeamConnector.HoleType, GetStiffenerConnector().LeftBeamConnectorThickness,
                    GetStiffenerConnector().LeftBeamConnector.Length, GetStiffenerConnector().LeftBeamConnector.Width, GetStiffenerConnector().LeftBeamConnector.SpaH,
                    GetStiffenerConnector().LeftBeamConnectorWeldSize, GetStiffenerConnector().LeftBeamConnector.VertSlot);
        }

        /// <summary>
        /// Get the column panel zone transverse stiffener information
        /// </summary>
        private RStiffenerTransverseInfo GetTransverseStiffenerInfo()
        {
            // Plate length, width, thickness and material are all taken as stored on the stiffener
            // connector, with no values derived here.
            RRectangularFixedPlateInfo basicPlateInformation = new RRectangularFixedPlateInfo(GetStiffenerConnector().TransverseStiffenersLength, GetStiffenerConnector().TransverseStiffenersWidth,
                    GetStiffenerConnector().TransverseStiffenersTp, GetStiffenerConnector().TransverseStiffenersMaterial);

            RWeldInfo weldToProfileInfo = new RWeldInfo(GetStiffenerConnector().TransverseStiffenersWeld,
                     GetStiffenerConnector().StiffenerWeldType, GetStiffenerConnector().TransverseStiffenersWeldSize);

            return new RStiffenerTransverseInfo(basicPlateInformation, weldToProfileInfo, GetStiffenerConnector().TransverseStiffenersCornerClipLength,
                     GetStiffenerConnector().TransverseStiffenersCornerClipWidth, GetStiffenerConnector().TransverseStiffenersLocation, GetStiffenerConnector().IsTransverseStiffenersFullDepth);
        }

        /// <summary>
        /// Get the column panel zone doubler/stiffener information
        /// </summary>
        private RStiffenerDoublerInfo GetDoublerStiffenerInfo()
        {
            // The doubler length is the column depth D and its width is D minus twice the k
            // distance. For example, D = 14 and k = 1.5 give a 14 by 11 plate. The thickness and
            // material come from the stiffener connector.
            RRectangularFixedPlateInfo basicPlateInformation = new RRectangularFixedPlateInfo(m_connector.SupportSectionD, m_connector.SupportSectionD - 2.0 * m_connector.SupportSectionK,
                        GetStiffenerConnector().WebStiffenerThickness, GetStiffenerConnector().WebStiffenerMaterial);

            RWeldInfo weldToProfileInfo = new RWeldInfo(GetStiffenerConnector().WebStiffenerWeld,
                                                          GetStiffenerConnector().WebStiffenerWeldType, GetStiffenerConnector().WebStiffenerWeldSize);

            // The doubler yield stress is passed separately as the web stiffener material's Fy.
            return new RStiffenerDoublerInfo(basicPlateInformation, weldToProfileInfo, GetStiffenerConnector().NumberOfDoublers,
                                                  GetStiffenerConnector().WebStiffenerMaterial.Fy, GetStiffenerConnector().DoublersFlush);
        }

        /// <summary>
        /// Get the column panel zone diagonal stiffener information
        /// </summary>
        private RDiagonalStiffenersInfo GetDiagonalStiffenerInfo()
        {
            // Unlike the other builders, this one reads the joint's own WebStiffener and
            // DiagonalStiffener members instead of going through GetStiffenerConnector().
            RRectangularFixedPlateInfo basicPlateInformation = new RRectangularFixedPlateInfo(DiagonalStiffenerLength, WebStiffenerWidth, WebStiffenerTp, WebStiffenerMaterial);

            RWeldInfo weldToProfileInfo = new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);

            return new RDiagonalStiffenersInfo(basicPlateInformation, weldToProfileInfo, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth, DiagonalStiffenerSlopeAngle);

        }
        #endregion//Private functions

        #region Protected functions

        
        /// <summary>
        /// Gets the right beam top offset
        /// </summary>
        protected override double GetRightTopBeamOffset()
        {
            // The right beam is offset inward by the connector thickness at the flange. For
            // example, a tee web tw = 0.5 gives -0.5.
            return -GetPRConnectorThicknessAtBeamFlange();
        }
        
        /// <summary>
        /// Gets the right beam bottom offset
        /// </summary>
        protected override double GetRightBottomBeamOffset()
        {
            // Uses the same value as the top offset, so the beam is shifted equally at both
            // flanges.
            return -GetPRConnectorThicknessAtBeamFlange();
        }
        

        /// <summary>
        /// Get the selected aggregate
        /// </summary>
        protected override TConnectorDXF GetConnector()
        {
            // The base class works through this override, so every base operation acts on the
            // shared PR connector.
            return m_connector;
        }

        protected override void SetSlopeAngle(double Value)
        {
            // Calls the base first and then copies the angle to the connector, so the joint and
            // the connector hold the same slope.
            base.SetSlopeAngle(Value);
            m_connector.SlopeAngle = Value;
        }

        protected override void SetSkewAngle(double Value)
        {
            // Mirrors SetSlopeAngle so the skew stored on the connector matches the base joint.
            base.SetSkewAngle(Value);
            m_connector.SkewAngle = Value;
        }

        /// <summary>
        /// Updates the aggregate
        /// </summary>
        protected override void UpdateStiffener()
        {
            // Tells the stiffener connector that its right beam uses a PR connector and hands it
            // this connector's beam plate, so the panel-zone data sees this connector.
            GetStiffenerConnector().RightBeamConnectorType = MomentConnectorTypes.PrConnector;
            GetStiffenerConnector().RightBeamPlate = m_connector.PRConnectorBeam;
        }

        #endregion//Protected functions

        #region Connector object

        /// <summary>
        /// Connectors used by the joint
        /// </summary>
        private readonly TPRConnectorDXF m_connector;

        #endregion//Connector objects

        #region Constructors and initializers

        /// <summary>
        /// Constructor
        /// </summary>
        public PRConnectorJoint()
        {
          
            // The connector gets the plates returned by GetBeamPlate() and GetSupportPlate(), so
            // later changes to those plates are seen by both the joint and the connector.
            m_connector = new TPRConnectorDXF(GetBeamPlate(), GetSupportPlate());
          
            // The support side of this joint is set to welded at construction.
            SetSupportConnectionType(ConnectionTypes.Welded);
            

        }

        #endregion // Constructors and initializers

        #region Public functions

        /// <summary>
        /// Render the joint in 3D
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // A true DrawMembers draws the beam and column together with the connectors; false
            // draws only the connectors.
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                DrawConnectors(d3d);
            }
        }

        /// <summary>
        /// Render the joint to Dxf
        /// </summary>
        [RenderingDxfMethod()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            // The stiffener/support drawing is emitted first, then the joint's own connector
            // drawing, into the same Dxf at the same Index.
            DrawDxfStiffenerSupportBeamJoint(Dxf, Index);
            DrawDxf(Dxf, Index);
        }
        
        /// <summary>
        /// Updates aggregate data
        /// </summary>
        public override void UpdateData()
        {
            // The base update runs first so that Support already holds its base values before the
            // eccentricity and drawing length are adjusted below.
            base.UpdateData();
            
            // The vertical eccentricity is set only at a column end, as the negative of the
            // connector offset: the angle leg length or half the tee flange width less half its
            // web.
            if (IsColumnEnd)
            {
                Support.VerticalEccentricity = m_connector.PRConnectorType.IsAngleConnector() ? -SupportVerticalEccentricityDueAngleConnector() : -SupportVerticalEccentricityDueTeeConnector();
                
            }
            // Adds twice the connector offset to Support.DrawingLength whether or not this is a
            // column end. For example, a 3.75 tee offset adds 7.5.
            Support.DrawingLength += m_connector.PRConnectorType.IsAngleConnector() ? 2.0 * SupportVerticalEccentricityDueAngleConnector() : 2.0 * SupportVerticalEccentricityDueTeeConnector();
        }

        private double SupportVerticalEccentricityDueTeeConnector()
        {
            // Half the tee flange width less half the web thickness. For example, bf = 8 and tw =
            // 0.5 give 4 - 0.25 = 3.75.
            return m_connector.PRConnectorSectionTee.bf / 2 - 0.5 * m_connector.PRConnectorSectionTee.tw;
        }
        private double SupportVerticalEccentricityDueAngleConnector()
        {
            // Returns angle leg a when the short side is on the beam, otherwise leg b.
            if (m_connector.ShortSideOnBeam)
                return m_connector.PRConnectorSectionAngle.a;
            else

                return m_connector.PRConnectorSectionAngle.b;
        }


        #endregion//Public functions

        #region Public properties

        /// <summary>
        /// Beam connector length
        /// </summary>
        public double PRConnectorLength
        {
            get
            {
                return m_connector.PRConnectorLength;
            }
            set
            {
                // A welded beam connection stores the value as given. Any other connection type
                // ignores the value and derives the length from the bolt layout.
                if (BeamConnectionType == ConnectionTypes.Welded)
                {
                    m_connector.PRConnectorLength = value;
                }
                else
                {
                   
                    // The length is setback plus the vertical edge distance plus the spaces
                    // between bolt columns. For example, setback 0.5, LeV 1.5, Ncol 3 and SpaH 3
                    // give 0.5 + 1.5 + 2 × 3 = 8. Ncol = 1 leaves only setback plus LeV.
                    m_connector.PRConnectorLength = GetBeamPlate().Setback + PRConnectorBeamLeV + (PRConnectorBeamNcol - 1) * PRConnectorBeamSpaH ;
                    
                    // Applies only when the beam frames into the column web and the support
                    // section is an I-shape.
                    if (SupportPositionType == JointType.BeamToColumnWeb)
                      
                       if (GetSupportPlate().Section.Shape == SectionShapes.I)
                        {
                            // Subtracts half of (flange width minus plate tp). For example, bf =
                            // 10 and tp = 0.5 remove 4.75, so 8 becomes 3.25.
                            m_connector.PRConnectorLength -= (GetSupportPlate().Section.bf - GetSupportPlate().tp) / 2;
                        }
                }
            }
        }

        /// <summary>
        /// Connector material
        /// </summary>
        public Material PRConnectorMaterial
        {
            // The connector's Material is read and written directly; the joint keeps no copy.
            get => m_connector.Material;
            set => m_connector.Material = value;
        }

        /// <summary>
        /// The selected Section for the Angle    
        /// </summary>
        public Section PRConnectorSectionAngle
        {
            get => m_connector.PRConnectorSectionAngle;
            set => m_connector.PRConnectorSectionAngle = value;
        }

        /// <summary>
        /// The selected Section for the Tee
        /// </summary>
        public Section PRConnectorSectionTee
        {
            get => m_connector.PRConnectorSectionTee;
            set => m_connector.PRConnectorSectionTee = value;
        }

        /// <summary>
        /// Horizontal distance from connector plate edge to bolt along connector
        /// </summary>
        public double PRConnectorBeamLeH
        {
            get => m_connector.PRConnectorBeamLeH;
            set => m_connector.PRConnectorBeamLeH = value;
        }

        /// <summary>
        /// Vertical distance from connector plate edge to bolt along connector
        /// </summary>
        public double PRConnectorBeamLeV
        {
            get => m_connector.PRConnectorBeamLeV;
            set => m_connector.PRConnectorBeamLeV = value;
        }

        /// <summary>
        /// Bolt number in the connector length direction
        /// </summary>
        public int PRConnectorBeamNcol
        {
            get => m_connector.PRConnectorBeamNcol;
            set => m_connector.PRConnectorBeamNcol = value;
        }

        /// <summary>
        /// Bolt number in the connector width direction
        /// </summary>
        public int PRConnectorBeamNrow
        {
            get => m_connector.PRConnectorBeamNrow;
            set => m_connector.PRConnectorBeamNrow = value;
        }

        /// <summary>
        /// Bolt spacing in the connector length direction
        /// </summary>
        public double PRConnectorBeamSpaH
        {
            get => m_connector.PRConnectorBeamSpaH;
            set => m_connector.PRConnectorBeamSpaH = value;
        }
        public double PRConnectorBeamSpaH2
        {
            get => m_connector.PRConnectorBeamSpaH2;
            set => m_connector.PRConnectorBeamSpaH2 = value;
        }
        /// <summary>
        /// Bolt spacing in the connector width direction
        /// </summary>
        public double PRConnectorBeamSpaV
        {
            get => m_connector.PRConnectorBeamSpaV;
            set => m_connector.PRConnectorBeamSpaV = value;
        }

        /// <summary>
        /// Type of hole for bolts
        /// </summary>
        public HoleTypes PRConnectorBeamHoleType
        {
            get => m_connector.PRConnectorBeamHoleType;
            set => m_connector.PRConnectorBeamHoleType = value;
        }

        /// <summary>
        /// Slot direction for bolts
        /// </summary>
        public SlotDirection PRConnectorBeamVertSlot
        {
            get => m_connector.PRConnectorBeamVertSlot;
            set => m_connector.PRConnectorBeamVertSlot = value;
        }

        /// <summary>
        /// Connector welldl
        /// </summary>
        public int PRConnectorBeamWeldD
        {
            // The connector stores a weld size, and WeldTools converts between that size and the
            // integer D value on each get and set.
            get => WeldTools.WeldSizeToWeldD(m_connector.PRConnectorBeamWeldSize);
            set => m_connector.PRConnectorBeamWeldSize = WeldTools.WeldDToWeldSize(value);
        }

        /// <summary>
        /// Type of hole for bolts
        /// </summary>
        public HoleTypes BeamHoleType
        {
            get => m_connector.BeamHoleType;
            set => m_connector.BeamHoleType = value;
        }

        /// <summary>
        /// Slot direction for bolts
        /// </summary>
        public SlotDirection BeamVertSlot
        {
            get => m_connector.BeamVertSlot;
            set => m_connector.BeamVertSlot = value;
        }

        /// <summary>
        /// Type of hole for support bolts
        /// </summary>
        public HoleTypes SupportHoleType
        {
            get => m_connector.SupportHoleType;
            set => m_connector.SupportHoleType = value;
        }

        /// <summary>
        /// Slot direction for support bolts
        /// </summary>
        public SlotDirection SupportVertSlot
        {
            get => m_connector.SupportVertSlot;
            set => m_connector.SupportVertSlot = value;
        }

        /// <summary>
        /// Bolts used for beam
        /// </summary>
        public Bolt BoltsBeam
        {
            get => m_connector.BoltsBeam;
            set => m_connector.BoltsBeam = value;
        }

        /// <summary>
        /// Bolts used for Support
        /// </summary>
        public Bolt BoltsSupport
        {
            get => m_connector.BoltsSupport;
            set => m_connector.BoltsSupport = value;
        }

        /// <summary>
        /// Weld used for beam
        /// </summary>
        public Weld WeldBeam
        {
            get => m_connector.WeldBeam;
            set => m_connector.WeldBeam = value;
        }

        /// <summary>
        /// Weld used for beam
        /// </summary>
        public int WeldBeamD
        { 
            // Reads and writes the same PRConnectorBeamWeldSize as PRConnectorBeamWeldD, so the
            // two properties always show the same value.
            get => WeldTools.WeldSizeToWeldD(m_connector.PRConnectorBeamWeldSize);
            set => m_connector.PRConnectorBeamWeldSize = WeldTools.WeldDToWeldSize(value);
        }

        /// <summary>
        /// Weld arrange for the beam
        /// </summary>
        public FilletArrangeType WeldsBeamArrange
        {
            get => m_connector.WeldsBeamArrange;
            set => m_connector.WeldsBeamArrange = value;
        }

        /// <summary>
        /// Weld star offset
        /// </summary>
        public double WeldSetback
        {
            get => m_connector.WeldSetback;
            set => m_connector.WeldSetback = value;
        }

        /// <summary>
        /// Horizontal distance from connector plate edge to bolt along connector
        /// </summary>
        public double PRConnectorSupportLeH
        {
            get => m_connector.PRConnectorSupportLeH;
            set => m_connector.PRConnectorSupportLeH = value;
        }

        /// <summary>
        /// Vertical distance from connector plate edge to bolt along connector
        /// </summary>
        public double PRConnectorSupportLeV
        {
            get => m_connector.PRConnectorSupportLeV;
            set => m_connector.PRConnectorSupportLeV = value;
        }

        /// <summary>
        /// Bolt number in the connector length direction
        /// </summary>
        public int PRConnectorSupportNcol
        {
            get => m_connector.PRConnectorSupportNcol;
            set => m_connector.PRConnectorSupportNcol = value;
        }

        /// <summary>
        /// Bolt number in the connector width direction
        /// </summary>
        public int PRConnectorSupportNrow
        {
            get => m_connector.PRConnectorSupportNrow;
            set => m_connector.PRConnectorSupportNrow = value;
        }

        /// <summary>
        /// Bolt spacing in the connector length direction
        /// </summary>
        public double PRConnectorSupportSpaH
        {
            get => m_connector.PRConnectorSupportSpaH;
            set => m_connector.PRConnectorSupportSpaH = value;
        }

        /// <summary>
        /// Bolt spacing in the connector width direction
        /// </summary>
        public double PRConnectorSupportSpaV
        {
            get => m_connector.PRConnectorSupportSpaV;
            set => m_connector.PRConnectorSupportSpaV = value;
        }
        public double PRConnectorSupportSpaH2
        {
            get => m_connector.PRConnectorSupportSpaH2;
            set => m_connector.PRConnectorSupportSpaH2 = value;
        }

        public HoleTypes PRConnectorSupportHoleType { get => m_connector.SupportHoleType; set => m_connector.PRConnectorSupportHoleType = value; }
        public SlotDirection PRConnectorSupportVertSlot { get => m_connector.PRConnectorSupportVertSlot; set => m_connector.PRConnectorSupportVertSlot = value; }
        /// <summary>
        /// Decides which angle leg SupportVerticalEccentricityDueAngleConnector uses.
        /// </summary>
        public bool ShortSideonBeam { get => m_connector.ShortSideOnBeam; set => m_connector.ShortSideOnBeam = value; }
        public double TeeLength { get => m_connector.PRConnectorTeeLength; set => m_connector.PRConnectorTeeLength = value; }
        /// <summary>
        /// Despite its name, this holds the PRConnectorType enum, not a bool.
        /// GetPRConnectorThicknessAtBeamFlange tests it with IsAngleConnector().
        /// </summary>
        public PRConnectorType IsAngle { get => m_connector.PRConnectorType; set => m_connector.PRConnectorType = value; }
        /// <summary>
        /// Gives callers the connector itself, so they can change members that are not surfaced
        /// here.
        /// </summary>
        public TPRConnectorDXF Connector { get => m_connector;  }
        /// <summary>
        /// Each read builds a new info object from current values; nothing is cached, so repeated
        /// reads cost repeated construction.
        /// </summary>
        public RStiffenerTransverseInfo TransverseStiffenerInfo => GetTransverseStiffenerInfo();
        public RDiagonalStiffenersInfo DiagonalStiffenerInfo => GetDiagonalStiffenerInfo();
        public RStiffenerDoublerInfo DoublerStiffenerInfo => GetDoublerStiffenerInfo();
        public RSupportInfo SupportMemberInfo => GetSupportMemberInfo();
        public RBeamIInfo BeamMemberInfo => GetBeamMemberInfo();

        /// <summary>
        /// Reflects the stiffener connector as it stands at the time of reading, so it depends on
        /// UpdateStiffener having run.
        /// </summary>
        public RColumnPanelZoneInfo ColumnPanelZoneInfo => GetColumnPanelZoneInfo();

        public RBeamIInfo OppositeBeamMemberInfo => GetOppositeBeamMemberInfo();

        /// <summary>
        /// Built wholly from the stiffener connector's LeftBeamConnector data.
        /// </summary>
        public RBeamToColumnConnectorInfo OppositeConnectorInfo => GetOppositeConnectorInfo();
        /// <summary>
        /// Calls GetTransverseStiffenerInfo three times to take length, width and thickness for the
        /// plate description text.
        /// </summary>
        public string TransStiffenerDescription => PlateTools.BuildPlateDescription(GetTransverseStiffenerInfo().BasicPlateInfo.Length, GetTransverseStiffenerInfo().BasicPlateInfo.Width, GetTransverseStiffenerInfo().BasicPlateInfo.Thickness);
        public double TransStiffenerLength => GetTransverseStiffenerInfo().BasicPlateInfo.Length;
        /// <summary>
        /// Uses the stiffener connector's DoublerLength, not the column depth D that
        /// GetDoublerStiffenerInfo uses as the doubler length.
        /// </summary>
        public string PanelZoneStiffenerDescription => PlateTools.BuildPlateDescription(GetStiffenerConnector().DoublerLength,
                                                      GetStiffenerConnector().WebStiffenerWidth, GetStiffenerConnector().WebStiffenerThickness);
        /// <summary>
        /// Reads length, width and thickness from three separate calls to GetDiagonalStiffenerInfo.
        /// </summary>
        public string PanelZoneDiagonalStiffenerDescription => PlateTools.BuildPlateDescription(GetDiagonalStiffenerInfo().Length,
                                                      GetDiagonalStiffenerInfo().Width, GetDiagonalStiffenerInfo().Thickness);
        public double PanelZoneStiffenerWidth => GetStiffenerConnector().WebStiffenerWidth;
        public double PanelZoneStiffenerLength => GetStiffenerConnector().DoublerLength;

        /// <summary>
        /// Maps to the connector's beam-side width, which is exposed here under a length name; the
        /// next line does the same for the support side.
        /// </summary>
        public double ConnectorLengthOnBeam => m_connector.PRConnectorWidthBeamSide;
        public double ConnectorLengthOnSupport => m_connector.PRConnectorWidthSupportSide;

        #endregion//Public properties

    }
}//Namespace
