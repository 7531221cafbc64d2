/*
 * Builds one CSA design object for each connector of a braced gusset joint: clip angle, single
 * plate, directly welded plate or bolted end plate. Each Create...Report override collects the
 * connector's geometry into info objects through the private helpers. It then builds a design
 * object from the connector's loads, the shared designer, optimizer and design code, and attaches
 * an AfterOptimization handler that writes the optimized sizes back onto the same connector. The
 * brace dictionary and two position callbacks are shared state, read through GetBraceIndex,
 * GetGussetConfiguration and IsContinuous. The constructor assigns every field before it calls
 * CreateObjects.
 */
using System;
using System.Collections;
using General.Data;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.Design.AngleCleat;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate;
using CSAConnectionDesign.CSAS16_2014.Design.SinglePlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    public partial class GussetConnectorsDesign : GussetConnectorsDesignBase, IOptimizationNotification
    {
        #region Fields
        /// <summary>
        /// Shared designer passed to every design object built here. The end plate load helpers
        /// also use its LoadsCursor to pick the load case and its ExecuteMethod to run the copy
        /// step.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Passed to every design object except CopedBeamDesign and ExtendedBoltedEndPlateDesign's
        /// sub-designers. The column zone designer receives it directly in its constructor.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// CSA design code object handed unchanged to each design object this class builds.
        /// </summary>
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// UpdateData invokes this with no null check, so a null delegate makes UpdateData throw
        /// NullReferenceException.
        /// </summary>
        private readonly UpdateDataDelegate m_onUpdateData;
        /// <summary>
        /// May be null. IsContinuous treats a null delegate as "not continuous".
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsContinuous;
        /// <summary>
        /// Called without a null check from GetGussetConfiguration. It is reached only when the
        /// brace has no ConnectorToBeam.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsKConnector;
        /// <summary>
        /// The same dictionary passed to the base constructor. It is indexed with GetBraceIndex
        /// results to read the gusset configuration and the brace slope angle.
        /// </summary>
        private readonly EnumDictionary<SteelFrameConnectionElements.BracePosition, TBraceDXF> m_braces;
        #endregion

        #region Properties
        #region Optimization
        /// <summary>
        /// Settable callback slot for this object. It is separate from the AfterOptimization
        /// handlers that each design object built below receives.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion
        #endregion

        #region Utility methods
        /// <summary>
        /// Maps a connector position to the brace whose data it uses. A brace connector and its
        /// support-side counterpart share one brace. UpperBeam reads the UpperRight brace and LowerBeam
        /// reads the LowerRight brace. Any other position, such as RightColumn, throws, so callers must
        /// not pass column positions here.
        /// </summary>
        private BracePosition GetBraceIndex(ConnectorPosition connectorIndex)
        {
            // For example, UpperLeftColumn and UpperLeftBeam both yield UpperLeft, so both
            // connectors of one corner read the same TBraceDXF entry.
            switch (connectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                    return BracePosition.UpperRight;
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                    return BracePosition.UpperLeft;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                    return BracePosition.LowerLeft;
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                    return BracePosition.LowerRight;
                case ConnectorPosition.UpperBeam:
                    return BracePosition.UpperRight;
                case ConnectorPosition.LowerBeam:
                    return BracePosition.LowerRight;
                default:
                    throw new ArgumentException("Unknown connector position");
            }
        }

        /// <summary>
        /// True for the four beam-side corner positions and for UpperBeam and LowerBeam.
        /// Column-side corner positions, RightColumn, LeftColumn and any unlisted value give false.
        /// The result is passed to DirectlyWeldedPlateDesign.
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
        /// Collapses the end plate zone codes into two results. 14, 16 and 20 give 20; 12, 18 and
        /// 19 give 19. The top zone codes (12 right, 14 left) and bottom zone codes (18 right, 16
        /// left) therefore map to 19 on the right and 20 on the left. Because 19 and 20 map to
        /// themselves, applying the method twice gives the same code.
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
        /// Chooses the gusset configuration passed to DirectlyWeldedPlateDesign by precedence:
        /// Corner, then K, then Y.
        /// </summary>
        private CSAGussetConfiguration GetGussetConfiguration(ConnectorPosition index)
        {
            // Throws through GetBraceIndex for RightColumn and LeftColumn, so this method is only
            // usable for brace and beam positions.
            var brace = m_braces[GetBraceIndex(index)];

            // A brace with a connector to the beam is always Corner. The K callback is not
            // consulted in that case.
            if (brace.ConnectorToBeam != null) return CSAGussetConfiguration.Corner;

            // Only braces without a beam connector reach this check. The callback receives the
            // connector position, not the brace position.
            if (m_onIsKConnector(index)) return CSAGussetConfiguration.K;

            return CSAGussetConfiguration.Y;
        }

        /// <summary>
        /// Returns the thickness of the element at the brace end that meets the connector: a plate,
        /// a tee web, a section flange or web, or zero. The value is read from the brace's
        /// DirectlyConnector according to its connector type and section shape. Only
        /// TClawedSplicedBrace and TDirectlyConnectedBrace are handled. For any other brace,
        /// TubeEnd stays null and the final branch reads TubeEnd.BeamPlate, so callers are expected
        /// to pass one of these two kinds.
        /// </summary>
        private double GetAttachedPlateThickness(TBrace Brace)
        {
            TDirectlyConnector TubeEnd = null;

            // Clawed spliced braces contribute no attached plate thickness. This check comes
            // before the directly connected case.
            if (Brace is TClawedSplicedBrace)
                return 0.0;

            if (Brace is TDirectlyConnectedBrace)
                TubeEnd = (Brace as TDirectlyConnectedBrace).DirectlyConnector;

            // For a bolted round plate connector, the thickness depends on its end connection
            // type, not on the section shape.
            if (TubeEnd is BoltedRoundPlateConnector)
            {
                var ConnectionType = (TubeEnd as BoltedRoundPlateConnector).ConnectionType;
                switch (ConnectionType)
                {
                    // A tee slotted end uses the web thickness tw of the tee section for a WTee,
                    // or the stem plate thickness for a stem plate tee. Any other tee type throws.
                    case HollowSectionEndConnectionType.TeeSlotted:
                        var TeeType = (TubeEnd as BoltedRoundPlateConnector).TeeConnectorType;
                        if (TeeType == EndTeeConnectorType.WTee)
                            return (TubeEnd as BoltedRoundPlateConnector).TeeSection.tw;
                        else if (TeeType == EndTeeConnectorType.StemPlate)
                            return (TubeEnd as BoltedRoundPlateConnector).TeeStemPlateThickness;
                        else
                            throw new ArgumentException("Unknown tee connector type");

                    // Stem plate ends, flush or extended, use the same stem plate thickness as a
                    // StemPlate tee.
                    case HollowSectionEndConnectionType.StemPlateFlush:
                    case HollowSectionEndConnectionType.StemPlateExtended:
                        return (TubeEnd as BoltedRoundPlateConnector).TeeStemPlateThickness;

                    // All three end plate variants report the end plate thickness.
                    case HollowSectionEndConnectionType.EndPlateFlush:
                    case HollowSectionEndConnectionType.EndPlateExtended:
                    case HollowSectionEndConnectionType.EndPlateRounded:
                        return (TubeEnd as BoltedRoundPlateConnector).EndPlateThickness;

                    // A welded bar end reports the connector's BraceThickness.
                    case HollowSectionEndConnectionType.WeldedBarExtended:
                        return (TubeEnd as BoltedRoundPlateConnector).BraceThickness;

                    default:
                        // Every end connection type not listed above throws.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            else if (TubeEnd is BoltedPlateRoundBarConnector)
            {
                // This connector is accepted only when the beam plate section is circular HSS. Any
                // other shape throws.
                if (TubeEnd.BeamPlate.Section.Shape == SectionShapes.HSS_CIRC)
                    return (TubeEnd as BoltedPlateRoundBarConnector).PlateThickness;
                else
                    throw new ArgumentException("Brace section not allowed for this connector");
            }
            else
            {
                // Remaining connectors are resolved by section shape. W, M and L shapes give
                // BeamSectionT; C gives the flange thickness tf; circular or rectangular HSS gives
                // BeamSectionTw. Other shapes throw.
                switch (TubeEnd.BeamPlate.Section.Shape)
                {
                    case SectionShapes.WShapeCSA:
                    case SectionShapes.WShapeASTM:
                    case SectionShapes.M:
                    case SectionShapes.L:
                        return TubeEnd.BeamSectionT;

                    case SectionShapes.C:
                        return TubeEnd.BeamPlate.Section.tf;

                    case SectionShapes.HSS_CIRC:
                    case SectionShapes.HSS_RECT:
                        return TubeEnd.BeamSectionTw;

                    default:
                        throw new ArgumentException("Brace section shape not allowed");
                }
            }
        }

        /// <summary>
        /// The ten listed positions are the ones IsClipAngleConnectedToGussetPlate reports as
        /// gusset-connected. For them, the beam side is described as a plate. RightColumn,
        /// LeftColumn and any other value fall to the section-based form.
        /// </summary>
        private BeamIDesignInfo CreateBeamIDesignInfoClipAngle(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    // Plate form: the flag true plus the beam plate length L, thickness tp and
                    // material.
                    return new BeamIDesignInfo(true, Connector.BeamPlate.L, Connector.BeamPlate.tp, Connector.BeamPlate.Material);
                default:
                    {
                        // Section form: the beam section with the connector's slope and skew, no
                        // built-up flange position, a false flag and two zero offsets.
                        return new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle,
                            Connector.SkewAngle, BuiltUpIFlangePosition.None, false, 0.0, 0.0, Connector.Material);
                    }
            }
        }

        /// <summary>
        /// Wraps the support section, material and flange position together with the position
        /// itself, for reuse by CreateSupportDesignInfo.
        /// </summary>
        private SupportIDesignInfo CreateSupportIDesignInfoSinglePlate(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new SupportIDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material, connector.SupportFlangePosition, index);
        }

        /// <summary>
        /// For the ten gusset-connected positions, section and sectionProperties stay
        /// default-constructed, because the beam side there is a plate. Only RightColumn,
        /// LeftColumn or other values fill them from the beam section.
        /// </summary>
        private BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            var section = new SectionDimensionsInfo();
            var sectionProperties = new SectionPropertiesInfo();

            switch (index)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    break;
                default:
                    // Reads the I-section data with the Upper built-up flange position. Its top
                    // and bottom values feed both info objects, and the shape is recorded as
                    // SectionShapes.Null.
                    var sectionInfo = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.Upper);
                    section = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot,
                        sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                    sectionProperties = new SectionPropertiesInfo(SectionShapes.Null, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop,
                        sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
                    break;
            }

            // All remaining arguments come straight from the connector for every position. The
            // yield strength is taken from the beam plate material.
            return new BeamDesignInfo(connector.BeamPlate.Material, section, sectionProperties, connector.SkewAngle, connector.SlopeAngle,
                connector.BeamPlate.LeH, connector.BeamPlate.LeV, connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy,
                connector.DistTopGirder, connector.BeamPlate.Setback, connector.HorizontalEccentricity, connector.BeamPlate.HoleType, connector.BeamPlate.VertSlot, connector.GirderBeamAlignment);
        }

        /// <summary>
        /// The final flag is false only for RightColumn and LeftColumn. It tells the web side plate
        /// design whether the plate is attached to a gusset.
        /// </summary>
        private WebSidePlateDesignInfo CreateWebSidePlateInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new WebSidePlateDesignInfo(connector.ShearPlateBeamMaterial, connector.ShearPlateLeV, connector.ShearPlateLeH, connector.DistTopEdge,
                connector.DistTopGirder, connector.ShearPlateBeam.Weld.Fexx, connector.ShearPlateBeam.HoleType, connector.ShearPlateBeam.VertSlot,
                connector.PosOfConnection, IsSinglePlateConnectedToGussetPlate(index));
        }

        /// <summary>
        /// Bolt group from the bolt-line-to-weld distance, the bolts, vertical and horizontal
        /// spacing, and the beam plate edge distance LeH.
        /// </summary>
        private SinglePlate.BoltGroupDesignInfo CreateWebSidePlateBoltsInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new SinglePlate.BoltGroupDesignInfo(connector.DistanceBoltLineWeldLine, connector.ShearPlateBolt, connector.ShearPlateSpaV, connector.ShearPlateSpaH, connector.BeamPlate.LeH);
        }

        /// <summary>
        /// Plate-to-support weld from the shear plate's weld, fillet type and length. The two
        /// trailing values are fixed at zero.
        /// </summary>
        private WebSidePlateWeldDesignInfo CreateWebSidePlateWeldsInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new WebSidePlateWeldDesignInfo(connector.ShearPlateBeam.Weld, connector.ShearPlateBeam.FilletType, connector.ShearPlateBeam.L, 0.0, 0.0);
        }

        /// <summary>
        /// Same position split as CreateBeamIDesignInfoClipAngle. Gusset-connected positions use
        /// the plate form and RightColumn or LeftColumn use the section form.
        /// </summary>
        private BeamIDesignInfo CreateBeamIDesignInfoSinglePlate(ConnectorPosition index, TSinglePlateConnector connector)
        {
            switch (index)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    return new BeamIDesignInfo(true, connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material);
                default:
                    {
                        return new BeamIDesignInfo(connector.BeamPlate.Section, connector.BeamPlate.Material, connector.SlopeAngle,
                            connector.SkewAngle, BuiltUpIFlangePosition.None, false, 0.0, 0.0, connector.Material);
                    }
            }
        }

        /// <summary>
        /// Mirrors CreateClipAngleBeamDesignInfo for a single plate connector. Section data is
        /// filled only outside the ten gusset-connected positions.
        /// </summary>
        private BeamDesignInfo CreateBeamDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            var section = new SectionDimensionsInfo();
            var sectionProperties = new SectionPropertiesInfo();

            switch (index)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    break;
                default:
                    var sectionInfo = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.Upper);
                    section = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot,
                        sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                    sectionProperties = new SectionPropertiesInfo(SectionShapes.Null, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop,
                        sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
                    break;
            }

            return new BeamDesignInfo(connector.BeamPlate.Material, section, sectionProperties, connector.SkewAngle, connector.SlopeAngle,
                connector.BeamPlate.LeH, connector.BeamPlate.LeV, connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy,
                connector.DistTopGirder, connector.BeamPlate.Setback, connector.HorizontalEccentricity, connector.BeamPlate.HoleType, connector.BeamPlate.VertSlot, connector.GirderBeamAlignment);
        }

        /// <summary>
        /// Pairs the SupportIDesignInfo from CreateSupportIDesignInfoSinglePlate with the support
        /// section and support element type.
        /// </summary>
        private SinglePlate.SupportDesignInfo CreateSupportDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new SinglePlate.SupportDesignInfo(CreateSupportIDesignInfoSinglePlate(index, connector), connector.SupportPlate.Section, connector.SupportElementType);
        }

        /// <summary>
        /// Unlike CreateBeamDesignInfo, this method decides by whether BeamPlate.Section is null,
        /// not by position. With no section, the coped info carries default dimensions and
        /// properties.
        /// </summary>
        private CopedBeamDesignInfo CreateCopedBeamInfo(TSinglePlateConnector connector)
        {
            var section = new SectionDimensionsInfo();
            var sectionProperties = new SectionPropertiesInfo();

            if (connector.BeamPlate.Section != null)
            {
                var sectionInfo = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.Upper);
                section = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                sectionProperties = new SectionPropertiesInfo(SectionShapes.Null, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
            }

            return new CopedBeamDesignInfo(connector.BeamPlate.Material, CreateCopedDesignInfo(connector), section, sectionProperties, connector.SlopeAngle, connector.BeamPlate.Setback);
        }

        /// <summary>
        /// Besides the support section and material, the clip angle support info carries the
        /// support hole type, vertical slot and edge distance LeV.
        /// </summary>
        private AngleCleat.SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new AngleCleat.SupportDesignInfo(new SupportIDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material, connector.SupportingMemberFlangePosition, index),
                connector.SupportPlate.Section, connector.SupportElementType, connector.SupportHoleType, connector.SupportVertSlot, connector.SupportPlate.LeV);
        }

        /// <summary>
        /// Every position except RightColumn and LeftColumn counts as connected to a gusset plate.
        /// </summary>
        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            if ((Index != ConnectorPosition.RightColumn) && (Index != ConnectorPosition.LeftColumn))
                return true;
            return false;
        }

        /// <summary>
        /// Same rule as IsClipAngleConnectedToGussetPlate: false only for RightColumn and
        /// LeftColumn.
        /// </summary>
        private bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition index)
        {
            if ((index != ConnectorPosition.RightColumn) && (index != ConnectorPosition.LeftColumn))
                return true;
            return false;
        }

        /// <summary>
        /// GetMaxAngleLength is evaluated once here, when the design info is built, so later
        /// connector changes do not update it.
        /// </summary>
        private AngleCleatDesignInfo CreateClipAngleDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new AngleCleatDesignInfo(connector.PosOfConnection, connector.AngleBeam.Material, IsClipAngleConnectedToGussetPlate(index),
                connector.DoubleConnector, connector.ShortSideOnBeam, connector.BeamConnectionType, connector.SupportConnectionType,
                connector.AngleBeamLeV, connector.AngleBeamLeH, connector.AngleSupportLeV, connector.AngleSupportLeH, connector.AngleSupport.GravityCenterX,
                connector.BeamHoleType, connector.SupportHoleType, connector.AngleBeamVertSlot, connector.AngleSupportVertSlot, connector.GetMaxAngleLength(),
                connector.DistTopEdge, connector.ConcentratedForceToMemberEndDistance);
        }

        /// <summary>
        /// The beam-side bolt group is given a gage of zero. The support side passes the
        /// connector's AngleSupportGage instead.
        /// </summary>
        private AngleCleat.BoltGroupDesignInfo CreateBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            return new AngleCleat.BoltGroupDesignInfo(connector.BoltsBeam, connector.AngleBeam.SpaV, connector.AngleBeam.SpaH, 0.0);
        }

        private AngleCleat.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            return new AngleCleat.BoltGroupDesignInfo(connector.BoltsSupport, connector.AngleSupport.SpaV, connector.AngleSupport.SpaH, connector.AngleSupportGage);
        }

        /// <summary>
        /// Beam-side weld with the TopLateralBottom arrangement, using the beam angle's side, top
        /// and bottom fillet flags.
        /// </summary>
        private DesignWeldInfo CreateBeamWeldInfo(TClipAngleConnector connector)
        {
            return new DesignWeldInfo(connector.WeldBeam, FilletArrangeType.TopLateralBottom, connector.AngleBeam.SideFillet, connector.AngleBeam.TopFillet, connector.AngleBeam.BottomFillet);
        }

        private DesignWeldInfo CreateSupportWeldInfo(TClipAngleConnector connector)
        {
            return new DesignWeldInfo(connector.WeldSupport, FilletArrangeType.TopLateralBottom, connector.AngleSupport.SideFillet, connector.AngleSupport.TopFillet, connector.AngleSupport.BottomFillet);
        }

        /// <summary>
        /// Both CreateCopedDesignInfo overloads read the same four cope dimensions from BeamPlate.
        /// </summary>
        private CopeInfo CreateCopedDesignInfo(TClipAngleConnector connector)
        {
            return new CopeInfo(connector.BeamPlate.CopedDc1, connector.BeamPlate.CopedDc2, connector.BeamPlate.CopedCt, connector.BeamPlate.CopedCb);
        }

        private CopeInfo CreateCopedDesignInfo(TSinglePlateConnector connector)
        {
            return new CopeInfo(connector.BeamPlate.CopedDc1, connector.BeamPlate.CopedDc2, connector.BeamPlate.CopedCt, connector.BeamPlate.CopedCb);
        }

        /// <summary>
        /// Starting values for the optimizer: angle section, rows and columns on both legs, and
        /// angle length.
        /// </summary>
        private AngleCleatOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {
            return new AngleCleatOptimizableDesignInfo(connector.AngleBeam.Section, connector.AngleBeamNrow, connector.AngleBeamNcol, connector.AngleSupportNrow, connector.AngleSupportNcol, connector.AngleLength);
        }

        /// <summary>
        /// Starting values for the web side plate optimizer: plate thickness, bolt columns and
        /// rows, and weld size.
        /// </summary>
        private WebSidePlateOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TSinglePlateConnector connector)
        {
            return new WebSidePlateOptimizableDesignInfo(connector.ShearPlateTp, connector.ShearPlatencol, connector.ShearPlatenrow, connector.ShearPlateWeldSize);
        }

        /// <summary>
        /// GetLimits fills six out values, which are repacked into RGeometricLimits in the same
        /// order.
        /// </summary>
        private RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            double TopLimitOrigin, BottomLimitOrigin, TopLimitCopedBeam, TopLimitSlopedBeam, BottomLimitCopedBeam, BottomLimitSlopedBeam;
            Connector.GetLimits(out TopLimitOrigin, out BottomLimitOrigin, out TopLimitCopedBeam, out TopLimitSlopedBeam, out BottomLimitCopedBeam, out BottomLimitSlopedBeam);
            return new RGeometricLimits(TopLimitOrigin, BottomLimitOrigin, TopLimitCopedBeam, TopLimitSlopedBeam, BottomLimitCopedBeam, BottomLimitSlopedBeam);
        }

        private RGeometricLimits GetSinglePlateConnectorLimits(TSinglePlateConnector connector)
        {
            double TopLimitOrigin, BottomLimitOrigin, TopLimitCopedBeam, TopLimitSlopedBeam, BottomLimitCopedBeam, BottomLimitSlopedBeam;
            connector.GetLimits(out TopLimitOrigin, out BottomLimitOrigin, out TopLimitCopedBeam, out TopLimitSlopedBeam, out BottomLimitCopedBeam, out BottomLimitSlopedBeam);
            return new RGeometricLimits(TopLimitOrigin, BottomLimitOrigin, TopLimitCopedBeam, TopLimitSlopedBeam, BottomLimitCopedBeam, BottomLimitSlopedBeam);
        }

        /// <summary>
        /// A missing callback counts as not continuous, so a null delegate gives false instead of
        /// throwing.
        /// </summary>
        private bool IsContinuous(ConnectorPosition Index)
        {
            return m_onIsContinuous != null && m_onIsContinuous.Invoke(Index);
        }

        private CopedBeamDesignInfo CreateCopedBeamInfo(TClipAngleConnector connector)
        {
            var section = new SectionDimensionsInfo();
            var sectionProperties = new SectionPropertiesInfo();

            if (connector.BeamPlate.Section != null)
            {
                var sectionInfo = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.Upper);
                section = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                sectionProperties = new SectionPropertiesInfo(SectionShapes.Null, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
            }

            return new CopedBeamDesignInfo(connector.BeamPlate.Material, CreateCopedDesignInfo(connector), section, sectionProperties, connector.SlopeAngle, connector.BeamPlate.Setback);
        }

        /// <summary>
        /// The connector count is 2 for a double connector and 1 otherwise. No optimizer is passed
        /// to CopedBeamDesign.
        /// </summary>
        private CopedBeamDesign CreateCopedBeamDesign(ConnectorPosition Index, TClipAngleConnector connector)
        {
            return new CopedBeamDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsCSA, m_designer, m_designCode, CreateCopedBeamInfo(connector),
            connector.DistTopEdge, connector.AngleBeam.Width, connector.AngleBeam.Length, connector.DoubleConnector ? 2 : 1, connector.Location);
        }

        /// <summary>
        /// Builds a load set bound to the designer's load cursor, holding only the top gusset
        /// axial, shear and moment taken from the full end plate loads. If GetConnectorLoadEndPlate
        /// does not return GussetSupportConnectionDesignLoadsCSA, loadsFull is null and the
        /// delegate throws when it reads loadsFull.Description.
        /// </summary>
        private MemberDesignLoadsShearConnectionsCSA GetTopGussetEndPlateLoads(ConnectorPosition index)
        {
            var loads = new MemberDesignLoadsShearConnectionsCSA(m_designer.LoadsCursor);
            var loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsCSA;

            // CalculateConnectorLoads(index) runs after loadsFull is fetched and before the copy
            // step reads loadsFull.
            CalculateConnectorLoads(index);

            m_designer.ExecuteMethod(delegate
            {
                // The delegate reads the cursor's current case each time it runs, so each
                // assignment is stored under that case number.
                int lc = m_designer.LoadsCursor.Current;
                loads.Assign(lc, loadsFull.Description, loadsFull.TopAxial(), loadsFull.TopShear(), loadsFull.TopMoment());
            });

            return loads;
        }

        /// <summary>
        /// Same steps as GetTopGussetEndPlateLoads, but copies the bottom axial, shear and moment
        /// components.
        /// </summary>
        private MemberDesignLoadsShearConnectionsCSA GetBottomGussetEndPlateLoads(ConnectorPosition index)
        {
            var loads = new MemberDesignLoadsShearConnectionsCSA(m_designer.LoadsCursor);
            var loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsCSA;

            CalculateConnectorLoads(index);

            m_designer.ExecuteMethod(delegate
            {
                int lc = m_designer.LoadsCursor.Current;
                loads.Assign(lc, loadsFull.Description, loadsFull.BottomAxial(), loadsFull.BottomShear(), loadsFull.BottomMoment());
            });

            return loads;
        }

        /// <summary>
        /// Same steps as GetTopGussetEndPlateLoads, but copies the beam axial, shear and moment
        /// components.
        /// </summary>
        private MemberDesignLoadsShearConnectionsCSA GetBeamEndPlateLoads(ConnectorPosition index)
        {
            var loads = new MemberDesignLoadsShearConnectionsCSA(m_designer.LoadsCursor);
            var loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsCSA;

            CalculateConnectorLoads(index);

            m_designer.ExecuteMethod(delegate
            {
                int lc = m_designer.LoadsCursor.Current;
                loads.Assign(lc, loadsFull.Description, loadsFull.BeamAxial(), loadsFull.BeamShear(), loadsFull.BeamMoment());
            });

            return loads;
        }

        /// <summary>
        /// Builds the top gusset end plate design from the outer top bolt rows and the top
        /// stiffener data. The column-side position index selects its zone.
        /// </summary>
        private GussetBoltedEndPlateDesign CreateTopGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            GussetEndPlateDesignInfo designInfo = new GussetEndPlateDesignInfo(connector.PlateMaterial, connector.SupportSection,
                connector.Bolts, new BoltsRowsInfo(connector.BoltOuterTopRow, connector.BoltOuterTopBeamFlangeDistance, connector.BoltOuterTopSpaV, connector.BoltSpaH),
                connector.Width, connector.Thickness, connector.BoltOuterTopBeamFlangeDistance, connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy,
                connector.SupportMaterialFu, connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection,
                connector.PlateType, connector.ComponentType);

            // The weld length is passed as a delegate, so connector.TopStiffenerWeldLength is read
            // each time the design asks for it, not only once here.
            designInfo.AssignGussetInfo(connector.TopStiffenerMaterial, connector.TopStiffenerThickness, connector.TopStiffenerComponentType, new WeldedPlateInfo(connector.TopStiffenerWeldSize, connector.TopStiffenerWeld, WeldTypeDraw.Fillet),
                delegate { return connector.TopStiffenerWeldLength; });

            // GetTopEndPlateZoneLocation throws for anything but RightColumn or LeftColumn. For
            // example, RightColumn gives zone 12.
            var gusetDesigner = new GussetBoltedEndPlateDesign(GetTopGussetEndPlateLoads(index), m_designer, m_optimizer, m_designCode, designInfo, GetTopEndPlateZoneLocation(index), connector.SupportPositionType);

            return gusetDesigner;
        }

        /// <summary>
        /// Mirror of the top designer, using the outer bottom bolt rows and bottom stiffener data.
        /// RightColumn gives zone 18 and LeftColumn gives zone 16.
        /// </summary>
        private GussetBoltedEndPlateDesign CreateBottomGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            GussetEndPlateDesignInfo designInfo = new GussetEndPlateDesignInfo(connector.PlateMaterial, connector.SupportSection,
                connector.Bolts, new BoltsRowsInfo(connector.BoltOuterBottomRow, connector.BoltOuterBottomBeamFlangeDistance, connector.BoltOuterBottomSpaV, connector.BoltSpaH),
                connector.Width, connector.Thickness, connector.BoltOuterBottomBeamFlangeDistance, connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy, connector.SupportMaterialFu,
                connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection,
                connector.PlateType, connector.ComponentType);

            designInfo.AssignGussetInfo(connector.BottomStiffenerMaterial, connector.BottomStiffenerThickness, connector.BottomStiffenerComponentType, new WeldedPlateInfo(connector.BottomStiffenerWeldSize, connector.BottomStiffenerWeld, WeldTypeDraw.Fillet),
                delegate { return connector.BottomStiffenerWeldLength; });

            var gusetDesigner = new GussetBoltedEndPlateDesign(GetBottomGussetEndPlateLoads(index), m_designer, m_optimizer, m_designCode, designInfo, GetBottomEndPlateZoneLocation(index), connector.SupportPositionType);

            return gusetDesigner;
        }

        /// <summary>
        /// Beam end plate design from the inner top bolt rows. AssignBeamInfo adds a fillet web
        /// weld and a top flange weld of the connector's own weld type.
        /// </summary>
        private GussetBoltedEndPlateDesign CreateBeamEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            GussetEndPlateDesignInfo designInfo = new GussetEndPlateDesignInfo(connector.PlateMaterial, connector.SupportSection,
                connector.Bolts, new BoltsRowsInfo(connector.BoltInnerTopRow, connector.BoltInnerTopBeamFlangeDistance, connector.BoltInnerTopSpaV, connector.BoltSpaH), connector.Width, connector.Thickness,
                connector.BoltInnerTopBeamFlangeDistance, connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy, connector.SupportMaterialFu, connector.MemberBeamSection.tfTop,
                connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection,
                connector.PlateType, connector.ComponentType);

            designInfo.AssignBeamInfo(new WeldedPlateInfo(connector.WebWeldSize, connector.WebWeld, WeldTypeDraw.Fillet), new WeldedPlateInfo(connector.TopFlangeWeldSize, connector.TopFlangeWeld, connector.TopFlangeWeldType),
                connector.MemberBeamSection, connector.BeamMaterial.Fy);

            var beamDesigner = new GussetBoltedEndPlateDesign(GetBeamEndPlateLoads(index), m_designer, m_optimizer, m_designCode, designInfo, GetBeamEndPlateZoneLocation(index), connector.SupportPositionType);

            return beamDesigner;
        }

        /// <summary>
        /// The column zone designer takes no loads. It uses only the support section, material,
        /// beam flange data, top flange weld, plate thickness and location.
        /// </summary>
        private GussetBoltedEndPlateColumnZoneDesign CreateColumnZoneDesigner(BoltedEndPlateConnector connector)
        {
            return new GussetBoltedEndPlateColumnZoneDesign(m_designer, m_optimizer, m_designCode,
                new ColumnZoneDesignInfo(connector.SupportSection, connector.SupportMaterialFy, connector.SupportMaterialE), connector.BeamSectionTf,
                connector.BeamSectionBfTop, connector.BeamMaterialFy, connector.MemberBeamSection.IsBuiltUp, connector.TopFlangeWeldType, connector.TopFlangeWeldSize, connector.Thickness, connector.Location);
        }

        /// <summary>
        /// Zone codes for the top gusset end plate: RightColumn gives 12 and LeftColumn gives 14.
        /// Both fall inside the set that GetBoltedEndPlateLocation accepts.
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
        /// Zone codes for the bottom gusset end plate: RightColumn gives 18 and LeftColumn gives 16.
        /// Any other position throws with no message.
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

        #endregion

        #region Overriden
        /// <summary>
        /// The angle passed in is 90 minus the brace slope angle. For example, a brace sloped at 35
        /// gives 55. The weld size found by the optimizer is written back to the connector only
        /// after optimization.
        /// </summary>
        /// <summary>
        /// A clip angle connector of the gusset is designed as the part's angle cleat: bolted or
        /// welded on each leg as the connector says, with its sizes copied back after optimization.
        /// </summary>
        protected override object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // Both bolted and welded data are later attached to the same design object. The two
            // null arguments are passed unconditionally.
            var design = new AngleCleatDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsCSA, m_designer, m_optimizer, m_designCode,
                CreateClipAngleBeamDesignInfo(Index, Connector), CreateClipAngleSupportDesignInfo(Index, Connector), CreateClipAngleDesignInfo(Index, Connector),
                Connector.AngleBeam.Section, Connector.AngleLength, CreateCopedBeamInfo(Connector), Connector.SupportPositionType,
                GetClipAngleConnectorLimits(Connector), null, null, IsContinuous(Index), Connector.Location);

            // A Bolted beam leg gets a bolt group with its row and column counts. Any other
            // connection type takes the weld branch with the beam weld size.
            if (Connector.BeamConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltBeam(CreateBeamBoltDesignInfo(Connector), Connector.AngleBeamNrow, Connector.AngleBeamNcol);
            else
                design.AssignWeldBeam(CreateBeamWeldInfo(Connector), Connector.BeamWeldSize);

            // The support leg is chosen the same way, independently of the beam leg.
            if (Connector.SupportConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltSupport(CreateSupportBoltDesignInfo(Connector), Connector.AngleSupportNrow, Connector.AngleSupportNcol);
            else
                design.AssignWeldSupport(CreateSupportWeldInfo(Connector), Connector.SupportWeldSize);

            // Assigned with =, so this replaces any handler already set. All six values are copied
            // whether each leg is bolted or welded. For bolts, only row counts are written back;
            // column counts keep their input values.
            design.AfterOptimization = () =>
            {
                Connector.AngleBeam.Section = design.AngleSection;
                Connector.AngleBeamNrow = design.BeamBoltsRows;
                Connector.AngleSupportNrow = design.SupportBoltsRows;
                Connector.BeamWeldSize = design.BeamWeldSize;
                Connector.SupportWeldSize = design.SupportWeldSize;
                Connector.UserLength = design.WeldedAngleLength;
            };

            return design;
        }

        /// <summary>
        /// A single plate connector of the gusset is designed as the part's web side plate, with
        /// its plate thickness, bolts and weld copied back after optimization.
        /// </summary>
        protected override object CreateSinglePlateReport(ConnectorPosition Index, TSinglePlateConnector Connector)
        {
            // The two null arguments are passed unconditionally. Coped beam info is built from the
            // connector's section whether or not the position is gusset-connected.
            var design = new WebSidePlateDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsCSA, m_designer, m_optimizer, m_designCode,
                CreateWebSidePlateInfo(Index, Connector), CreateWebSidePlateBoltsInfo(Index, Connector), CreateWebSidePlateWeldsInfo(Index, Connector),
                CreateCopedBeamInfo(Connector), CreateBeamDesignInfo(Index, Connector), CreateSupportDesignInfo(Index, Connector),
                CreateOptimizableParametersDesignInfo(Connector), GetSinglePlateConnectorLimits(Connector), Connector.SupportPositionType,
                null, null, Connector.Location);

            // Added with +=, so any handler already on the design object stays attached.
            design.AfterOptimization += () =>
            {
                Connector.ShearPlateTp = design.PlateThickness;
                Connector.ShearPlatencol = design.BoltsColumns;
                Connector.ShearPlatenrow = design.BoltsRows;
                Connector.ShearPlateWeldSize = design.WeldSize;
            };

            return design;
        }

        protected override object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace)
        {
            // Connector data: plate yield strength Fy, plate thickness, beam plate length and beam
            // plate weld.
            GussetDWPlateDesignInfo connectorInfo = new GussetDWPlateDesignInfo(Connector.PlateMaterial.Fy, Connector.Thickness, Connector.BeamPlate.L, Connector.BeamPlate.Weld);
            MemberDesignInfo memberInfo = new MemberDesignInfo(new SupportIDesignInfo(Connector.SupportPlate.Section,
                Connector.SupportPlate.Material, Connector.SupportFlangePosition, Index), Connector.SupportPlate.Material, Connector.SupportPlate.Section);
            // GetGussetConfiguration and GetBraceIndex both throw for RightColumn and LeftColumn,
            // so this report can only be built for brace and beam positions.
            var directlyWelded = new DirectlyWeldedPlateDesign(GetConnectorLoad(Index) as BeamDesignLoadsMomentShearAxialCSA, m_designer, m_optimizer, m_designCode, connectorInfo, memberInfo,
                Connector.WeldSize, Connector.Location, GetGussetConfiguration(Index), Connector.SupportElementType,
                90.0 - m_braces[GetBraceIndex(Index)].SlopeAngle, IsConnectedToBeam(Index), Connector.IsBeamToColumnWeb());
            // The thickness comes from the brace argument, not from the brace found through
            // m_braces.
            directlyWelded.AssignDirectlyBoltedConnectorInfo(GetAttachedPlateThickness(Brace));
            // Only the weld size is written back after optimization.
            directlyWelded.AfterOptimization = () => { Connector.WeldSize = directlyWelded.WeldSize; };

            return directlyWelded;
        }

        /// <summary>
        /// Only RightColumn and LeftColumn positions get an end plate report. Every other position
        /// returns null.
        /// </summary>
        protected override object CreateBoltedEndPlateReport(ConnectorPosition index, BoltedEndPlateConnector Connector)
        {
            // The enum values are boxed in the ArrayList, and Contains compares them with Equals,
            // so the check works by value.
            ArrayList arrayIndexes = new ArrayList { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn };
            if (!arrayIndexes.Contains(index))
                return null;

            // For a built-up beam, the flange thickness fills both of the two slots; otherwise
            // BeamSectionK fills both. The inner top bolt rows describe the beam bolt group.
            var fullEndPlateDesigner = new ExtendedBoltedEndPlateDesign(GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsCSA, m_designer, m_optimizer, m_designCode,
                new BoltsRowsInfo(Connector.BoltInnerTopRow, Connector.BoltInnerTopBeamFlangeDistance, Connector.BoltInnerTopSpaV, Connector.BoltSpaH), Connector.BoltLeV, Connector.BeamSectionD,
                Connector.MemberBeamSection.IsBuiltUp ? Connector.BeamSectionTf : Connector.BeamSectionK, Connector.MemberBeamSection.IsBuiltUp ? Connector.BeamSectionTf : Connector.BeamSectionK,
                Connector.Bolts.Diameter, Connector.SupportPositionType, index, GetBeamEndPlateZoneLocation(index));

            // The beam end plate designer is always attached. The gusset designers are attached
            // only when the matching stiffener exists.
            fullEndPlateDesigner.BeamEndPlateDesigner = CreateBeamEndPlateDesigner(index, Connector);

            // Top gusset design and its bolt rows are added only with a top stiffener. Its weld
            // length is again read through a delegate at use time.
            if (Connector.HasTopStiffener)
            {
                fullEndPlateDesigner.TopGussetEndPlateDesigner = CreateTopGussetEndPlateDesigner(index, Connector);
                fullEndPlateDesigner.AssignTopGussetInfo(new BoltsRowsInfo(Connector.BoltOuterTopRow, Connector.BoltOuterTopBeamFlangeDistance, Connector.BoltOuterTopSpaV, Connector.BoltSpaH), delegate { return Connector.TopStiffenerWeldLength; });
            }

            // Bottom gusset design follows the same pattern, driven by HasBottomStiffener.
            if (Connector.HasBottomStiffener)
            {
                fullEndPlateDesigner.BottomGussetEndPlateDesigner = CreateBottomGussetEndPlateDesigner(index, Connector);
                fullEndPlateDesigner.AssignBottomGussetInfo(new BoltsRowsInfo(Connector.BoltOuterBottomRow, Connector.BoltOuterBottomBeamFlangeDistance, Connector.BoltOuterBottomSpaV, Connector.BoltSpaH), delegate { return Connector.BottomStiffenerWeldLength; });
            }

            // The column zone designer is attached last, after the beam and gusset designers.
            fullEndPlateDesigner.ColumnZoneDesigner = CreateColumnZoneDesigner(Connector);

            // The top and bottom flange weld sizes both receive the single optimized beam flange
            // weld size. Gusset rows and welds are written back only when that gusset designer was
            // attached.
            fullEndPlateDesigner.AfterOptimization += delegate
            {
                Connector.Thickness = fullEndPlateDesigner.EndPlateThickness;
                Connector.BoltInnerTopRow = fullEndPlateDesigner.BeamBoltsRows;
                Connector.TopFlangeWeldSize = Connector.BottomFlangeWeldSize = fullEndPlateDesigner.BeamFlangeWeldSize;
                Connector.WebWeldSize = fullEndPlateDesigner.BeamWebWeldSize;

                if (fullEndPlateDesigner.TopGussetEndPlateDesigner != null)
                {
                    Connector.BoltOuterTopRow = fullEndPlateDesigner.TopGussetBoltsRows;
                    Connector.TopStiffenerWeldSize = fullEndPlateDesigner.TopGussetToEndPlateWeldSize;
                }

                if (fullEndPlateDesigner.BottomGussetEndPlateDesigner != null)
                {
                    Connector.BoltOuterBottomRow = fullEndPlateDesigner.BottomGussetBoltsRows;
                    Connector.BottomStiffenerWeldSize = fullEndPlateDesigner.BottomGussetToEndPlateWeldSize;
                }
            };

            return fullEndPlateDesigner;
        }

        /// <summary>
        /// Forwards to the constructor's OnUpdateData callback.
        /// </summary>
        protected override void UpdateData()
        {
            m_onUpdateData();
        }
        #endregion

        #region Constructor

        /// <summary>
        /// OnIsContinuos may be null. OnUpdateData and OnIsKConnector are invoked without null
        /// checks, so callers must supply both.
        /// </summary>
        public GussetConnectorsDesign(GussetLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode, EnumDictionary<SteelFrameConnectionElements.BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors, DesignParametersCSA designParameters,
            UpdateDataDelegate OnUpdateData, TOnGetBooleanForIndex OnIsContinuos, TOnGetBooleanForIndex OnIsKConnector)
            : base(loads, designer, optimizer, braces, connectors)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_onUpdateData = OnUpdateData;
            m_onIsContinuous = OnIsContinuos;
            m_onIsKConnector = OnIsKConnector;
            m_braces = braces;
            // Runs after every field is assigned, so any override it reaches already finds the
            // designer, optimizer, design code, callbacks and braces set.
            this.CreateObjects();
        }
        #endregion
    }
}
