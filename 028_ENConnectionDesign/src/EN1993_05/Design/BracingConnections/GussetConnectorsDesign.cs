/*
 * Builds the EN design objects for the connectors that join a gusset's braces to the members
 * around it, one per position, and gives each the shared designer, optimizer and design code.
 * Directly welded plates get a DirectlyWeldedPlateDesign fed with the supporting member's
 * dimensions, chosen by its orientation. Extended bolted end plates at the top and bottom middle
 * positions get an ExtendedBoltedEndPlateDesign with both load objects from the base class. Each
 * design object's AfterOptimization handler writes the optimized sizes back onto its connector.
 * Clip angle and single plate connectors get no design object.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections {
    /// <summary>
    /// The base builds and fills the loads for each position, and this class turns each connector
    /// into a design object that reads those loads through GetConnectorLoad and
    /// GetConnectorLoadExtended.
    /// </summary>
    public class GussetConnectorsDesign : GussetConnectorsDesignBase, IOptimizationNotification {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeEN m_designCode;
        private readonly UpdateDataDelegate m_onUpdateData;
        private readonly TOnGetBooleanForIndex m_onIsContinuous;
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        private readonly SteelFrameConnectionOptimizer optimizer;

        private BracePosition GetBraceIndex( ConnectorPosition ConnectorIndex ) {
            switch ( ConnectorIndex ) {
                case ConnectorPosition.TopLeft:
                case ConnectorPosition.LeftTop:
                    return BracePosition.TopLeft;
                case ConnectorPosition.TopRight:
                case ConnectorPosition.RightTop:
                    return BracePosition.TopRight;
                case ConnectorPosition.BottomLeft:
                case ConnectorPosition.LeftBottom:
                    return BracePosition.BottomLeft;
                case ConnectorPosition.RightBottom:
                case ConnectorPosition.BottomRight:
                    return BracePosition.BottomRight;
                case ConnectorPosition.LeftMiddle:
                    return BracePosition.TopLeft;
                case ConnectorPosition.RightMiddle:
                    return BracePosition.BottomRight;
            }

            throw new ArgumentException( "Unknown connector position" );
        }

        /// <summary>
        /// Maps a connector location code to the location the end plate design is given: 14, 16 and
        /// 20 become 20, while 12, 18 and 19 become 19. Any other value throws, so a connector at
        /// another location gets no end plate design.
        /// </summary>
        private int GetBoltedEndPlateLocation( int location ) {
            switch ( location ) {
                case 14:
                case 16:
                case 20:
                    return 20;
                case 12:
                case 18:
                case 19:
                    return 19;
                default:
                    throw new ArgumentException( "Invalid location for bolted end plate" );
            }
        }

        /// <summary>
        /// Determines if the member (beam or column) is connected to the brace connector (gusset).
        /// </summary>
        private bool IsConnectedToBeam( ConnectorPosition connectorIndex ) {
            // True for the four corner positions and the two side middles; every other position,
            // such as LeftTop or TopMiddle, gives false.
            switch ( connectorIndex ) {
                case ConnectorPosition.TopLeft:
                case ConnectorPosition.TopRight:
                case ConnectorPosition.BottomLeft:
                case ConnectorPosition.BottomRight:
                case ConnectorPosition.LeftMiddle:
                case ConnectorPosition.RightMiddle:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A support placed as an intermediate joint counts as rotated, which swaps the in-plane
        /// and out-of-plane dimensions the helpers below read.
        /// </summary>
        private bool IsMemberRotated( TDirectlyWeldedPlateConnector connector ) {
            return connector.SupportPositionType == JointType.Intermediate;
        }

        private double GetSupportingMemberInPlaneDepth( TDirectlyWeldedPlateConnector connector ) {
            switch ( connector.SupportPlate.Section.Shape ) {
                case SectionShapes.I:
                    if ( IsMemberRotated( connector ) )
                        return connector.SupportPlate.Section.bfTop;
                    else
                        return connector.SupportPlate.Section.d;
                case SectionShapes.RectangleShape:
                    if ( IsMemberRotated( connector ) )
                        return connector.SupportPlate.Section.b;
                    else
                        return connector.SupportPlate.Section.a;
                case SectionShapes.CircleShape:
                    return connector.SupportPlate.Section.d;
                default:
                    throw new ArgumentException();
            }
        }

        private double GetSupportingMemberOutOfPlaneWidth( TDirectlyWeldedPlateConnector connector ) {
            switch ( connector.SupportPlate.Section.Shape ) {
                case SectionShapes.I:
                    if ( IsMemberRotated( connector ) )
                        return connector.SupportPlate.Section.d;
                    else
                        return connector.SupportPlate.Section.bfTop;
                case SectionShapes.RectangleShape:
                    if ( IsMemberRotated( connector ) )
                        return connector.SupportPlate.Section.a;
                    else
                        return connector.SupportPlate.Section.b;
                case SectionShapes.CircleShape:
                    return connector.SupportPlate.Section.d;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Uses Syy when rotated and Sxx otherwise, matching the axis swap of the depth and width
        /// helpers; unlike them it does not check the shape.
        /// </summary>
        private double GetSupportingMemberInPlaneSectionModulus( TDirectlyWeldedPlateConnector connector ) {
            return IsMemberRotated( connector )
                       ? connector.SupportPlate.Section.Syy
                       : connector.SupportPlate.Section.Sxx;
        }

        /// <summary>
        /// Clip angle and single plate connectors get no design object; both factories return null.
        /// </summary>
        protected override object CreateClipAngleReport( ConnectorPosition Index, TClipAngleConnector Connector ) {
            return null;
        }

        protected override object CreateSinglePlateReport( ConnectorPosition Index, TSinglePlateConnector Connector ) {
            return null;
        }

        protected override object CreateDirectlyWeldedPlateReport( ConnectorPosition Index,
                                                            TDirectlyWeldedPlateConnector Connector,
                                                            TBrace Brace ) {
            // The as cast gives null rather than throwing when the stored load object is of
            // another type.
            var loads = GetConnectorLoad( Index ) as SupportBeamDesignLoadsDWPlateEN;

            var directlyWelded = new DirectlyWeldedPlateDesign( loads,
                m_designer,
                optimizer,
                m_designCode,
                new GussetDWPlateDesignInfo(Connector.PlateMaterial, Connector.Thickness, Connector.BeamPlate.L), new DirectlyWeldedPlate.BeamDesignInfo( Connector.SupportPlate.Material, Connector.SupportingMemberFlangeThickness, GetSupportingMemberOutOfPlaneWidth( Connector ), Connector.SupportPlate.Section.Area, GetSupportingMemberInPlaneDepth( Connector ), 0, GetSupportingMemberInPlaneSectionModulus( Connector ), SectionShapes.I,false), Connector.WeldSize,
                IsConnectedToBeam( Index ), Connector.Location );

            // Copies the optimized beam weld size back onto the connector; without this the
            // connector would keep its old weld size.
            directlyWelded.AfterOptimization =
                delegate {
                    Connector.WeldSize = directlyWelded.BeamWeldSize;
                };

            return directlyWelded;
        }

        protected override object CreateBoltedEndPlateReport( ConnectorPosition index, BoltedEndPlateConnector Connector ) {
            // Only the top and bottom middle positions get an end plate design, because the base's
            // brace-load helpers accept only those two positions and throw for any other; every
            // other position returns null.
            var indexes = new[] { ConnectorPosition.TopMiddle, ConnectorPosition.BottomMiddle };

            if ( !new System.Collections.ArrayList( indexes ).Contains( index ) )
                return null;

            // Packs the connector's current plate, bolt, weld and row geometry as the starting
            // point for the design. The four BoltsRowsInfo objects hold the row count, flange
            // distance and vertical spacing for the outer and inner rows, top and bottom.
            var designInfo = new BoltedEndPlateDesignInfo(
                Connector.PlateMaterial,
                Connector.BoltSpaH,
                Connector.Width,
                Connector.Thickness,
                Connector.Bolts,
                2,
                Connector.HoleType,
                Connector.SlotDirection,
                Connector.BoltLeV,
                Connector.FlushDistance,
                Connector.BottomFlushDistance,
                Connector.TopFlangeWeldType,
                Connector.BottomFlangeWeldType,
                Connector.TopFlangeWeldSize,
                Connector.BottomFlangeWeldSize,
                Connector.WebWeldSize,
                new BoltsRowsInfo( Connector.BoltOuterTopRow,
                                   Connector.BoltOuterTopBeamFlangeDistance,
                                   Connector.BoltOuterTopSpaV ),
                new BoltsRowsInfo( Connector.BoltInnerTopRow,
                                   Connector.BoltInnerTopBeamFlangeDistance,
                                   Connector.BoltInnerTopSpaV ),
                new BoltsRowsInfo( Connector.BoltOuterBottomRow,
                                   Connector.BoltOuterBottomBeamFlangeDistance,
                                   Connector.BoltOuterBottomSpaV ),
                new BoltsRowsInfo( Connector.BoltInnerBottomRow,
                                   Connector.BoltInnerBottomBeamFlangeDistance,
                                   Connector.BoltInnerBottomSpaV ),
                Connector.PlateType );

            // Stiffener data is added only when a stiffener exists. The weld length is passed as a
            // lambda, so it is read from the connector when the design asks for it, not fixed now.
            if ( Connector.HasTopStiffener )
                designInfo.AssignTopGussetInfo( Connector.TopStiffenerMaterial,
                    Connector.TopStiffenerThickness,
                    Connector.TopStiffenerWeldSize,
                    () => Connector.TopStiffenerWeldLength );
            if ( Connector.HasBottomStiffener )
                designInfo.AssignBottomGussetInfo( Connector.BottomStiffenerMaterial,
                    Connector.BottomStiffenerThickness,
                    Connector.BottomStiffenerWeldSize,
                    () => Connector.BottomStiffenerWeldLength );

            var beam = new BeamInfo( Connector.MemberBeamSection,
                Connector.BeamMaterial,
                Connector.SlopeAngle );
            var column = new ColumnDesignInfo( Connector.SupportPlate.Section, Connector.SupportPlate.Material, Connector.SupportPlate.HoleType,
                Connector.SupportPlate.VertSlot, Connector.SupportFlangePosition, index );

            // The main load object holds this connector's own shear, axial and moment, and the
            // extended one holds the shear and axial of the braces above and below. The location
            // passes through GetBoltedEndPlateLocation, which throws for codes it does not map.
            var boltedEndPlate = new ExtendedBoltedEndPlateDesign(
                    GetConnectorLoad( index ) as SupportBeamDesignLoadsMomentConnectionsEN,
                    GetConnectorLoadExtended( index ) as SupportBeamDesignLoadsMomentExtendedConnectionEN,
                    m_designer,
                    optimizer,
                    m_designCode,
                    GetBoltedEndPlateLocation( Connector.Location ), designInfo, beam, column );

            // Copies the optimized bolt row counts, weld sizes and plate thickness back to the
            // connector. Flush extension lengths are copied only when the plate is not ShearOnly,
            // so a shear-only plate keeps its own flush distances.
            boltedEndPlate.AfterOptimization += delegate {
                Connector.BoltInnerTopRow = boltedEndPlate.InternalBoltsTopCount;
                Connector.BoltInnerBottomRow = boltedEndPlate.InternalBoltsBottomCount;
                Connector.WebWeldSize = boltedEndPlate.Beamsw;
                Connector.TopFlangeWeldSize = boltedEndPlate.BeamsfTop;
                Connector.BottomFlangeWeldSize = boltedEndPlate.BeamsfBottom;
                Connector.Thickness = boltedEndPlate.EndPlateThickness;
                if ( Connector.PlateType != ExtendedPlateConfiguration.ShearOnly ) {
                    Connector.FlushDistance = boltedEndPlate.FlushExtensionLength;
                    Connector.BottomFlushDistance = boltedEndPlate.BottomFlushExtensionLength;
                }
                Connector.BoltOuterTopRow = boltedEndPlate.ExternalBoltsTopCount;
                Connector.BoltOuterBottomRow = boltedEndPlate.ExternalBoltsBottomCount;
            };

            return boltedEndPlate;
        }

        /// <summary>
        /// Runs the refresh callback given to the constructor; the base calls this before filling
        /// connector loads.
        /// </summary>
        protected override void UpdateData() {
            m_onUpdateData();
        }

        public GussetConnectorsDesign( GussetLoadsEN loads,
                                ConnectionDesigner designer,
                                SteelFrameConnectionOptimizer optimizer,
                                DesignCodeEN designCode,
                                EnumDictionary<BracePosition, TBraceDXF> braces,
                                EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
                                DesignParametersEN designParameters,
                                UpdateDataDelegate OnUpdateData,
                                TOnGetBooleanForIndex OnIsContinuos )
            : base( loads, designer, optimizer, braces, connectors ) {
            m_designer = designer;
            this.optimizer = optimizer;
            this.m_designCode = designCode;
            m_onUpdateData = OnUpdateData;
            m_onIsContinuous = OnIsContinuos;
            m_braces = braces;
            // CreateObjects runs last, after every field here is assigned, so the virtual
            // overrides it can reach see a fully set object. Run from the base constructor, it
            // would reach these overrides before these fields were set.
            CreateObjects();
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
