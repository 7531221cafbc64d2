/*
 * Designs each connector around a bracing gusset under the IS design code, working per connector
 * position. The base class receives the loads, designer, optimizer, braces and connectors. This
 * class overrides the per-connector factory methods: each one gathers the connector's geometry,
 * materials, bolts, welds and loads into info objects and builds a design object from them. Each
 * design object gets an AfterOptimization callback that writes the optimized sizes back onto the
 * connector. Helper methods turn a connector position into a brace position, gusset configuration
 * or support dimensions, and the end-plate load helpers split a gusset support load into top,
 * bottom and beam parts.
 */
namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    using General.Data;
    using System;

    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Members;
    using SteelFrameConnectionElements.Optimization;
    using ISConnectionDesign.Loads;
    using ISConnectionDesign.IS800_07.DesignCode;

    using DoubleAngleCleats = ISConnectionDesign.IS800_07.Design.DoubleAngleCleats;
    using DirectlyWeldedPlate = ISConnectionDesign.IS800_07.Design.DirectlyWeldedPlate;

    /// <summary>
    /// Connector positions are mapped to one of four brace positions, so several connectors share
    /// one brace's data.
    /// </summary>
    public class GussetConnectorsDesign : GussetConnectorsDesignBase, IOptimizationNotification
    {
        /// <summary>
        /// Designer, optimizer and design code are given to every design object this class creates,
        /// so all connectors share them.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        private readonly UpdateDataDelegate m_onUpdateData;
        /// <summary>
        /// Per-position callback, read only through IsContinuous, which treats a missing callback
        /// as false.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsContinuous;
        /// <summary>
        /// Per-position callback, consulted by GetGussetConfiguration only when the brace has no
        /// ConnectorToBeam.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsKConnector;
        /// <summary>
        /// Brace data keyed by brace position and looked up through GetBraceIndex, for example for
        /// the slope angle used by welded plates.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        /// <summary>
        /// Supplies ConsiderSlipResistanceAtBeam to the single plate design.
        /// </summary>
        private readonly DesignParametersIS m_designParameters;
        /// <summary>
        /// Settable hook required by IOptimizationNotification; this class stores it but never
        /// calls it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// The base class gets the loads, designer, optimizer, braces and connectors; the design
        /// code, design parameters and callbacks are kept only here. The parameter name
        /// OnIsContinuos is used as it stands.
        /// </summary>
        public GussetConnectorsDesign(GussetLoadsIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode,
            EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
            DesignParametersIS designParameters, UpdateDataDelegate OnUpdateData, TOnGetBooleanForIndex OnIsContinuos, TOnGetBooleanForIndex OnIsKConnector)
            : base(loads, designer, optimizer, braces, connectors)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_onUpdateData = OnUpdateData;
            m_onIsContinuous = OnIsContinuos;
            m_onIsKConnector = OnIsKConnector;
            m_braces = braces;
            m_designParameters = designParameters;
            // CreateObjects runs last, after every field is set, so any override it reaches sees
            // the fields filled. An override reached from the base constructor would run before
            // these assignments and would see null fields.
            CreateObjects();
        }

        /// <summary>
        /// Maps a connector position to the brace it belongs to. The top and bottom connectors on
        /// each side share one brace. The two beam positions map across: UpperBeam goes to
        /// UpperRight and LowerBeam goes to LowerRight. Any position not listed, including
        /// RightColumn and LeftColumn, throws.
        /// </summary>
        private BracePosition GetBraceIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn: return BracePosition.UpperRight;
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn: return BracePosition.UpperLeft;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn: return BracePosition.LowerLeft;
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn: return BracePosition.LowerRight;
                case ConnectorPosition.UpperBeam: return BracePosition.UpperRight;
                case ConnectorPosition.LowerBeam: return BracePosition.LowerRight;
                default:
                    throw new ArgumentException( "Unknown connector position" );
            }
        }

        /// <summary>
        /// True for the four corner beam positions and for UpperBeam and LowerBeam; every column
        /// position and any other value gives false. The result is passed as a flag to the directly
        /// welded plate design.
        /// </summary>
        private bool IsConnectedToBeam(ConnectorPosition connectorIndex)
        {
            switch (connectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Folds six zone numbers into two. 14, 16 and 20 become 20, and 12, 18 and 19 become 19.
        /// Traced with the zone helpers below: the right column gives 12 (top) or 18 (bottom), both
        /// ending at 19. The left column gives 14 or 16, both ending at 20. Any other number
        /// throws.
        /// </summary>
        private int GetBoltedEndPlateLocation(int location)
        {
            switch (location)
            {
                case 14:
                case 16:
                case 20:
                    return 20;
                case 12:
                case 18:
                case 19:
                    return 19;
                default:
                    throw new ArgumentException("Invalid location for bolted end plate");
            }
        }

        /// <summary>
        /// The order of checks sets priority: Corner wins over K, and Y is the fallback. For
        /// UpperLeftColumn the UpperLeft brace is read; if it has a ConnectorToBeam the result is
        /// Corner whatever the K callback would say.
        /// </summary>
        private ISGussetConfiguration GetGussetConfiguration(ConnectorPosition index)
        {
            // GetBraceIndex throws for RightColumn, LeftColumn and any unlisted position, so the
            // configuration can only be asked for the brace-side positions.
            if (m_braces[this.GetBraceIndex(index)].ConnectorToBeam != null)
                return ISGussetConfiguration.Corner;
            if (m_onIsKConnector(index)) return ISGussetConfiguration.K;
            return ISGussetConfiguration.Y;
        }

        /// <summary>
        /// Finds the thickness of the plate that the brace brings to the gusset. A clawed spliced
        /// brace gives 0. A directly connected brace is looked through to its DirectlyConnector,
        /// and the thickness is chosen by that connector's type.
        /// </summary>
        private double GetAttachedPlateThickness(TBrace Brace)
        {
            TClawedSplicedBrace claw = Brace as TClawedSplicedBrace;
            if (claw != null) return 0;
            TConnector connector = null;

            // The connector stays null unless the brace is a TDirectlyConnectedBrace.
            TDirectlyConnectedBrace thickBrace = Brace as TDirectlyConnectedBrace;
            if (thickBrace != null) connector = thickBrace.DirectlyConnector;

            // Round hollow-section plate connectors are handled by connection type; other
            // connectors fall through to the beam plate thickness.
            BoltedRoundPlateConnector plateConnector = connector as BoltedRoundPlateConnector;

            if (plateConnector != null)
            {
                // Tee, slotted-tee and forked ends give the tee stem plate, end-plate variants and
                // double forks give the end plate, and a flattened hollow section gives its
                // flattened end thickness. Any other type throws.
                switch (((plateConnector).ConnectionType))
                {
                    case HollowSectionEndConnectionType.TeeSlotted:
                    case HollowSectionEndConnectionType.TeeWelded:
                    case HollowSectionEndConnectionType.Forked:
                        return ((plateConnector)).TeeStemPlateThickness;
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.WeldedEndPlate:
                    case HollowSectionEndConnectionType.DoubleForked:
                        return ((plateConnector)).EndPlateThickness;
                    case HollowSectionEndConnectionType.HSSFlattened:
                        return ((plateConnector)).HSSFlattenedEndThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            // Reached for connectors other than BoltedRoundPlateConnector: the thickness is taken
            // from the connector's beam plate.
            return connector.BeamPlate.tp;
        }

        /// <summary>
        /// The null check makes a missing continuity callback mean false.
        /// </summary>
        private bool IsContinuous(ConnectorPosition Index)
        {
            return m_onIsContinuous != null && m_onIsContinuous(Index);
        }

        #region Gusset End Plate IS Methods
        /// <summary>
        /// Builds the load set for the top end-plate connection. It is tied to the designer's load
        /// cursor and filled from the full gusset support loads at this position.
        /// </summary>
        private Loads.MemberDesignLoadsShearConnectionsIS GetTopGussetEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsIS loads = new MemberDesignLoadsShearConnectionsIS(m_designer.LoadsCursor);
            // The `as` cast gives null if the stored load object is of another type; the delegate
            // below reads from this object.
            GussetSupportConnectionDesignLoadsIS loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsIS;

            // Called before ExecuteMethod, so the delegate reads the full loads only after this
            // step has run for the position.
            CalculateConnectorLoads(index);

            // The delegate reads the cursor's current index when it runs and writes the
            // description, axial, shear, moment and load type for that index into the new load
            // set.
            m_designer.ExecuteMethod(delegate()
            {
                int curLoadIndex = m_designer.LoadsCursor.Current;

                loads.Assign(curLoadIndex, loadsFull.Description, loadsFull.TopAxial(), loadsFull.TopShear(),
                    loadsFull.TopMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        /// <summary>
        /// Same steps as the top version, but it copies the bottom axial, shear and moment
        /// components.
        /// </summary>
        private Loads.MemberDesignLoadsShearConnectionsIS GetBottomGussetEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsIS loads = new MemberDesignLoadsShearConnectionsIS(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsIS loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsIS;

            CalculateConnectorLoads(index);

            m_designer.ExecuteMethod(delegate()
            {
                int curLoadIndex = m_designer.LoadsCursor.Current;

                loads.Assign(curLoadIndex, loadsFull.Description, loadsFull.BottomAxial(), loadsFull.BottomShear(),
                    loadsFull.BottomMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        /// <summary>
        /// Same steps again, copying the beam axial, shear and moment components. The three load
        /// helpers differ only in which component triplet they read.
        /// </summary>
        private Loads.MemberDesignLoadsShearConnectionsIS GetBeamEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsIS loads = new MemberDesignLoadsShearConnectionsIS(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsIS loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsIS;

            CalculateConnectorLoads(index);

            m_designer.ExecuteMethod(delegate()
            {
                int curLoadIndex = m_designer.LoadsCursor.Current;
                loads.Assign(curLoadIndex, loadsFull.Description, loadsFull.BeamAxial(), loadsFull.BeamShear(),
                    loadsFull.BeamMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        /// <summary>
        /// Only RightColumn (12) and LeftColumn (14) are accepted, and anything else throws. These
        /// values fall within the set accepted by GetBoltedEndPlateLocation.
        /// </summary>
        private int GetTopEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            switch (columnSide)
            {
                case ConnectorPosition.RightColumn:
                    return 12;
                case ConnectorPosition.LeftColumn:
                    return 14;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The bottom counterparts are RightColumn (18) and LeftColumn (16). Any other position
        /// throws.
        /// </summary>
        private int GetBottomEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            switch (columnSide)
            {
                case ConnectorPosition.RightColumn:
                    return 18;
                case ConnectorPosition.LeftColumn:
                    return 16;
                default:
                    throw new ArgumentException();
            }
        }




        private double GetDWPSupportWidth(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    return Connector.SupportPlate.Section.bf;
                case SectionShapes.T:
                    return Connector.SupportPlate.Section.b;
                case SectionShapes.C:
                    // For C sections the width is taken as d, the same value GetDWPSupportDepth
                    // returns for them.
                    return Connector.SupportPlate.Section.d;
                default:
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }


        private double GetDWPSupportDepth(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    return Connector.SupportPlate.Section.d;
                case SectionShapes.T:
                    return Connector.SupportPlate.Section.a;
                default:
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        /// <summary>
        /// Thickness of the support element the plate is welded to.
        /// </summary>
        private double GetDWPSupportThickness(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    return Connector.IsBeamToColumnFlange() ? Connector.SupportPlate.Section.tf : Connector.SupportPlate.Section.tw;
                case SectionShapes.T:
                case SectionShapes.C:
                    return Connector.SupportPlate.Section.T;
                default:
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        #endregion Gusset End Plate IS Methods

        #region Web Side Plate Methods
        /// <summary>
        /// Packs the plate's material, edge distances, distances to the top edge and girder, hole
        /// and slot data, connection position and stiffener for the web side plate design. The last
        /// argument says whether the plate attaches to the gusset rather than to a column.
        /// </summary>
        private WebSidePlate.WebSidePlateDesignInfo CreateWebSidePlateInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new WebSidePlate.WebSidePlateDesignInfo(
                connector.ShearPlateBeamMaterial,
                connector.ShearPlateLeV,
                connector.ShearPlateLeH,
                connector.DistTopEdge,
                connector.DistTopGirder,
                connector.ShearPlateBeam.HoleType,
                connector.ShearPlateBeam.VertSlot,
                connector.PosOfConnection,
                connector.StiffenPlate,
                this.IsSinglePlateConnectedToGussetPlate(index));
        }

        /// <summary>
        /// Passes the shear plate's weld from the connector unchanged.
        /// </summary>
        private WebSidePlate.WebSidePlateWeldDesignInfo CreateWebSidePlateWeldsInfo(TSinglePlateConnector connector)
        {
            return new WebSidePlate.WebSidePlateWeldDesignInfo(connector.ShearPlateBeam.Weld);
        }

        /// <summary>
        /// Only the RightColumn and LeftColumn positions connect to the support rather than to a
        /// gusset plate. Every other position, including ones this class never designs, returns
        /// true.
        /// </summary>
        private bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition index)
        {
            return index != ConnectorPosition.RightColumn && index != ConnectorPosition.LeftColumn;
        }

        /// <summary>
        /// Bolt group data for the shear plate: the distance between the bolt line and the weld
        /// line, the bolt diameter, area and grade, and the vertical and horizontal spacing.
        /// </summary>
        private WebSidePlate.BoltGroupDesignInfo CreateWebSidePlateBoltsInfo(TSinglePlateConnector connector)
        {
            return new WebSidePlate.BoltGroupDesignInfo(
                connector.DistanceBoltLineWeldLine,
                connector.ShearPlateBolt.Diameter,
                connector.ShearPlateBolt.Area,
                connector.ShearPlateSpaV,
                connector.ShearPlateSpaH,
                connector.ShearPlateBolt.Grade);
        }

        /// <summary>
        /// Describes the member the single plate is bolted to. The two branches describe it in two
        /// different ways.
        /// </summary>
        private BeamDesignInfo CreateWebSidePlateBeamInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();

            if (index != ConnectorPosition.UpperRightBeam &&
                index != ConnectorPosition.UpperLeftBeam &&
                index != ConnectorPosition.LowerLeftColumn &&
                index != ConnectorPosition.LowerLeftBeam &&
                index != ConnectorPosition.LowerRightColumn &&
                index != ConnectorPosition.LowerRightBeam &&
                index != ConnectorPosition.UpperRightColumn &&
                index != ConnectorPosition.UpperLeftColumn &&
                index != ConnectorPosition.LowerBeam &&
                index != ConnectorPosition.UpperBeam)
            {
                Section beamSection = connector.BeamPlate.Section;
                // Section data is read with the bottom flange as the reference for built-up
                // sections.
                SectionIInfo iSection = new SectionIInfo(beamSection, BuiltUpIFlangePosition.BottomFlange);
                sectionDimensions = new SectionDimensionsInfo(
                    iSection.d,
                    iSection.bfTop,
                    iSection.bfBot,
                    iSection.tfTop,
                    iSection.tfBot,
                    iSection.kTop,
                    iSection.kBot,
                    iSection.k1,
                    iSection.tw,
                    iSection.T);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, iSection.Area, iSection.Ixx, iSection.Iyy, iSection.SxxTop, iSection.SxxBot, iSection.SyyTop, iSection.SyyBot, iSection.Zxx, iSection.Zyy);

                // In this branch the plate length, thickness and yield strength are passed as 0,
                // and the alignment is fixed to BeamFlangeLeft instead of the connector's own
                // alignment.
                return new BeamDesignInfo(connector.BeamPlate.Material,
                    sectionDimensions,
                    sectionProperties,
                    connector.SkewAngle,
                    connector.SlopeAngle,
                    connector.BeamPlateLeH,
                    connector.BeamPlateLeV,
                    0,
                    0,
                    0,
                    connector.DistTopGirder,
                    connector.BeamPlate.Setback,
                    connector.HorizontalEccentricity,
                    connector.BeamHoleType,
                    connector.BeamVertSlot,
                    GirderBeamAlignment.BeamFlangeLeft);
            }

            // Brace-side positions keep the empty section dimensions and properties created at the
            // top. The member is then described by the beam plate's own edge distances, length,
            // thickness, yield strength, hole type and slot, and the connector's girder alignment.
            return new BeamDesignInfo(
                connector.BeamPlate.Material,
                sectionDimensions,
                sectionProperties,
                connector.SkewAngle,
                connector.SlopeAngle,
                connector.BeamPlate.LeH,
                connector.BeamPlate.LeV,
                connector.BeamPlate.L,
                connector.BeamPlate.tp,
                connector.BeamPlate.Material.Fy,
                connector.DistTopGirder,
                connector.BeamPlate.Setback,
                connector.HorizontalEccentricity,
                connector.BeamPlate.HoleType,
                connector.BeamPlate.VertSlot,
                connector.GirderBeamAlignment);
        }

        /// <summary>
        /// Support data for the web side plate: section, material and the flange position of the
        /// supporting member.
        /// </summary>
        private WebSidePlate.SupportingMemberDesignInfo CreateWebSidePlateSupportInfo(TSinglePlateConnector connector)
        {
            return new WebSidePlate.SupportingMemberDesignInfo(
                connector.SupportPlate.Section,
                connector.SupportPlate.Material,
                connector.SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Carries the values the optimizer may change: plate thickness, bolt columns, bolt rows
        /// and weld size. CreateSinglePlateReport writes the same four values back after
        /// optimization.
        /// </summary>
        private WebSidePlate.WebSidePlateOptimizableDesignInfo CreateWebSidePlateOptimizableParametersInfo(TSinglePlateConnector connector)
        {
            return new WebSidePlate.WebSidePlateOptimizableDesignInfo(
                connector.ShearPlateTp,
                connector.ShearPlatencol,
                connector.ShearPlatenrow,
                connector.ShearPlateWeldSize);
        }

        /// <summary>
        /// GetLimits fills six out values, which are copied in the same order into the limits
        /// object: spaces to bottom, top, right and left, then the positive and negative brace
        /// heights.
        /// </summary>
        private RGeometricLimits CreateWebSidePlateLimits(TSinglePlateConnector connector)
        {
            double SpaceToBottom, SpaceToTop, SpaceToRight, SpaceToLeft;
            double BraceHeightPos, BraceHeightNeg;
            connector.GetLimits(out SpaceToBottom, out SpaceToTop, out SpaceToRight, out SpaceToLeft, out BraceHeightPos, out BraceHeightNeg);
            return new RGeometricLimits(SpaceToBottom, SpaceToTop, SpaceToRight, SpaceToLeft, BraceHeightPos, BraceHeightNeg);
        }

        #endregion Web Side Plate Methods

        #region ClipAngle IS Methods
        /// <summary>
        /// Same position rule as the beam info builders. The ten brace-side positions get a plate
        /// description (flag true, plate length, thickness and material); any other position gets a
        /// section-based description with the top flange as reference.
        /// </summary>
        private BeamIDesignInfo CreateBeamIDesignInfoClipAngle(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            if (Index != ConnectorPosition.UpperRightBeam &&
                Index != ConnectorPosition.UpperLeftBeam &&
                Index != ConnectorPosition.LowerLeftColumn &&
                Index != ConnectorPosition.LowerLeftBeam &&
                Index != ConnectorPosition.LowerRightColumn &&
                Index != ConnectorPosition.LowerRightBeam &&
                Index != ConnectorPosition.UpperRightColumn &&
                Index != ConnectorPosition.UpperLeftColumn &&
                Index != ConnectorPosition.LowerBeam &&
                Index != ConnectorPosition.UpperBeam)
                return new BeamIDesignInfo(
                    Connector.BeamPlate.Section,
                    Connector.BeamPlate.Material,
                    Connector.SlopeAngle,
                    Connector.SkewAngle,
                    BuiltUpIFlangePosition.TopFlange,
                    false,
                    0,
                    0,
                    Connector.Material
                    );
            else
                return new BeamIDesignInfo(
                    true,
                    Connector.BeamPlate.L,
                    Connector.BeamPlate.tp,
                    Connector.BeamPlate.Material);
        }

        /// <summary>
        /// Builds the member data for the clip angle design. Both returns pass the same beam plate
        /// values.
        /// </summary>
        private BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();

            // The only difference between the branches is that here, for non-brace-side positions,
            // the I-section dimensions and properties are filled in; brace-side positions keep the
            // empty defaults.
            if (index != ConnectorPosition.UpperRightBeam &&
                index != ConnectorPosition.UpperLeftBeam &&
                index != ConnectorPosition.LowerLeftColumn &&
                index != ConnectorPosition.LowerLeftBeam &&
                index != ConnectorPosition.LowerRightColumn &&
                index != ConnectorPosition.LowerRightBeam &&
                index != ConnectorPosition.UpperRightColumn &&
                index != ConnectorPosition.UpperLeftColumn &&
                index != ConnectorPosition.LowerBeam &&
                index != ConnectorPosition.UpperBeam)
            {
                Section beamSection = connector.BeamPlate.Section;
                // Like the web side plate builder, this reads the section with the bottom flange
                // as the reference.
                SectionIInfo iSection = new SectionIInfo(beamSection, BuiltUpIFlangePosition.BottomFlange);
                sectionDimensions = new SectionDimensionsInfo(
                    iSection.d,
                    iSection.bfTop,
                    iSection.bfBot,
                    iSection.tfTop,
                    iSection.tfBot,
                    iSection.kTop,
                    iSection.kBot,
                    iSection.k1,
                    iSection.tw,
                    iSection.T);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, iSection.Area, iSection.Ixx, iSection.Iyy, iSection.SxxTop, iSection.SxxBot, iSection.SyyTop, iSection.SyyBot, iSection.Zxx, iSection.Zyy);

                return new BeamDesignInfo(
                    connector.BeamPlate.Material,
                    sectionDimensions,
                    sectionProperties,
                    connector.SkewAngle,
                    connector.SlopeAngle,
                    connector.BeamPlate.LeH,
                    connector.BeamPlate.LeV,
                    connector.BeamPlate.L,
                    connector.BeamPlate.tp,
                    connector.BeamPlate.Material.Fy,
                    connector.DistTopGirder,
                    connector.BeamPlate.Setback,
                    connector.HorizontalEccentricity,
                    connector.BeamPlate.HoleType,
                    connector.BeamPlate.VertSlot,
                    connector.GirderBeamAlignment
                    );
            }
            return new BeamDesignInfo(
                    connector.BeamPlate.Material,
                    sectionDimensions,
                    sectionProperties,
                    connector.SkewAngle,
                    connector.SlopeAngle,
                    connector.BeamPlate.LeH,
                    connector.BeamPlate.LeV,
                    connector.BeamPlate.L,
                    connector.BeamPlate.tp,
                    connector.BeamPlate.Material.Fy,
                    connector.DistTopGirder,
                    connector.BeamPlate.Setback,
                    connector.HorizontalEccentricity,
                    connector.BeamPlate.HoleType,
                    connector.BeamPlate.VertSlot,
                    connector.GirderBeamAlignment
                    );
        }

        /// <summary>
        /// Support data for the cleats: section, material, edge distances, hole type, slot, flange
        /// position, and a final flag that is always false here.
        /// </summary>
        private DoubleAngleCleats.SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new DoubleAngleCleats.SupportDesignInfo(
                connector.SupportPlate.Section,
                connector.SupportPlate.Material,
                connector.SupportPlate.LeV,
                connector.SupportPlate.LeH,
                connector.SupportHoleType,
                connector.SupportVertSlot,
                connector.SupportFlangePosition,
                false);
        }

        /// <summary>
        /// Same rule as for single plates: only RightColumn and LeftColumn are treated as not
        /// connected to a gusset plate.
        /// </summary>
        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            return Index != ConnectorPosition.RightColumn && Index != ConnectorPosition.LeftColumn;
        }

        /// <summary>
        /// Gathers the angle material, the edge distances on both legs, hole types and slots,
        /// position data and the double connector flag, along with whether the angles attach to the
        /// gusset and the bolted or welded type chosen for each leg.
        /// </summary>
        private DoubleAngleCleats.CleatsDesignInfo CreateClipAngleDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new DoubleAngleCleats.CleatsDesignInfo(connector.AngleBeam.Material,
                connector.AngleBeamLeV,
                connector.AngleBeamLeH,
                connector.AngleSupportLeV,
                connector.AngleSupportLeH,
                connector.BeamHoleType,
                connector.SupportHoleType,
                connector.AngleBeamVertSlot,
                connector.AngleSupportVertSlot,
                connector.PosOfConnection,
                connector.DistTopEdge,
                connector.DistTopGirder,
                connector.DoubleConnector,
                IsClipAngleConnectedToGussetPlate(index),
                connector.ShortSideOnBeam,
                connector.BeamConnectionType,
                connector.SupportConnectionType);
        }

        /// <summary>
        /// Bolt group data for the leg on the beam: column count, bolt diameter, area, spacing,
        /// grade, washer diameter and width across corners. Rows are left out here and passed
        /// separately when the bolts are assigned.
        /// </summary>
        private DoubleAngleCleats.BoltGroupDesignInfo CreateBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            return new DoubleAngleCleats.BoltGroupDesignInfo(connector.AngleBeamNcol,
                connector.AngleBeam.Bolt.Diameter,
                connector.AngleBeam.Bolt.Area,
                connector.AngleBeam.SpaV,
                connector.AngleBeam.SpaH,
                connector.AngleBeam.Bolt.Grade,
                connector.AngleBeam.Bolt.WasherDiameter,
                connector.AngleBeam.Bolt.WidthAcrossCorners);
        }

        /// <summary>
        /// The same bolt data as above, read from the support-side angle.
        /// </summary>
        private DoubleAngleCleats.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            return new DoubleAngleCleats.BoltGroupDesignInfo(connector.AngleSupportNcol,
                connector.AngleSupport.Bolt.Diameter,
                connector.AngleSupport.Bolt.Area,
                connector.AngleSupport.SpaV,
                connector.AngleSupport.SpaH,
                connector.AngleSupport.Bolt.Grade,
                connector.AngleSupport.Bolt.WasherDiameter,
                connector.AngleSupport.Bolt.WidthAcrossCorners);
        }

        /// <summary>
        /// Weld data for the beam-side leg, always arranged on both sides, with the side, top and
        /// bottom fillet settings taken from the beam-side angle.
        /// </summary>
        private DoubleAngleCleats.WeldDesignInfo CreateBeamWeldInfo(TClipAngleConnector connector)
        {
            return new DoubleAngleCleats.WeldDesignInfo(connector.WeldBeam,
                FilletArrangeType.BothSides,
                connector.WeldBeam.Fexx,
                connector.AngleBeam.SideFillet,
                connector.AngleBeam.TopFillet,
                connector.AngleBeam.BottomFillet);
        }

        /// <summary>
        /// Weld data for the support-side leg, built the same way from the support-side weld and
        /// angle.
        /// </summary>
        private DoubleAngleCleats.WeldDesignInfo CreateSupportWeldInfo(TClipAngleConnector connector)
        {
            return new DoubleAngleCleats.WeldDesignInfo(connector.WeldSupport,
                FilletArrangeType.BothSides,
                connector.WeldSupport.Fexx,
                connector.AngleSupport.SideFillet,
                connector.AngleSupport.TopFillet,
                connector.AngleSupport.BottomFillet);
        }

        /// <summary>
        /// Plain pass-through. The callers supply CopedDc1, CopedCt, CopedDc2 and CopedCb, so Lc1
        /// receives CopedCt and Lc2 receives CopedCb.
        /// </summary>
        private NotchDesignInfo CreateCopedDesignInfo(double dc1, double Lc1, double dc2, double Lc2)
        {
            return new NotchDesignInfo(
                dc1,
                Lc1,
                dc2,
                Lc2);
        }

        /// <summary>
        /// The values the optimizer may change: angle section, beam-leg and support-leg bolt rows,
        /// and angle length.
        /// </summary>
        private DoubleAngleCleats.DoubleAngleCleatsOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {
            return new DoubleAngleCleats.DoubleAngleCleatsOptimizableDesignInfo(
                connector.AngleBeam.Section,
                connector.AngleBeamNrow,
                connector.AngleSupportNrow,
                connector.AngleLength);
        }

        /// <summary>
        /// Copies the connector's six geometric limits into the limits object in the order
        /// GetLimits returns them.
        /// </summary>
        private RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            double lowerLimit, upperLimit, rightLimit, leftLimit, maxPosDepth, maxNegDepth;
            Connector.GetLimits(out lowerLimit, out upperLimit, out rightLimit, out leftLimit, out maxPosDepth, out maxNegDepth);
            return new RGeometricLimits(lowerLimit, upperLimit, rightLimit, leftLimit, maxPosDepth, maxNegDepth);
        }
        #endregion

        /// <summary>
        /// A clip angle connector of the gusset is designed as the part's double angle cleats: bolted
        /// or welded on each leg as the connector says, with its sizes copied back after optimization.
        /// </summary>
        protected override object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // The stored connector load is cast with `as`, so it must already be a
            // SupportBeamDesignLoadsShearConnectionsIS for the design to receive loads.
            var design = new DoubleAngleCleats.DoubleAngleCleatsDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsIS, m_designer, m_optimizer, m_designCode,
                CreateClipAngleDesignInfo(Index, Connector), CreateClipAngleBeamDesignInfo(Index, Connector), CreateClipAngleSupportDesignInfo(Index, Connector),
                CreateBeamBoltDesignInfo(Connector), CreateSupportBoltDesignInfo(Connector),
                CreateCopedDesignInfo(Connector.BeamPlate.CopedDc1, Connector.BeamPlate.CopedCt, Connector.BeamPlate.CopedDc2, Connector.BeamPlate.CopedCb),
                Connector.SupportPositionType, CreateOptimizableParametersDesignInfo(Connector), GetClipAngleConnectorLimits(Connector),
                Connector.CheckMembersCompatibility, Connector.CheckConnectorFitInBeam, Connector.Location);

            // Each leg is set up only one way. Bolted gets the bolt group with its row and column
            // counts; any other connection type is treated as welded and gets the weld data and
            // weld size.
            if (Connector.BeamConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltBeam(CreateBeamBoltDesignInfo(Connector), Connector.AngleBeamNrow, Connector.AngleBeamNcol);
            else
                design.AssignWeldBeam(CreateBeamWeldInfo(Connector), Connector.BeamWeldSize);

            // The support leg follows the same rule, using its own connection type, independent of
            // the beam leg.
            if (Connector.SupportConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltSupport(CreateSupportBoltDesignInfo(Connector), Connector.AngleSupportNrow, Connector.AngleSupportNcol);
            else
                design.AssignWeldSupport(CreateSupportWeldInfo(Connector), Connector.SupportWeldSize);

            // Plain assignment replaces any handler already set on the design. Both weld sizes are
            // written back whether or not each leg is welded.
            design.AfterOptimization = () =>
            {
                Connector.AngleBeam.Section = design.AngleSection;
                Connector.AngleBeamNrow = design.BeamBoltsRows;
                Connector.AngleSupportNrow = design.SupportBoltsRows;
                Connector.BeamWeldSize = design.BeamWeldSize;
                Connector.SupportWeldSize = design.SupportWeldSize;
            };

            return design;
        }

        /// <summary>
        /// A single plate connector of the gusset is designed as the part's web side plate, with its
        /// plate thickness, bolts and weld copied back after optimization.
        /// </summary>
        protected override object CreateSinglePlateReport(ConnectorPosition Index, TSinglePlateConnector Connector)
        {
            // Slip resistance at the beam comes from the shared design parameters; every other
            // input comes from the connector itself.
            var design = new WebSidePlate.WebSidePlateDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsIS, m_designer, m_optimizer, m_designCode,
                CreateWebSidePlateInfo(Index, Connector), CreateWebSidePlateBoltsInfo(Connector), CreateWebSidePlateBeamInfo(Index, Connector),
                CreateWebSidePlateSupportInfo(Connector), CreateWebSidePlateWeldsInfo(Connector),
                CreateCopedDesignInfo(Connector.BeamPlate.CopedDc1, Connector.BeamPlate.CopedCt, Connector.BeamPlate.CopedDc2, Connector.BeamPlate.CopedCb),
                CreateWebSidePlateOptimizableParametersInfo(Connector), CreateWebSidePlateLimits(Connector), Connector.SupportPositionType,
                Connector.CheckMembersCompatibility, Connector.CheckConnectorFitInBeam,
                m_designParameters.ConsiderSlipResistanceAtBeam, Connector.IsBeamEndInsideSupport, Connector.Location);

            // Uses += so this handler is added to any that the design object already holds.
            design.AfterOptimization += () =>
            {
                Connector.ShearPlateTp = design.PlateThickness;
                Connector.ShearPlatencol = design.BoltsColumns;
                Connector.ShearPlatenrow = design.BoltsRows;
                Connector.ShearPlateWeldSize = design.WeldSize;
            };

            return design;
        }

        /// <summary>
        /// Builds the welded plate design from the connector, the support section, the gusset
        /// configuration and the brace angle. The design then gets extra data on the attached plate
        /// thickness and, for I-section supports, the web panel.
        /// </summary>
        protected override object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace)
        {
            // GetBraceIndex is used for the brace position and the slope lookup, and
            // GetGussetConfiguration depends on it too. RightColumn and LeftColumn therefore throw
            // here. The angle passed is 90 minus the brace slope, so a slope of 30 gives 60.
            DirectlyWeldedPlate.DirectlyWeldedPlateDesign directlyWelded =
                new DirectlyWeldedPlate.DirectlyWeldedPlateDesign(this.GetConnectorLoad(Index) as Loads.BeamDesignLoadsDWPlateIS, m_designer, m_optimizer, m_designCode, new DirectlyWeldedPlate.GussetDWPlateDesignInfo(Connector.PlateMaterial,
                    Connector.Thickness,
                    Connector.BeamPlate.L,
                    Connector.BeamPlate.Weld.Fexx),
                    new DirectlyWeldedPlate.MemberDesignInfo(Connector.SupportPlate.Material,
                        Connector.SupportPlate.Section.Shape,
                        this.GetDWPSupportThickness(Connector),
                        this.GetDWPSupportWidth(Connector),
                        this.GetDWPSupportDepth(Connector),
                        Connector.SupportPlate.Section.Shape == SectionShapes.I ? Connector.SupportPlate.Section.k : 0,
                        Connector.SupportPlate.Section.Area,
                        Connector.SupportPlate.Section.Sxx,
                        Connector.SupportPlate.Section.Shape == SectionShapes.I && Connector.SupportPlate.Section.r > DesignTolerances.Length),
                    Connector.WeldSize,
                    Connector.Location,
                    this.GetBraceIndex(Index),
                    this.GetGussetConfiguration(Index),
                    90 - (this.m_braces[this.GetBraceIndex(Index)]).SlopeAngle,
                    this.IsConnectedToBeam(Index),
                    Connector.IsBeamToColumnWeb());
            // Assigned after construction. A clawed spliced brace contributes 0; otherwise the
            // thickness comes from GetAttachedPlateThickness.
            directlyWelded.AssignDirectlyBoltedConnectorInfo(GetAttachedPlateThickness(Brace));
            // Only I-section supports get web panel data, built from tw, r, tfTop and tfBot of the
            // support section.
            if (Connector.SupportPlate.Section.Shape == SectionShapes.I)
                directlyWelded.AssignWebPanelInfo(new DirectlyWeldedPlate.WebPanelInfo(Connector.SupportPlate.Section.tw, Connector.SupportPlate.Section.r, Connector.SupportPlate.Section.tfTop, Connector.SupportPlate.Section.tfBot));
            // Only the weld size is optimized back onto the connector; the plate thickness stays
            // as given.
            directlyWelded.AfterOptimization = delegate()
            {
                Connector.WeldSize = directlyWelded.WeldSize;
            };
            return directlyWelded;
        }

        protected override object CreateBoltedEndPlateReport(ConnectorPosition index, BoltedEndPlateConnector Connector)
        {
            return null;
        }


        /// <summary>
        /// Forwards the refresh to the callback given at construction.
        /// </summary>
        protected override void UpdateData()
        {
            m_onUpdateData();
        }
    }
}
