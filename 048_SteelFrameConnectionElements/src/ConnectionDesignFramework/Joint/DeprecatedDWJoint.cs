/*
 * Models a directly welded beam-to-column joint on top of the stiffener/support/beam joint base.
 * Its weld, plate and angle data live in one TDWConnectorDXF that the constructor builds from the
 * joint's beam and support plates. The public properties forward through private get/set pairs to
 * that connector, so the joint keeps no copy of its own, and a write through one property can show
 * up in another that reads the same connector field. Read-only info properties build new records
 * on every read for the beam, support, connector, panel zone, opposite beam and stiffeners, from
 * the connector and the panel-zone stiffener connector. UpdateData runs the base update and then
 * sets the support's vertical eccentricity, drawing length and beam cope sizes from setback,
 * angles and weld sizes, and can pass extra joint info to the connector.
 */
using System;
using System.Linq;
using Bentley.Structural.Units ;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database ;
using SteelFrameConnectionElements;
using Math = System.Math ;
using MathExtensions ;

using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;

using SteelFrameConnectionElements.Design ;

using SteelFrameConnectionElements.Drawing.Dxf ;


using SteelFrameConnectionElements.Definitions.Connectors ;

using SteelFrameConnectionElements.Definitions.Elements ;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public class DeprecatedDWJoint : StiffenerSupportBeamJointDxf
    {
        /// <summary>
        /// The single store for this joint's weld, plate and angle data; it is created once in the
        /// constructor from the joint's own beam and support plates and returned by GetConnector
        /// and the Connector property, so every accessor below reads and writes this same object.
        /// </summary>
        private readonly TDWConnectorDXF FConnector;
        /// <summary>
        /// Read only in UpdateData, where it turns on the standard weld access hole cope sizes and
        /// is passed along when weld reduction is on; it starts false, so no cope sizes are set
        /// until a caller opts in.
        /// </summary>
        bool mConsiderStandardWeldAccessHoles;
        /// <summary>
        /// Checked only at the end of UpdateData to decide whether AddAditionalJointInfo is called
        /// on the connector; starts false.
        /// </summary>
        bool mConsiderWeldReduction;

        /// <summary>
        /// Converts the stored top extension weld size to a D value with WeldTools, so
        /// ExtentionWeldD and ExtentionWeldSize are two views of one connector field rather than
        /// separate settings.
        /// </summary>
        int GetExtentionWeldD()
        {
            return WeldTools.WeldSizeToWeldD(FConnector.ExtentionWeldSize );
        }

        int GetBottomExtentionWeldD()
        {
            return WeldTools.WeldSizeToWeldD(FConnector.BottomExtentionWeldSize);
        }

        Material GetMaterial()
        {
            return FConnector.Material ;
        }

        /// <summary>
        /// Stores the D value back as a size through WeldTools, overwriting whatever
        /// ExtentionWeldSize held; UpdateData later reads the D form again through the property.
        /// </summary>
        void SetExtentionWeldD(int Value)
        {
            FConnector.ExtentionWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        void SetBottomExtentionWeldD(int Value)
        {
            FConnector.BottomExtentionWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        void SetMaterial(Material Value)
        {
            FConnector.Material = Value;
        }

        double GetExtentionPlateThickness()
        {
            return FConnector.ExtensionPlateThickness;
        }

        /// <summary>
        /// Backs ExtentionWeldColumnWebSize; it writes the same connector field that
        /// SetExtentionWeldColumnWebD writes after conversion, so the last of the two setters
        /// called wins.
        /// </summary>
        void SetExtentionColumnWebWeldSize(double Value)
        {
            FConnector.ExtentionPlateColumnWebWeldSize = Value;
        }

        void SetBottomExtentionColumnWebWeldSize(double Value)
        {
            FConnector.BottomExtentionPlateColumnWebWeldSize = Value;
        }

        double GetExtentionWeldColumnWebSize()
        {
            return FConnector.ExtentionPlateColumnWebWeldSize;
        }

        double GetBottomExtentionWeldColumnWebSize()
        {
            return FConnector.BottomExtentionPlateColumnWebWeldSize ;
        }

        double GetExtentionWeldSize()
        {
            return FConnector.ExtentionWeldSize;
        }

        double GetBottomExtentionWeldSize()
        {
            return FConnector.BottomExtentionWeldSize;
        }

        /// <summary>
        /// Writes the same connector field that SetExtentionWeldD fills, so a later ExtentionWeldD
        /// read returns this size after WeldTools conversion.
        /// </summary>
        void SetExtentionWeldSize(double Value)
        {
            FConnector.ExtentionWeldSize = Value;
        }

        void SetBottomExtentionWeldSize(double Value)
        {
            FConnector.BottomExtentionWeldSize = Value;
        }

        void SetExtentionPlateThickness(double Value)
        {
            FConnector.ExtensionPlateThickness = Value;
        }

        /// <summary>
        /// The plain "extension weld" of this joint is the connector's TopExtentionWeld; the bottom
        /// one has its own separate accessors.
        /// </summary>
        Weld GetExtentionWeld()
        {
            return FConnector.TopExtentionWeld;
        }

        Weld GetBottomExtentionWeld()
        {
            return FConnector.BottomExtentionWeld ;
        }

        Weld GetExtentionWeldColumnWeb()
        {
            return FConnector.ExtentionPlateColumnWebWeld;
        }

        Weld GetBottomExtentionWeldColumnWeb()
        {
            return FConnector.BottomExtentionPlateColumnWebWeld ;
        }

        /// <summary>
        /// Same size-to-D conversion as GetExtentionWeldD, applied to the weld between the
        /// extension plate and the column web; UpdateData compares this D with the top extension
        /// weld D.
        /// </summary>
        int GetExtentionWeldColumnWebD()
        {
            return WeldTools.WeldSizeToWeldD(FConnector.ExtentionPlateColumnWebWeldSize );
        }

        int GetBottomExtentionWeldColumnWebD()
        {
            return WeldTools.WeldSizeToWeldD(FConnector.BottomExtentionPlateColumnWebWeldSize);
        }

        void SetExtentionWeld(Weld Value)
        {
            FConnector.TopExtentionWeld = Value;
        }

        void SetBottomExtentionWeld(Weld Value)
        {
            FConnector.BottomExtentionWeld = Value;
        }

        void SetExtentionWeldColumnWeb(Weld Value)
        {
            FConnector.ExtentionPlateColumnWebWeld = Value;
        }

        void SetBottomExtentionWeldColumnWeb(Weld Value)
        {
            FConnector.BottomExtentionPlateColumnWebWeld = Value;
        }

        /// <summary>
        /// Converts a D value to a size before storing, so this and SetExtentionColumnWebWeldSize
        /// share one connector field.
        /// </summary>
        void SetExtentionWeldColumnWebD(int Value)
        {
            FConnector.ExtentionPlateColumnWebWeldSize = WeldTools.WeldDToWeldSize( Value);
        }

        void SetBottomExtentionWeldColumnWebD(int Value)
        {
            FConnector.BottomExtentionPlateColumnWebWeldSize  = WeldTools.WeldDToWeldSize(Value);
        }

        /// <summary>
        /// Only changes the connector flag; VerticalExtPlateThickness reads the connector's
        /// vertical stiffener thickness directly and does not consult this flag.
        /// </summary>
        void SetHasverticalStiffener(bool Value)
        {
            FConnector.HasVerticalStiffener = Value;
        }

        Weld GetBeamFlangeWeld()
        {
            return FConnector.BeamFlangeWeld ;
        }

        Weld GetBeamWebWeld()
        {
            return FConnector.BeamWebWeld;
        }

        Weld GetStiffenerVerticalWeld()
        {
            return FConnector.StiffenerVerticalWeld;
        }

        bool GetHasVerticalStiffener()
        {
            return FConnector.HasVerticalStiffener;
        }

        /// <summary>
        /// UpdateData reads this type to choose whether the flange weld size shifts the support
        /// eccentricity: full penetration contributes zero, any other type contributes
        /// BeamFlangeWeldSize.
        /// </summary>
        WeldTypeDraw GetBeamFlangeWeldType()
        {
            return FConnector.BeamFlangeWeldType;
        }

        void SetBeamFlangeWeldType(WeldTypeDraw Value)
        {
            FConnector.BeamFlangeWeldType = Value;
        }

        void SetBeamFlangeWeld(Weld Value)
        {
            FConnector.BeamFlangeWeld = Value;
        }

        /// <summary>
        /// Stored as a length on the connector; UpdateData divides it by the slope cosine when the
        /// beam frames into a column flange at a column end.
        /// </summary>
        void SetBeamFlangeWeldSize(double Value)
        {
            FConnector.BeamFlangeWeldSize = Value;
        }

        double GetBeamFlangeWeldSize()
        {
            return FConnector.BeamFlangeWeldSize;
        }

        WeldTypeDraw GetBeamWebWeldType()
        {
            return FConnector.BeamWebWeldType;
        }

        void SetBeamWebWeldType(WeldTypeDraw Value)
        {
            FConnector.BeamWebWeldType = Value;
        }

        void SetBeamWebWeld(Weld Value)
        {
            FConnector.BeamWebWeld = Value;
        }

        void SetBeamWebWeldSize(double Value)
        {
            FConnector.BeamWebWeldSize = Value;
        }

        double GetBeamWebWeldSize()
        {
            return FConnector.BeamWebWeldSize;
        }

        double GetStiffenerVerticalWeldSize()
        {
            return FConnector.StiffenerVerticalWeldSize;
        }

        void SetStiffenerVerticalWeldSize(double Value)
        {
            FConnector.StiffenerVerticalWeldSize = Value;
        }

        void SetStiffenerVerticalWeld(Weld Value)
        {
            FConnector.StiffenerVerticalWeld = Value;
        }

        /// <summary>
        /// Builds section geometry for the connector's beam plate section using the joint's beam
        /// flange position; a new object is made on every call.
        /// </summary>
        SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(FConnector.BeamPlate.Section,
                BeamFlangePosition);
        }

        /// <summary>
        /// The opposite beam is the stiffener connector's left beam; its section is paired with
        /// this joint's beam flange position, not a flange position of its own.
        /// </summary>
        SectionIInfo CreateOppositeBeamSectionInfo()
        {
            return new SectionIInfo(GetStiffenerConnector().LeftBeamSection,
               BeamFlangePosition  );
        }

        /// <summary>
        /// Skew and slope come from the connector, which SetSkewAngle and SetSlopeAngle keep in
        /// step with the base class, so the record matches the joint's current angles.
        /// </summary>
        RBeamIInfo GetBeamMemberInfo()
        {
            return new RBeamIInfo(CreateBeamSectionInfo(),
                FConnector.BeamPlate.Material,FConnector.SkewAngle ,FConnector.SlopeAngle ,MemberSectionType.Prismatic) ;
        }

        /// <summary>
        /// Support section and material come from the connector's support plate, with the support
        /// position type that UpdateData and GetBeamOffset also branch on.
        /// </summary>
        RSupportInfo GetSupportMemberInfo()
        {
            return new RSupportInfo(FConnector.SupportPlate .Section,
                FConnector.SupportPlate .Material,FConnector.SupportPositionType ) ;
        }

        /// <summary>
        /// Reports the connector type as directly welded whatever the beam plate holds, and copies
        /// bolt, plate, hole, slot and weld size data from the connector's beam plate.
        /// </summary>
        RBeamToColumnConnectorInfo GetConnectorInfo()
        {
            return new RBeamToColumnConnectorInfo(FConnector.BeamPlate .Bolt,MomentConnectorTypes.DirectlyWelded,
                FConnector.BeamPlate .PlateType,FConnector.BeamPlate.ncol,FConnector.BeamPlate.HoleType,
                FConnector.BeamPlate.tp,FConnector.BeamPlate .Length,FConnector.BeamPlate .Width,FConnector.BeamPlate.SpaH,FConnector.BeamPlate.WeldSize, FConnector.BeamPlate.VertSlot ) ;
        }

        /// <summary>
        /// Collects the panel-zone stiffener choices from the stiffener connector and adds
        /// HasOppositeBeam from this joint, so the record reflects whether a second beam frames
        /// into the column.
        /// </summary>
        RColumnPanelZoneInfo GetColumnPanelZoneInfo()
        {
            return new RColumnPanelZoneInfo(GetStiffenerConnector().WebPanelZoneStiffenersType,
                GetStiffenerConnector().DoublerLocation,GetStiffenerConnector().TransverseStiffenersLocation,
                GetStiffenerConnector().RightArm,GetStiffenerConnector().LeftArm ,GetStiffenerConnector().LeftBeamSlopeAngle,
                HasOppositeBeam, GetStiffenerConnector().FlangeForcesCoincide(), GetStiffenerConnector().CenteredMembers);
                
        }

        /// <summary>
        /// Reads material, skew and slope for the opposite beam from the stiffener connector's
        /// left-beam fields rather than from FConnector.
        /// </summary>
        RBeamIInfo GetOppositeBeamMemberInfo()
        {
            return new RBeamIInfo(CreateOppositeBeamSectionInfo(),
               GetStiffenerConnector().LeftBeamMaterial,
               GetStiffenerConnector().LeftBeamSkewAngle,GetStiffenerConnector().LeftBeamSlopeAngle,MemberSectionType.Prismatic);
        }

        /// <summary>
        /// Unlike GetConnectorInfo, the connector type here comes from the stiffener connector, and
        /// thickness and weld size come from its left-beam fields rather than from the left-beam
        /// connector plate.
        /// </summary>
        RBeamToColumnConnectorInfo GetOppositeConnectorInfo()
        {
            return  new RBeamToColumnConnectorInfo(GetStiffenerConnector().LeftBeamConnector .Bolt,GetStiffenerConnector().LeftBeamConnectorType ,
               GetStiffenerConnector().LeftBeamConnector .PlateType,GetStiffenerConnector().LeftBeamConnector .ncol ,GetStiffenerConnector().LeftBeamConnector .HoleType ,
               GetStiffenerConnector().LeftBeamConnectorThickness ,GetStiffenerConnector().LeftBeamConnector .Length ,
                GetStiffenerConnector().LeftBeamConnector .Width ,GetStiffenerConnector().LeftBeamConnector .SpaH ,
               GetStiffenerConnector().LeftBeamConnectorWeldSize ,GetStiffenerConnector().LeftBeamConnector .VertSlot );  
        }

        /// <summary>
        /// Assembles plate size, weld and corner clip data for the transverse stiffeners from the
        /// stiffener connector; TransStiffenerDescription and TransStiffenerLength call this afresh
        /// on each read.
        /// </summary>
        RStiffenerTransverseInfo GetTransverseStiffenerInfo()
        {
            TColumnPanelZoneDxf LStiffener = GetStiffenerConnector(); 
            RRectangularFixedPlateInfo LBasicPlateInfo = new RRectangularFixedPlateInfo(LStiffener.TransverseStiffenersLength, LStiffener.TransverseStiffenersWidth,
               LStiffener.TransverseStiffenersTp,LStiffener.TransverseStiffenersMaterial );
            RWeldInfo LWeldInfo = new RWeldInfo(LStiffener.TransverseStiffenersWeld,LStiffener.StiffenerWeldType, LStiffener.TransverseStiffenersWeldSize);
            return new RStiffenerTransverseInfo(LBasicPlateInfo,LWeldInfo,
                LStiffener.TransverseStiffenersCornerClipLength,LStiffener.TransverseStiffenersCornerClipWidth,LStiffener.TransverseStiffenersLocation ,
                LStiffener.IsTransverseStiffenersFullDepth);
        }



        /// <summary>
        /// Sizes a doubler plate from the support section rather than from stiffener fields: length
        /// is the section depth and width is depth minus twice k.
        /// </summary>
        RStiffenerDoublerInfo GetDoublerStiffenerInfo()
        {
            TColumnPanelZoneDxf LStiffener = GetStiffenerConnector();
            // Example: SupportSectionD 14 and SupportSectionK 1.25 give a plate 14 long and 14 -
            // 2*1.25 = 11.5 wide, with thickness and material from the stiffener connector.
            RRectangularFixedPlateInfo LBasicPlateInfo = new RRectangularFixedPlateInfo(FConnector.SupportSectionD, FConnector.SupportSectionD-2*FConnector.SupportSectionK,
                LStiffener.WebStiffenerThickness, LStiffener.WebStiffenerMaterial);
            RWeldInfo LWeldInfo = new RWeldInfo(LStiffener.WebStiffenerWeld,LStiffener.WebStiffenerWeldType, LStiffener.WebStiffenerWeldSize);
            return new RStiffenerDoublerInfo(LBasicPlateInfo, LWeldInfo,
                LStiffener.NumberOfDoublers, LStiffener.WebStiffenerMaterial.Fy,LStiffener.DoublersFlush );

        }

        /// <summary>
        /// Unlike the transverse and doubler builders, this reads inherited joint members (diagonal
        /// length, web stiffener width, thickness, weld, clips and slope angle) instead of going
        /// through GetStiffenerConnector.
        /// </summary>
        RDiagonalStiffenersInfo GetDiagonalStiffenerInfo()
        {
            RRectangularFixedPlateInfo LBasicPlateInfo = new RRectangularFixedPlateInfo(DiagonalStiffenerLength, 
                WebStiffenerWidth, WebStiffenerTp,WebStiffenerMaterial);
            RWeldInfo LWeldInfo = new RWeldInfo(WebStiffenerWeld,WebStiffenerWeldType,WebStiffenerWeldSize);
            return new RDiagonalStiffenersInfo(LBasicPlateInfo,LWeldInfo,
                WebStiffenerCornerClipLength,WebStiffenerCornerClipWidth,DiagonalStiffenerSlopeAngle);
        }

        /// <summary>
        /// Thin wrapper used where the section and flange position are chosen at the call site, as
        /// GetBeamOffset does with the support section and column flange position.
        /// </summary>
        SectionIInfo CreateSection(ConnectionDesignFramework.Database.Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }
        /// <summary>
        /// Hands the base class the connector built in the constructor, so base drawing and update
        /// code work on the same object as this class.
        /// </summary>
        protected override TConnectorDXF GetConnector()
        {
            return FConnector;
        }

        /// <summary>
        /// Adds a web-side shift to the base connector offset only when the beam frames into the
        /// column web; for a flange connection the offset is the connector offset unchanged.
        /// </summary>
        protected override  double GetBeamOffset()
        {
            SectionIInfo LSupportSectionInfo = CreateSection(GetConnector().SupportPlate.Section, ColumnFlangePosition);
            // Example: bfBot 10, tw 0.5 and setback 0.5 give (10 - 0.5)/2 + 0.5 = 5.25 added to
            // GetConnectorOffset().
            return GetConnectorOffset() +
                (FConnector.SupportPositionType == JointType.BeamToColumnWeb
                     ? ((LSupportSectionInfo.bfBot - LSupportSectionInfo.tw) / 2 + Beam.Setback)
                     : 0);
        }

        /// <summary>
        /// This joint never reports coped beam data, even though UpdateData may set cope sizes for
        /// weld access holes.
        /// </summary>
        protected override  bool GetReportBeamCopedData()
        {
            return false;
        }

        /// <summary>
        /// The DXF front views are turned off whenever a slanted beam exists; both overrides use
        /// the same test.
        /// </summary>
        protected override bool dxfShowFrontView()
        {
            return !(ExistsSlantedBeam() ) ;
        }

        protected override bool dxfShowBeamFrontView()
        {
            return  ! (ExistsSlantedBeam());
        }

        protected override double GetSetback()
        {
            return Beam.Setback;
        }

        /// <summary>
        /// The incoming value only takes effect for a beam framing into the web of an I column;
        /// every other case forces both the beam and the beam plate setback to zero. Both are
        /// cleared first, so a previous value never survives a change of support.
        /// </summary>
        protected override void SetSetback (double Value)
        {
            Beam.Setback = 0;
            GetBeamPlate().Setback = 0; 
            if (FConnector.SupportPositionType == JointType.BeamToColumnWeb && Support.Section.Shape == SectionShapes.I)
            {
                Beam.Setback = Value;
                GetBeamPlate().Setback = Value;
            }
        }

        /// <summary>
        /// The base runs first and the connector is updated after, so both keep the same skew that
        /// GetBeamMemberInfo later reads from the connector.
        /// </summary>
        protected override void SetSkewAngle(double Value)
        {
            base.SetSkewAngle(Value);
            FConnector.SkewAngle = Value;
        }

        /// <summary>
        /// Same pairing as SetSkewAngle, for the slope used by UpdateData's eccentricity terms and
        /// by GetBeamMemberInfo.
        /// </summary>
        protected override void SetSlopeAngle(double Value)
        {
            base.SetSlopeAngle(Value);
            FConnector.SlopeAngle = Value;
        }

        /// <summary>
        /// Registers this joint's beam as the stiffener connector's right beam, marked as directly
        /// welded and pointing at the joint's beam plate.
        /// </summary>
        protected override void UpdateStiffener()
        {
            GetStiffenerConnector().RightBeamConnectorType = MomentConnectorTypes.DirectlyWelded;
            GetStiffenerConnector().RightBeamPlate = GetBeamPlate();
        }

        #region Construction
        /// <summary>
        /// Connection types and ExtendFlanges are set after FConnector exists, so any override that
        /// reaches into the connector during these calls finds it in place.
        /// </summary>
        public DeprecatedDWJoint()
        {
            // The connector wraps the plates returned by GetBeamPlate and GetSupportPlate, so
            // later edits to those plates are seen through FConnector.
            FConnector = new TDWConnectorDXF (GetBeamPlate(), GetSupportPlate());
            SetBeamConnectionType(ConnectionTypes.Welded);
            SetSupportConnectionType(ConnectionTypes.Welded);
            // Beam flanges are extended for this welded joint from construction on.
            Beam.ExtendFlanges = true;
        }
        #endregion

        #region Render Methods
        /// <summary>
        /// When DrawMembers is true the members are drawn together with the connectors; otherwise
        /// only the connectors are drawn into d3d.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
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
        /// The same Index is passed to both drawing calls.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {

            // The stiffener/support/beam drawing is emitted before the joint's own DXF drawing.
            DrawDxfStiffenerSupportBeamJoint(Dxf, Index);
            DrawDxf(Dxf, Index);
        }
        #endregion

        #region Update
        /// <summary>
        /// Must run after geometry inputs change: the base update comes first, then the support
        /// eccentricity, drawing length, copes and optional weld reduction info are derived from
        /// the updated data.
        /// </summary>
        public override void UpdateData()
        {
            // Runs before anything reads BeamSection, Setback or the angles below, so those reads
            // see base-updated values.
            base .UpdateData();
            // One beam section snapshot feeds both the web eccentricity term (tfTop) and the cope
            // sizes (tw, tfTop) below.
            SectionIInfo LBeamSectionInfo = CreateSection(BeamSection, BeamFlangePosition);

            // Assigned rather than adjusted, so each run starts the eccentricity over. Example
            // with angles in degrees: setback 0.5, skew 0 (cosine 1), slope 10 (tangent about
            // 0.176) gives -0.5 / 1 * 0.176 = about -0.088.
            Support.VerticalEccentricity =   -Setback / MathEx.CosDeg(-SkewAngle) * MathEx.TanDeg(SlopeAngle);
            // Flange case: applies only to an I-section support and, inside, only at a column end.
            if (FConnector.SupportPositionType == JointType.BeamToColumnFlange && FConnector.IsISectionSupport)
            {
                if (IsColumnEnd)
                {
                    // Example: a fillet BeamFlangeWeldSize of 0.3125 at slope 0 lowers the
                    // eccentricity by 0.3125; with full penetration nothing is subtracted.
                    Support.VerticalEccentricity -= (BeamFlangeWeldType == WeldTypeDraw.FullPenetration
                           ? MathEx.ZERO
                           : BeamFlangeWeldSize) / MathEx.CosDeg(SlopeAngle);
                }
            }
            if (FConnector.SupportPositionType == JointType.BeamToColumnWeb && FConnector.IsISectionSupport)
            {
                if (IsColumnEnd)
                {

                    // D values are turned into lengths as D sixteenths of an inch, and the larger
                    // of the two welds is used. Example at slope 0: tp 0.75, tfTop 0.5 and D
                    // values 5 and 6 give (0.75 - 0.5) - 6/16 = -0.125, so the eccentricity rises
                    // by 0.125.
                    Support.VerticalEccentricity -= (FConnector.ExtentionPlate.tp -
                                            LBeamSectionInfo.tfTop / MathEx.CosDeg(SlopeAngle))
                                            - Math.Max(ExtentionWeldColumnWebD / 16.0 * GlobalUnitSystem.Length.In,
                                            ExtentionWeldD / 16.0 * GlobalUnitSystem.Length.In);

                }
                else
                {
                    // Web case away from a column end: the support drawing is lengthened by the
                    // beam setback rather than the eccentricity being changed.
                    Support.DrawingLength += Beam.Setback;
                }
            }
               // Sets the top and bottom copes to one symmetric standard size taken from the beam
               // web and top flange thickness.
               if (mConsiderStandardWeldAccessHoles)
           {
               // Cope length is the larger of 1.5 tw and 1.5 in. Example: tw 0.5 in gives
               // max(0.75, 1.5) = 1.5 in; tw 1.5 in gives 2.25 in.
               Beam.Coped.ct =Math.Max( 1.5 * LBeamSectionInfo.tw, 1.5 * GlobalUnitSystem.Length.In);
               // Cope depth is 1.5 tw kept between 1 in and 2 in, plus the top flange thickness.
               // Example: tw 0.5 in gives 1 in + tfTop; tw 1.5 in gives min(2, 2.25) = 2 in +
               // tfTop.
               Beam.Coped.dc1 = (Math.Min(2 * GlobalUnitSystem.Length.In, Math.Max(1.5 * LBeamSectionInfo.tw, 1 * GlobalUnitSystem.Length.In))) + LBeamSectionInfo.tfTop;
               // The bottom cope copies the top values, so both ends of the web get the same
               // access hole.
               Beam.Coped.cb = Beam.Coped.ct;
               Beam.Coped.dc2 = Beam.Coped.dc1;

           }
            // Passes the access hole flag along, so the extra joint info depends on both settings;
            // with weld reduction off the connector gets nothing here.
            if (mConsiderWeldReduction)
            {
                FConnector.AddAditionalJointInfo(mConsiderStandardWeldAccessHoles);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Takes effect on the next UpdateData call; changing it alone does not alter any cope
        /// already set.
        /// </summary>
        public bool ConsiderStandardWeldAccessHoles
        {
            get
            {
                return mConsiderStandardWeldAccessHoles;
            }
            set
            {
                mConsiderStandardWeldAccessHoles = value;
            }
        }

        /// <summary>
        /// Like ConsiderStandardWeldAccessHoles, this only matters on the next UpdateData run.
        /// </summary>
        public bool ConsiderWeldReduction
        {
            get
            {
                return mConsiderWeldReduction;
            }
            set
            {
                mConsiderWeldReduction = value;
            }
        }

        public Weld ExtentionWeld
        {
            get
            {
                return GetExtentionWeld();
            }
            set
            {
                SetExtentionWeld(value);
            }
        }

        public Weld BottomExtentionWeld
        {
            get
            {
                return GetBottomExtentionWeld();
            }
            set
            {
                SetBottomExtentionWeld(value);
            }
        }

        /// <summary>
        /// Shares one connector field with ExtentionWeldSize: this setter converts the D value to a
        /// size, and the getter converts back.
        /// </summary>
        public int ExtentionWeldD
        {
            get
            {
                return GetExtentionWeldD();
            }
            set
            {
                SetExtentionWeldD(value);
            }
        }

        public int BottomExtentionWeldD
        {
            get
            {
                return GetBottomExtentionWeldD();
            }
            set
            {
                SetBottomExtentionWeldD(value);
            }
        }

        /// <summary>
        /// Writes the raw size; ExtentionWeldD reads the same field converted by WeldTools.
        /// </summary>
        public double ExtentionWeldSize
        {
            get
            {
                return GetExtentionWeldSize();
            }
            set
            {
                SetExtentionWeldSize(value);
            }
        }

        public double BottomExtentionWeldSize
        {
            get
            {
                return GetBottomExtentionWeldSize();
            }
            set
            {
                SetBottomExtentionWeldSize(value);
            }
        }

        public Weld ExtentionWeldColumnWeb
        {
            get
            {
                return GetExtentionWeldColumnWeb();
            }
            set
            {
                SetExtentionWeldColumnWeb(value);
            }
        }

        public Weld BottomExtentionWeldColumnWeb
        {
            get
            {
                return GetBottomExtentionWeldColumnWeb();
            }
            set
            {
                SetBottomExtentionWeldColumnWeb(value);
            }
        }

        /// <summary>
        /// Paired with ExtentionWeldColumnWebSize over one connector field; UpdateData reads this D
        /// form for the web eccentricity term.
        /// </summary>
        public int ExtentionWeldColumnWebD
        {
            get
            {
                return GetExtentionWeldColumnWebD();
            }
            set
            {
                SetExtentionWeldColumnWebD(value);
            }
        }

        public int BottomExtentionWeldColumnWebD
        {
            get
            {
                return GetBottomExtentionWeldColumnWebD();
            }
            set
            {
                SetBottomExtentionWeldColumnWebD(value);
            }
        }

        /// <summary>
        /// Writes through SetExtentionColumnWebWeldSize, the same field ExtentionWeldColumnWebD
        /// converts from.
        /// </summary>
        public double ExtentionWeldColumnWebSize
        {
            get
            {
                return GetExtentionWeldColumnWebSize();
            }
            set
            {
                SetExtentionColumnWebWeldSize(value);
            }
        }

        public double BottomExtentionWeldColumnWebSize
        {
            get
            {
                return GetBottomExtentionWeldColumnWebSize();
            }
            set
            {
                SetBottomExtentionColumnWebWeldSize(value);
            }
        }

        public Material Material
        {
            get
            {
                return GetMaterial();
            }
            set
            {
                SetMaterial(value);
            }
        }

        public double ExtentionPlateThickness
        {
            get
            {
                return GetExtentionPlateThickness();
            }
            set
            {
                SetExtentionPlateThickness(value);
            }
        }

        /// <summary>
        /// Changing this between full penetration and any other type changes whether
        /// BeamFlangeWeldSize affects the support eccentricity on the next update.
        /// </summary>
        public WeldTypeDraw BeamFlangeWeldType
        {
            get
            {
                return GetBeamFlangeWeldType();
            }
            set
            {
                SetBeamFlangeWeldType(value);
            }
        }

        public double BeamFlangeWeldSize
        {
            get
            {
                return GetBeamFlangeWeldSize();
            }
            set
            {
                SetBeamFlangeWeldSize(value);
            }
        }

        public Weld BeamFlangeWeld
        {
            get
            {
                return GetBeamFlangeWeld();
            }
            set
            {
                SetBeamFlangeWeld(value);
            }
        }

        public WeldTypeDraw BeamWebWeldType
        {
            get
            {
                return GetBeamWebWeldType();
            }
            set
            {
                SetBeamWebWeldType(value);
            }
        }

        public double BeamWebWeldSize
        {
            get
            {
                return GetBeamWebWeldSize();
            }
            set
            {
                SetBeamWebWeldSize(value);
            }
        }

        public Weld BeamWebWeld
        {
            get
            {
                return GetBeamWebWeld();
            }
            set
            {
                SetBeamWebWeld(value);
            }
        }

        /// <summary>
        /// Forwards to the connector flag only; no other member of this class reads it.
        /// </summary>
        public bool HasVerticalStiffener
        {
            get
            {
                return GetHasVerticalStiffener();
            }

            set
            {
                SetHasverticalStiffener(value);
            }
        }

        public Weld StiffenerVerticalWeld
        {
            get
            {
                return GetStiffenerVerticalWeld();
            }
            set
            {
                SetStiffenerVerticalWeld(value);
            }
        }

        public double StiffenerVerticalWeldSize
        {
            get
            {
                return GetStiffenerVerticalWeldSize();
            }
            set
            {
                SetStiffenerVerticalWeldSize(value);
            }
        }


        /// <summary>
        /// Exposes the live connector object, not a copy, so edits made through it are seen by
        /// every accessor of this joint.
        /// </summary>
        public TDWConnectorDXF Connector
        {
            get
            {
                return FConnector;
            }
        }

        /// <summary>
        /// Each read builds a new record from the current connector state, so a stored record does
        /// not follow later changes.
        /// </summary>
        public RBeamIInfo BeamMemberInfo
        {
            get
            {
                return GetBeamMemberInfo();
            }
        }

        public RSupportInfo SupportMemberInfo
        {
            get
            {
                return GetSupportMemberInfo();
            }
        }

        public RBeamToColumnConnectorInfo ConnectorInfo
        {
            get
            {
                return GetConnectorInfo();
            }
        }

        public RColumnPanelZoneInfo  ColumnPanelZoneInfo
        {
            get
            {
                return GetColumnPanelZoneInfo();
            }
        }

        public RBeamIInfo OppositeBeamMemberInfo
        {
            get
            {
                return GetOppositeBeamMemberInfo();
            }
        }

        public RBeamToColumnConnectorInfo OppositeConnectorInfo
        {
            get
            {
                return GetOppositeConnectorInfo();
            }
        }

        public RStiffenerTransverseInfo TransverseStiffenerInfo
        {
            get
            {
                return GetTransverseStiffenerInfo();
            }
        }

        public RStiffenerDoublerInfo DoublerStiffenerInfo
        {
            get
            {
                return GetDoublerStiffenerInfo() ;
            }
        }

        public RDiagonalStiffenersInfo  DiagonalStiffenerInfo
        {
            get
            {
                return GetDiagonalStiffenerInfo();
            }
        }

        /// <summary>
        /// Describes the extension plate from the connector's extension width, length and plate
        /// thickness, in that order, through PlateTools.
        /// </summary>
        public string Description
        {
            get
            {
                return PlateTools.BuildPlateDescription(FConnector.ExtentionWidth, FConnector.ExtentionLength,
                    FConnector.ExtensionPlateThickness);
            }
        }

        /// <summary>
        /// Builds the transverse stiffener record three times, once per dimension, each from the
        /// current stiffener connector.
        /// </summary>
        public string TransStiffenerDescription 
        {
            get
            {
                return PlateTools.BuildPlateDescription(GetTransverseStiffenerInfo ().BasicPlateInfo .Length ,GetTransverseStiffenerInfo ().BasicPlateInfo .Width ,
                    GetTransverseStiffenerInfo ().BasicPlateInfo .Thickness);
            }
        }

        public double TransStiffenerLength
        {
            get
            {
                return GetTransverseStiffenerInfo().BasicPlateInfo.Length;
            }
        }

        /// <summary>
        /// Uses the doubler length with the web stiffener width and thickness from the stiffener
        /// connector, not the depth-based plate size that GetDoublerStiffenerInfo builds.
        /// </summary>
        public string PanelZoneStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(GetStiffenerConnector().DoublerLength, GetStiffenerConnector().WebStiffenerWidth,
                    GetStiffenerConnector().WebStiffenerThickness);
            }
        }

        /// <summary>
        /// Reads length, width and thickness from a new diagonal stiffener record on each call, so
        /// each dimension comes from a separately built record.
        /// </summary>
        public string PanelZoneDiagonalStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(GetDiagonalStiffenerInfo().Length, GetDiagonalStiffenerInfo().Width, GetDiagonalStiffenerInfo().Thickness );
            }
        }

        /// <summary>
        /// Read straight from the stiffener connector, the same width that
        /// PanelZoneStiffenerDescription uses.
        /// </summary>
        public double PanelZoneStiffenerWidth
        {
            get
            {
                return  GetStiffenerConnector().WebStiffenerWidth;
            }
        }

        public double PanelZoneStiffenerLength
        {
            get
            {
                return GetStiffenerConnector().DoublerLength;
            }
        }

        /// <summary>
        /// Returns the connector's vertical stiffener thickness whatever HasVerticalStiffener is
        /// set to.
        /// </summary>
        public double VerticalExtPlateThickness
        {
            get
            {
                return FConnector.VerticalStiffenerThickness;
            }
        }
        #endregion      
    }
}
