/*
 * Builds a design object for each connector around a gusset joint, chosen by connector kind: clip
 * angles become angle cleat designs, single plates become web side plate designs, and directly
 * welded plates become directly welded plate designs. Bolted end plates at RightColumn or
 * LeftColumn become an extended end plate design with beam, stiffener and column zone
 * sub-designers. Each report override reads the connector's geometry, bolts and welds into info
 * objects through small helpers. It takes loads from the base class by connector position and
 * registers an AfterOptimization callback that writes optimized sizes back onto the connector.
 */
#region Using directives

using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using ASConnectionDesign.Loads;
using DesignCode = ASConnectionDesign.AS4100_1998.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;

using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Data;

using ASConnectionDesign.AS4100_1998.Design.WebSidePlate;
using ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedPlate;
using ASConnectionDesign.AS4100_1998.Design.AngleCleat;
#endregion

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    /// <summary>
    /// This class implements the gusset connectors design.
    /// </summary>
    public class GussetConnectorsDesign : GussetConnectorsDesignBase, IOptimizationNotification
    {
        #region Fields:

        /// <summary>
        /// Passed to every design object built here; the end plate load helpers also use its
        /// LoadsCursor and ExecuteMethod to copy loads per load index.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Passed unchanged to each design that takes part in optimization (angle cleat, web side
        /// plate, directly welded plate and all bolted end plate designers).
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Passed to every design object, including the coped beam designs, which take no
        /// optimizer.
        /// </summary>
        private readonly DesignCode.DesignCodeAS m_designCode;
        /// <summary>
        /// Invoked by UpdateData with no null check, so a constructor caller that wants UpdateData
        /// to run must supply a non-null delegate.
        /// </summary>
        private readonly UpdateDataDelegate m_onUpdateData;
        /// <summary>
        /// May be null; IsContinuous reads a null callback as "not continuous" instead of invoking
        /// it.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsContinuous;
        /// <summary>
        /// Invoked by GetGussetConfiguration without a null check, but only for connectors whose
        /// brace has no ConnectorToBeam.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsKConnector;
        /// <summary>
        /// The same brace dictionary given to the base constructor; it is read by BracePosition
        /// from GetBraceIndex for gusset configuration, slope angle and gusset component type.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        #endregion

        #region Methods:

        #region Private methods

        /// <summary>
        /// This method gets the Brace index from the Connector Index
        /// </summary>
        /// <param name="ConnectorIndex"></param>
        /// <returns></returns>
        private BracePosition GetBraceIndex(ConnectorPosition ConnectorIndex)
        {
            // Maps each connector position to the brace whose data it uses. Each Beam/Column pair
            // shares one brace, and UpperBeam and LowerBeam map to UpperRight and LowerRight.
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                    return BracePosition.UpperLeft;
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                    return BracePosition.UpperRight;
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
                    // Any position not listed here, including RightColumn and LeftColumn,
                    // throws, so callers must only pass brace-side connector positions.
                    throw new ArgumentException("Unknown connector position");
            }
        }

        /// <summary>
        /// Tells DirectlyWeldedPlateDesign whether the welded plate sits on a beam; only beam-named
        /// positions count, so corner column positions and RightColumn or LeftColumn all give
        /// false.
        /// </summary>
        private bool IsConnectedToBeam(ConnectorPosition connectorIndex)
        {
            // Unlike GetBraceIndex, this switch never throws; any position not listed falls to the
            // default and is treated as not on a beam.
            switch (connectorIndex)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    return true;
                // Reached by UpperLeftColumn, UpperRightColumn, LowerLeftColumn, LowerRightColumn,
                // RightColumn, LeftColumn and any other value.
                default:
                    return false;

            }
        }

        /// <summary>
        /// This method gets the corresponding end zone location
        /// based on the given location
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        private int GetBoltedEndPlateLocation(int location)
        {
            // Folds six zone codes into two: 14, 16 and 20 give 20, and 18, 19 and 12 give 19.
            // Traced against the zone helpers below, LeftColumn's top (14) and bottom (16) codes
            // both map to 20, and RightColumn's top (12) and bottom (18) codes both map to 19.
            switch (location)
            {
                case 14:
                case 16:
                case 20:
                    return 20;
                case 18:
                case 19:
                case 12:
                    return 19;
                default:
                    // Any other code, including zero or a negative value, throws instead of
                    // picking a default zone.
                    throw new ArgumentException("Invalid location for bolted end plate");
            }
        }

        /// <summary>
        /// This method gets Gusset Configuration
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private ASGussetConfiguration GetGussetConfiguration(ConnectorPosition index)
        {
            // The corner test comes first, so a brace with a beam connector is classed Corner even
            // if the K callback would answer true for this position.
            if (m_braces[GetBraceIndex(index)].ConnectorToBeam != null)
            {
                return ASGussetConfiguration.Corner;
            }
            // Reached only when the brace has no beam connector; when the callback answers false
            // as well, the gusset falls back to the Y configuration.
            if (m_onIsKConnector(index))
            {
                return ASGussetConfiguration.K;
            }
            return ASGussetConfiguration.Y;
        }

        /// <summary>
        /// This method gets the thickness of the attached plate
        /// </summary>
        /// <param name="Brace"></param>
        /// <returns></returns>
        private double GetAttachedPlateThickness(TBrace Brace)
        {
            // A clawed spliced brace contributes no attached plate, so zero is returned and no
            // connector is read.
            if (Brace is TClawedSplicedBrace)
            {
                return 0.0;
            }
            else
            {
                // Only a directly connected brace supplies a connector here; for any other brace
                // type the variable keeps its initial null.
                TConnector directlyBoltedConnector = null;
                if (Brace is TDirectlyConnectedBrace)
                {
                    directlyBoltedConnector = (Brace as TDirectlyConnectedBrace).DirectlyConnector;
                }
                // A round plate connector's plate thickness depends on its end connection type, so
                // the switch below reads a different property per family.
                if (directlyBoltedConnector is BoltedRoundPlateConnector)
                {
                    //This is a DRC brace with a end plate or tee connection
                    switch ((directlyBoltedConnector as BoltedRoundPlateConnector).ConnectionType)
                    {
                        // Tee-type ends (slotted, welded or extruded) all report the tee stem
                        // plate thickness.
                        case HollowSectionEndConnectionType.TeeSlotted:
                        case HollowSectionEndConnectionType.TeeWelded:
                        case HollowSectionEndConnectionType.ExtrudedTee:
                            return (directlyBoltedConnector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                        // Plate-type ends (slotted, welded end plate or extruded) report the end
                        // plate thickness.
                        case HollowSectionEndConnectionType.SlottedPlate:
                        case HollowSectionEndConnectionType.WeldedEndPlate:
                        case HollowSectionEndConnectionType.ExtrudedPlate:
                            return (directlyBoltedConnector as BoltedRoundPlateConnector).EndPlateThickness;
                        // A flattened hollow section end reports the thickness of its flattened
                        // end.
                        case HollowSectionEndConnectionType.HSSFlattened:
                            return (directlyBoltedConnector as BoltedRoundPlateConnector).HSSFlattenedEndThickness;
                    }
                    // Any connection type not matched above ends here and throws instead of
                    // returning a thickness.
                    throw new ArgumentException("Connection type should be slotted or tee");
                }
                else
                {
                    // Connectors other than round plate connectors report the thickness of their
                    // beam plate.
                    return directlyBoltedConnector.BeamPlate.tp;
                }
            }
        }

        #region Angle cleat

        private BeamIDesignInfo CreateBeamIDesignInfoClipAngle(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // The ten brace-side positions describe the beam as a plain plate of length L and
            // thickness tp. Any other position, such as RightColumn or LeftColumn, builds the
            // description from the beam plate's rolled section with flange position None.
            switch (Index)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    // The leading true and the plate length, thickness and material describe the
                    // supported element as a plate rather than a section.
                    return new BeamIDesignInfo(true, Connector.BeamPlate.L, Connector.BeamPlate.tp, Connector.BeamPlate.Material);
                default:
                    return new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle, BuiltUpIFlangePosition.None, false, 0, 0, Connector.Material);
            }
        }

        private BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            var beamDimensionsInfo = new BeamDimensionsInfo();
            var beamPropertiesInfo = new BeamPropertiesInfo();

            // The position chooses between a plate-only description and one with full I-section
            // dimensions and properties; the plate values themselves come from the same BeamPlate
            // fields in both branches.
            switch (index)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    // Brace-side positions pass the empty dimension and property objects. Edge
                    // distances, length, thickness, Fy, setback, hole type and slot come from the
                    // connector's beam plate, and the girder alignment comes from the connector.
                    return new BeamDesignInfo(connector.BeamPlate.Material,beamDimensionsInfo, beamPropertiesInfo, connector.SkewAngle, connector.SlopeAngle, connector.BeamPlate.LeH, connector.BeamPlate.LeV, connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy, connector.DistTopGirder, connector.BeamPlate.Setback, connector.BeamPlate.HoleType, connector.BeamPlate.VertSlot, connector.GirderBeamAlignment);
                default:
                    var sectionProperties = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.Top);
                    beamDimensionsInfo = new BeamDimensionsInfo(sectionProperties.d,
                        sectionProperties.bfTop,
                        sectionProperties.bfBot,
                        sectionProperties.tfTop,
                        sectionProperties.tfBot,
                        sectionProperties.kTop,
                        sectionProperties.kBot,
                        sectionProperties.k1,
                        sectionProperties.tw,
                        sectionProperties.T);

                    // The shape is always recorded as I, whatever the section object says, so the
                    // section must carry I-section properties.
                    beamPropertiesInfo = new BeamPropertiesInfo(SectionShapes.I,
                        sectionProperties.Area,
                        sectionProperties.Ixx,
                        sectionProperties.SxxTop,
                        sectionProperties.SxxBot,
                        sectionProperties.Zxx);
                    return new BeamDesignInfo(connector.BeamPlate.Material, beamDimensionsInfo, beamPropertiesInfo, connector.SkewAngle, connector.SlopeAngle, connector.BeamPlate.LeH, connector.BeamPlate.LeV, connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy, connector.DistTopGirder, connector.BeamPlate.Setback, connector.BeamPlate.HoleType, connector.BeamPlate.VertSlot, connector.GirderBeamAlignment);
            }
        }

        /// <summary>
        /// This method creates the clip angle support design information
        /// to be used in Clip Angle design
        /// </summary>
        /// <param name="index"></param>
        /// <param name="connector"></param>
        /// <returns></returns>
        private SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            // Pairs the support section, material and flange position with the connector position;
            // the position goes in unchanged for the support description to use.
            var wlist = new SupportIDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material, connector.SupportingMemberFlangePosition, index);
            // Adds the support element type, hole type, vertical slot and the support plate's
            // vertical and horizontal edge distances.
            return new SupportDesignInfo(wlist, connector.SupportPlate.Section, connector.SupportElementType, connector.SupportHoleType, connector.SupportVertSlot, connector.SupportPlate.LeV, connector.SupportPlate.LeH);
        }

        /// <summary>
        /// This method defines if the clip angle its connected to gusset plate
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            // Only RightColumn and LeftColumn count as not on the gusset. Every other value
            // returns true, including positions GetBraceIndex would reject.
            return Index != ConnectorPosition.RightColumn && Index != ConnectorPosition.LeftColumn;
        }

        /// <summary>
        /// This method creates the angle cleat design inforamtion to be used in Clip Angle design
        /// </summary>
        /// <param name="index"></param>
        /// <param name="connector"></param>
        /// <returns></returns>
        private AngleCleatDesignInfo CreateClipAngleDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            // The gusset flag from the position is the second argument. The maximum angle length
            // comes from the connector's own GetMaxAngleLength, and the support leg's gravity
            // centre along X is passed for the support side.
            return new AngleCleatDesignInfo(connector.AngleBeam.Material, 
                IsClipAngleConnectedToGussetPlate(index),
                connector.DoubleConnector, connector.ShortSideOnBeam, 
                connector.BeamConnectionType,
                connector.SupportConnectionType, connector.AngleBeamLeV, 
                connector.AngleBeamLeH, connector.AngleSupportLeV, connector.AngleSupportLeH, connector.AngleSupport.GravityCenterX,
                connector.BeamHoleType, 
                connector.SupportHoleType, connector.AngleBeamVertSlot, 
                connector.AngleSupportVertSlot,
                connector.GetMaxAngleLength(),
                connector.DistTopEdge,
                connector.ConcentratedForceToMemberEndDistance);
        }

        private AngleCleat.BoltGroupDesignInfo CreateBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            // The beam leg passes 0 in the last slot, where the support leg passes the connector's
            // AngleSupportGage.
            return new AngleCleat.BoltGroupDesignInfo(connector.BoltsBeam, connector.AngleBeam.SpaV, connector.AngleBeam.SpaH, 0);
        }

        private AngleCleat.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            // Support-leg bolts use the support angle's spacings and the connector's support gauge
            // instead of 0.
            return new AngleCleat.BoltGroupDesignInfo(connector.BoltsSupport, connector.AngleSupport.SpaV, connector.AngleSupport.SpaH, connector.AngleSupportGage);
        }

        private WeldDesignInfo CreateBeamWeldInfo (TClipAngleConnector connector)
        {
            // Beam-leg welds are always arranged top, side and bottom. The fillet lengths come
            // from the beam angle and the electrode strength from the beam weld.
            return new WeldDesignInfo(connector.WeldBeam, FilletArrangeType.TopSideBottom, connector.WeldBeam.Fexx,connector.AngleBeam.SideFillet, connector.AngleBeam.TopFillet, connector.AngleBeam.BottomFillet);
        }

        private WeldDesignInfo CreateSupportWeldInfo(TClipAngleConnector connector)
        {
            // Same arrangement as the beam leg, but the fillet lengths and electrode strength come
            // from the support angle and support weld.
            return new WeldDesignInfo(connector.WeldSupport, FilletArrangeType.TopSideBottom, connector.WeldSupport.Fexx, connector.AngleSupport.SideFillet, connector.AngleSupport.TopFillet, connector.AngleSupport.BottomFillet);
        }

        #endregion

        #region Calculations for copes

        private CopeInfo CreateCopedDesignInfo(TClipAngleConnector connector)
        {
            // Takes the four cope dimensions from the connector's beam plate. This feeds only the
            // separate coped beam check; the angle cleat design itself is given the no-cope
            // version.
            return new CopeInfo(connector.BeamPlate.CopedDc1,
                connector.BeamPlate.CopedDc2,
                connector.BeamPlate.CopedCt,
                connector.BeamPlate.CopedCb);
        }

        #endregion

        #region Optimizer

        private AngleCleatOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {
            // Packs the angle section, bolt rows and columns on each leg, and the angle length
            // into one object.
            return new AngleCleatOptimizableDesignInfo(connector.AngleBeam.Section, 
                connector.AngleBeamNrow, 
                connector.AngleBeamNcol, 
                connector.AngleSupportNrow, 
                connector.AngleSupportNcol,
                connector.AngleLength);
        }

        #endregion

        #region Methods used for DRC
        private RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            double maxOuterG, maxDist, minLength, maxLength, minRelDist, maxRelDist;
            // GetLimits fills six out values. They are passed on in the same order, so the two
            // parameter orders must stay aligned.
            Connector.GetLimits(out maxOuterG, out maxDist, out minLength, out maxLength, out minRelDist, out maxRelDist);
            return new RGeometricLimits(maxOuterG, maxDist, minLength, maxLength, minRelDist, maxRelDist);
        }
        #endregion

        /// <summary>
        /// Method to determine if a connector is on a continuous beam
        /// </summary>
        /// <param name="Index">Index of Connector to check</param>
        /// <returns>True is continuous else false</returns>
        private bool IsContinuous(ConnectorPosition Index)
        {
            // The && short-circuits, so a null callback is never invoked and the connector counts
            // as not continuous.
            return m_onIsContinuous != null && m_onIsContinuous(Index);
        }

        /// <summary>
        /// This method gets the coped beam information
        /// to be used in Clip Angle design
        /// </summary>
        /// <returns></returns>
        private CopeInfo CreateCopedDesignInfo()
        {
            //Use default values with no copes
            return new CopeInfo(0, 0, 0, 0);
        }

        /// <summary>
        /// This method gets the coped beam information to be used in the constructor 
        /// of <see cref="CopedBeamDesign"/>
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private CopedBeamDesignInfo CreateCopedBeamInfo(TClipAngleConnector connector)
        {
            // With no beam section nothing can be read from it, so a default-constructed info
            // object is returned instead.
            if (connector.BeamPlate.Section == null)
            {
                return new CopedBeamDesignInfo();
            }
            var sectionProperties = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.Top);
            // Unlike the web side plate version, this uses the connector's actual cope dimensions
            // rather than the all-zero cope.
            return new CopedBeamDesignInfo(connector.BeamPlate.Material,
                                                    CreateCopedDesignInfo(connector),
                                                    new BeamDimensionsInfo(sectionProperties.d, 
                                                        sectionProperties.bfTop,
                                                        sectionProperties.bfBot,
                                                        sectionProperties.tfTop,
                                                        sectionProperties.tfBot,
                                                        sectionProperties.kTop,
                                                        sectionProperties.kBot,
                                                        sectionProperties.k1,
                                                        sectionProperties.tw, 
                                                        sectionProperties.T),
                                                    new BeamPropertiesInfo(SectionShapes.I, 
                                                        sectionProperties.Area,
                                                        sectionProperties.Ixx,
                                                        sectionProperties.SxxTop,
                                                        sectionProperties.SxxBot,
                                                        sectionProperties.Zxx),
                                                    connector.SlopeAngle);
        }

        /// <summary>
        /// This method creates the coped beam design to be used in Clip Angle design
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="connector"></param>
        /// <returns></returns>
        private CopedBeamDesign CreateCopedBeamDesign(ConnectorPosition Index, TClipAngleConnector connector)
        {
            // The load is cast with as, so a load of another type reaches CopedBeamDesign as null.
            // The joint type is always BeamToGussetPlate, whatever the position.
            return new CopedBeamDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsAS, m_designer,
                                            m_designCode,
                                            CreateCopedBeamInfo(connector),
                                            JointType.BeamToGussetPlate,
                                            connector.GetSupportDepth(),
                                            connector.Location);
        }
        #region Gusset Connections
        private MemberDesignLoadsShearConnectionsAS GetTopGussetEndPlateLoads(ConnectorPosition index)
        {
            // Created empty and bound to the designer's load cursor; it is filled per load index
            // by the lambda below.
            var loads = new MemberDesignLoadsShearConnectionsAS(m_designer.LoadsCursor);
            // The full gusset support loads hold top, bottom and beam components. This helper
            // keeps only the top set, while the two helpers below keep the bottom and beam sets.
            var loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAS;
            // Runs before ExecuteMethod, so the connector loads are calculated before the lambda
            // reads any top component.
            CalculateConnectorLoads(index);

            // Each time the lambda runs it takes the cursor's current load index and stores the
            // description, top axial, shear and moment, and load type under that index.
            m_designer.ExecuteMethod(() => {
                var loadIndex = m_designer.LoadsCursor.Current;
                loads.Assign(loadIndex, loadsFull.Description, loadsFull.TopAxial(), loadsFull.TopShear(), loadsFull.TopMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        private MemberDesignLoadsShearConnectionsAS GetBottomGussetEndPlateLoads(ConnectorPosition index)
        {
            // Same steps as the top helper, but only the bottom axial, shear and moment are
            // copied.
            var loads = new MemberDesignLoadsShearConnectionsAS(m_designer.LoadsCursor);
            var loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAS;
            CalculateConnectorLoads(index);

            // Reads the cursor's current index inside the lambda, not outside, so the stored
            // values follow whatever index is current when it runs.
            m_designer.ExecuteMethod(() => {
                var loadIndex = m_designer.LoadsCursor.Current;
                loads.Assign(loadIndex, loadsFull.Description, loadsFull.BottomAxial(), loadsFull.BottomShear(), loadsFull.BottomMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        private MemberDesignLoadsShearConnectionsAS GetBeamEndPlateLoads(ConnectorPosition index)
        {
            // Same steps again, keeping only the beam axial, shear and moment components for the
            // beam end plate designer.
            var loads = new MemberDesignLoadsShearConnectionsAS(m_designer.LoadsCursor);
            var loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAS;
            CalculateConnectorLoads(index);
            m_designer.ExecuteMethod(() => {
                var loadIndex = m_designer.LoadsCursor.Current;
                loads.Assign(loadIndex, loadsFull.Description, loadsFull.BeamAxial(), loadsFull.BeamShear(), loadsFull.BeamMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        #region Gusset End Plate Connections
        /// <summary>
        /// Creates gusset end plate design to use by Bolted End plate
        /// </summary>
        /// <param name="index">Index of the Connector</param>
        /// <param name="connector">Bolted Connector</param>
        /// <returns></returns>
        private GussetBoltedEndPlateDesign CreateTopGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            // The top stiffener designer uses the outer top bolt rows and their distance to the
            // beam flange, together with shared plate width, thickness, edge distances and hole
            // and slot settings.
            var endPlateInfo = new GussetEndPlateDesignInfo(
                               connector.PlateMaterial,
                               connector.SupportSection, connector.Bolts,
                               new BoltsRowsInfo(connector.BoltOuterTopRow, connector.BoltOuterTopBeamFlangeDistance, connector.BoltOuterTopSpaV, connector.BoltSpaH),
                               connector.Width, connector.Thickness, connector.BoltOuterTopBeamFlangeDistance,
                               connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy,
                               connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection,
                               connector.SupportHoleType, connector.SupportSlotDirection, connector.PlateType,
                               connector.ComponentType);
            // The weld length is passed as a delegate over the connector, so it is read when the
            // design asks for it rather than frozen now.
            endPlateInfo.AssignGussetInfo(connector.TopStiffenerMaterial, connector.TopStiffenerThickness,
                connector.TopStiffenerComponentType, new WeldedPlateInfo(connector.TopStiffenerWeldSize, connector.TopStiffenerWeld, WeldTypeDraw.Fillet),
                new GetDoubleDelegate(() => connector.TopStiffenerWeldLength));

            // The zone comes from GetTopEndPlateZoneLocation, which throws for anything but
            // RightColumn or LeftColumn, so this is only valid for those two positions.
            return new GussetBoltedEndPlateDesign(GetTopGussetEndPlateLoads(index), m_designer,
                m_optimizer, m_designCode, GetTopEndPlateZoneLocation(index),
                endPlateInfo, connector.SupportPositionType);
        }

        /// <summary>
        /// This method creates the bottom gusset endplate design to use by Bolted End plate
        /// </summary>
        /// <param name="index">Index of the Connector</param>
        /// <param name="connector">Bolted Connector</param>
        /// <returns></returns>
        private GussetBoltedEndPlateDesign CreateBottomGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            // Mirrors the top designer but uses the outer bottom rows; the flange thickness
            // argument is still the beam section's tfTop.
            var endPlateInfo = new GussetEndPlateDesignInfo(
                               connector.PlateMaterial,
                               connector.SupportSection, connector.Bolts,
                               new BoltsRowsInfo(connector.BoltOuterBottomRow, connector.BoltOuterBottomBeamFlangeDistance, connector.BoltOuterBottomSpaV, connector.BoltSpaH),
                               connector.Width, connector.Thickness, connector.BoltOuterBottomBeamFlangeDistance,
                               connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy,
                               connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection,
                               connector.SupportHoleType, connector.SupportSlotDirection, connector.PlateType,
                               connector.ComponentType);
            // The bottom stiffener's material, thickness, component type and fillet weld replace
            // the top ones, and its weld length is again read lazily through a delegate.
            endPlateInfo.AssignGussetInfo(connector.BottomStiffenerMaterial, connector.BottomStiffenerThickness,
                connector.BottomStiffenerComponentType, new WeldedPlateInfo(connector.BottomStiffenerWeldSize, connector.BottomStiffenerWeld, WeldTypeDraw.Fillet),
                new GetDoubleDelegate(() => connector.BottomStiffenerWeldLength));

            // Uses the bottom loads and bottom zone: RightColumn gives 18 and LeftColumn gives 16.
            return new GussetBoltedEndPlateDesign(GetBottomGussetEndPlateLoads(index), m_designer,
                m_optimizer, m_designCode,GetBottomEndPlateZoneLocation(index),
                endPlateInfo, connector.SupportPositionType);
        }

        /// <summary>
        /// Creates Beam endplate design to use by Bolted End plate
        /// </summary>
        /// <param name="index">Index of the Connector</param>
        /// <param name="connector">Bolted Connector</param>
        /// <returns></returns>
        private GussetBoltedEndPlateDesign CreateBeamEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            // The beam end plate designer uses the inner top bolt rows, the same rows that the
            // extended design gets in its constructor.
            var endPlateInfo = new GussetEndPlateDesignInfo(
                               connector.PlateMaterial,
                               connector.SupportSection, connector.Bolts,
                               new BoltsRowsInfo(connector.BoltInnerTopRow, connector.BoltInnerTopBeamFlangeDistance, connector.BoltInnerTopSpaV, connector.BoltSpaH),
                               connector.Width, connector.Thickness, connector.BoltInnerTopBeamFlangeDistance,
                               connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy,
                               connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection,
                               connector.SupportHoleType, connector.SupportSlotDirection, connector.PlateType,
                               connector.ComponentType);
            // Beam info instead of stiffener info: the web weld is always a fillet, while the top
            // flange weld keeps the connector's own weld type. The beam section and beam Fy are
            // added as well.
            endPlateInfo.AssignBeamInfo(new WeldedPlateInfo(connector.WebWeldSize, connector.WebWeld, WeldTypeDraw.Fillet),
                                        new WeldedPlateInfo(connector.TopFlangeWeldSize, connector.TopFlangeWeld, connector.TopFlangeWeldType),
                                        connector.MemberBeamSection, connector.BeamMaterial.Fy);

            // The beam loads and beam zone location are used, so this designer checks the
            // beam-to-end-plate part of the joint.
            return new GussetBoltedEndPlateDesign(GetBeamEndPlateLoads(index), m_designer,
                m_optimizer, m_designCode,GetBeamEndPlateZoneLocation(index), endPlateInfo, connector.SupportPositionType);
        }

        /// <summary>
        /// This method creates the column zone design for the bolted end plate option
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private GussetBoltedEndPlateColumnZoneDesign CreateColumnZoneDesigner(BoltedEndPlateConnector connector)
        {
            // The column zone check needs only the support section and its Fy from the support
            // side.
            var supportInfo = new ColumnZoneDesignInfo(connector.SupportSection,
                                                      connector.SupportMaterialFy);

            // Adds the beam flange thickness, top flange width and Fy, the built-up flag, the top
            // flange weld type and size, the end plate thickness and the connector location.
            return new GussetBoltedEndPlateColumnZoneDesign(m_designer, m_optimizer, m_designCode,
                supportInfo, connector.BeamSectionTf, connector.BeamSectionBfTop, connector.BeamMaterialFy,
                connector.MemberBeamSection.IsBuiltUp, connector.TopFlangeWeldType, connector.TopFlangeWeldSize, connector.Thickness, connector.Location);
        }

        /// <summary>
        /// This method gets the corresponding end zone location for gusset endplate
        /// based on the given column side
        /// </summary>
        /// <param name="columnSide"></param>
        /// <returns></returns>
        private int GetTopEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            // Zone locations: RightColumn maps to 12 and LeftColumn to 14. Any other
            // position throws.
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
        /// This method gets the corresponding end zone location for gusset endplate
        /// based on the given column side
        /// </summary>
        /// <param name="columnSide"></param>
        /// <returns></returns>
        private int GetBottomEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            // Zone locations for the bottom stiffener: RightColumn maps to 18 and
            // LeftColumn to 16. Any other position throws.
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
        #endregion
        #region Direct Welded Plate Connection

        /// <summary>
        /// Returns the width of the supporting section for
        /// the direct weld connection 
        /// </summary>
        /// <param name="Connector"></param>
        /// <returns></returns>
        private double GetDWPSupportWidth(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    return Connector.SupportPlate.Section.bf;
                case SectionShapes.HSS_RECT:
                    return Connector.SupportPlate.Section.b;
                case SectionShapes.HSS_CIRC:
                    return Connector.SupportPlate.Section.d;
                default:
                    // Any other support shape throws, so a directly welded plate can only sit on
                    // I, rectangular or circular hollow sections.
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        /// <summary>
        /// Returns the depth of the supporting section for
        /// the direct weld connection 
        /// </summary>
        /// <param name="Connector"></param>
        /// <returns></returns>
        private double GetDWPSupportDepth(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                    return Connector.SupportPlate.Section.d;
                case SectionShapes.HSS_RECT:
                    return Connector.SupportPlate.Section.a;
                default:
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        /// <summary>
        /// Returns the column flange thickness or the beam flange or web thickness for
        /// the direct weld connection 
        /// </summary>
        /// <param name="Connector"></param>
        /// <returns></returns>
        private double GetDWPSupportThickness(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    if (Connector.IsBeamToColumnFlange())
                    {
                        return Connector.SupportPlate.Section.tf;
                    }
                    else
                    {
                        return Connector.SupportPlate.Section.tw;
                    }
                case SectionShapes.HSS_RECT:
                // Both hollow shapes use the wall thickness T.
                case SectionShapes.HSS_CIRC:
                    return Connector.SupportPlate.Section.T;
                default:
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        #region Methods used to get parameters for coped beam

        /// <summary>
        /// Single plates carry no cope data, so this uses the all-zero cope, unlike the clip angle
        /// version that reads the beam plate's copes.
        /// </summary>
        private CopedBeamDesignInfo CreateWebSidePlateCopedBeamInfo(TSinglePlateConnector connector)
        {
            // No section means no properties to read, so a default object is returned.
            if (connector.BeamPlate.Section == null)
            {
                return new CopedBeamDesignInfo();
            }
            var sectionProperties = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.Top);
            return new CopedBeamDesignInfo(connector.BeamPlate.Material,
                                                    CreateCopedDesignInfo(),
                                                    new BeamDimensionsInfo(sectionProperties.d,
                                                        sectionProperties.bfTop,
                                                        sectionProperties.bfBot,
                                                        sectionProperties.tfTop,
                                                        sectionProperties.tfBot,
                                                        sectionProperties.kTop,
                                                        sectionProperties.kBot,
                                                        sectionProperties.k1,
                                                        sectionProperties.tw,
                                                        sectionProperties.T),
                                                    new BeamPropertiesInfo(SectionShapes.I,
                                                        sectionProperties.Area,
                                                        sectionProperties.Ixx,
                                                        sectionProperties.SxxTop,
                                                        sectionProperties.SxxBot,
                                                        sectionProperties.Zxx),
                                                    connector.SlopeAngle);
        }

        private CopedBeamDesign CreateWebSidePlateCopedBeamDesign(ConnectorPosition Index, TSinglePlateConnector Connector)
        {
            // Same construction as the clip angle coped beam design, including the as cast that
            // gives null for a load of another type.
            return new CopedBeamDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsAS, m_designer,
                                            m_designCode,
                                            CreateWebSidePlateCopedBeamInfo(Connector),
                                            JointType.BeamToGussetPlate,
                                            Connector.GetSupportDepth(),
                                            Connector.Location);
        }

        #endregion

        #region Methods used in Web Side Plate Design
        /// <summary>
        /// This method creates the WebSidePlateDesignInfo to be used in the WebSidePlate design and optimization
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>

        private WebSidePlateDesignInfo CreateWebSidePlateInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            // The last argument marks whether the plate is on the gusset, using the same
            // RightColumn and LeftColumn rule as clip angles.
            return new WebSidePlateDesignInfo(connector.ShearPlateBeamMaterial, connector.ShearPlateLeV, connector.ShearPlateLeH,
                connector.DistTopEdge, connector.DistTopGirder, connector.ShearPlateBeam.Weld.Fexx,
                connector.ShearPlateBeam.HoleType, connector.ShearPlateBeam.VertSlot, connector.PosOfConnection,
                connector.PlateComponentType, IsSinglePlateConnectedToGussetPlate(index));
        }

        /// <summary>
        /// Defines if single plate connector is connected to gusset plate or to column
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition index)
        {
            // Returns true for every position except RightColumn and LeftColumn.
            return index != ConnectorPosition.RightColumn && index != ConnectorPosition.LeftColumn;
        }

        /// <summary>
        /// This method creates the BoltGroupDesignInfo object using the input from shear plate connector
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private Design.WebSidePlate.BoltGroupDesignInfo CreateWebSidePlateBoltsInfo(TSinglePlateConnector connector)
        {
            // Carries the distance from bolt line to weld line, bolt diameter, area, thread pitch
            // and grade, and both spacings; the slot after the horizontal spacing is always 0.
            return new Design.WebSidePlate.BoltGroupDesignInfo(connector.DistanceBoltLineWeldLine, connector.ShearPlateBolt.Diameter,
                connector.ShearPlateBolt.Area, connector.ShearPlateBolt.PitchOfThread, connector.ShearPlateSpaV,
                connector.ShearPlateSpaH, 0, connector.ShearPlateBolt.Grade);
        }

        /// <summary>
        /// This method creates the BeamDesign that contains parameters needed in the design of WebSidePlate
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private BeamDesignInfo CreateWebSidePlateBeamInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            var beamDimensionsInfo = new BeamDimensionsInfo();
            var beamPropertiesInfo = new BeamPropertiesInfo();

            // Brace-side positions differ from the clip angle version. They take edge distances,
            // hole type and slot from the connector's own BeamPlateLeH, BeamPlateLeV, BeamHoleType
            // and BeamVertSlot, and they always use top girder alignment.
            switch (index)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    // Dimensions and properties stay empty here, as for clip angles, because the
                    // supported element is treated as a plate.
                    return new BeamDesignInfo(connector.BeamPlate.Material, beamDimensionsInfo, beamPropertiesInfo, connector.SkewAngle, connector.SlopeAngle,
                        connector.BeamPlateLeH, connector.BeamPlateLeV, connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy, connector.DistTopGirder, connector.BeamPlate.Setback, connector.BeamHoleType, connector.BeamVertSlot, GirderBeamAlignment.Top);
                default:
                    // Column positions read edge distances, hole type and slot from the beam plate
                    // itself, and use the connector's girder alignment.
                    var section = connector.BeamPlate.Section;
                    var sectionProperties = new SectionIInfo(section, BuiltUpIFlangePosition.Top);
                    beamDimensionsInfo = new BeamDimensionsInfo(sectionProperties.d,
                       sectionProperties.bfTop,
                        sectionProperties.bfBot,
                        sectionProperties.tfTop,
                        sectionProperties.tfBot,
                        sectionProperties.kTop,
                        sectionProperties.kBot,
                        sectionProperties.k1,
                        sectionProperties.tw,
                        sectionProperties.T);

                    beamPropertiesInfo = new BeamPropertiesInfo(SectionShapes.I,
                        sectionProperties.Area,
                        sectionProperties.Ixx,
                        sectionProperties.SxxTop,
                        sectionProperties.SxxBot,
                        sectionProperties.Zxx);
                    return new BeamDesignInfo(connector.BeamPlate.Material, 
                        beamDimensionsInfo, 
                        beamPropertiesInfo, 
                        connector.SkewAngle, 
                        connector.SlopeAngle, 
                        connector.BeamPlate.LeH, 
                        connector.BeamPlate.LeV, 
                        connector.BeamPlate.L, 
                        connector.BeamPlate.tp, 
                        connector.BeamPlate.Material.Fy, 
                        connector.DistTopGirder, 
                        connector.BeamPlate.Setback, 
                        connector.BeamPlate.HoleType, 
                        connector.BeamPlate.VertSlot, 
                        connector.GirderBeamAlignment);
            }
        }

        /// <summary>
        /// This method creates SipportingMemberInfo that contains the 
        /// parameters to be used for the Supporting Member in WebSide Plate design
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private SupportingMemberDesignInfo CreateWebSidePlateSupportInfo(TSinglePlateConnector connector)
        {
            // Only the support section, material and flange position are needed by the web side
            // plate's support checks.
            return new SupportingMemberDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material, connector.SupportingMemberFlangePosition);
        }

        /// <summary>
        /// This method creates OptimizableParametersInfo to be used in the optimization
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private WebSidePlateOptimizableDesignInfo CreateWebSidePlateOptimizableParametersInfo(TSinglePlateConnector connector)
        {
            // Plate thickness, bolt columns, bolt rows and weld size are the same four values that
            // AfterOptimization writes back to the connector.
            return new WebSidePlateOptimizableDesignInfo(connector.ShearPlateTp, connector.ShearPlatencol,
                connector.ShearPlatenrow, connector.ShearPlateWeldSize);
        }

        /// <summary>
        /// This method gets the Geometric limits for WebSidePlate
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private RGeometricLimits CreateWebSidePlateLimits(TSinglePlateConnector connector)
        {
            double maxOuterG, maxDist, minLength, maxLength, minRelDist, maxRelDist;
            // The six out values are repackaged in the same order, as for clip angles.
            connector.GetLimits(out maxOuterG, out maxDist, out minLength, out maxLength, out minRelDist, out maxRelDist);
            return new RGeometricLimits(maxOuterG, maxDist, minLength, maxLength, minRelDist, maxRelDist);
        }
        #endregion
        #endregion
        #endregion

        #region CreateReports:
        #region Angle cleat and single plate

        /// <summary>
        /// A clip angle connector of the gusset is designed as the part's angle cleat, bolted or welded
        /// on each leg as the connector says, with its sizes copied back after optimization.
        /// </summary>
        protected override object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // The design itself gets the no-cope info, while the coped beam check attached below
            // reads the connector's real copes. Continuity comes from the optional callback, and
            // the connector's limits and compatibility flags are passed through.
            var design = new AngleCleatDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsAS, m_designer, m_optimizer, m_designCode,
                CreateClipAngleBeamDesignInfo(Index, Connector), CreateClipAngleSupportDesignInfo(Index, Connector), CreateClipAngleDesignInfo(Index, Connector),
                Connector.AngleBeam.Section, Connector.AngleLength, CreateCopedDesignInfo(), Connector.SupportPositionType, GetClipAngleConnectorLimits(Connector),
                Connector.CheckMembersCompatibility, Connector.CheckConnectorFitInBeam, IsContinuous(Index), Connector.Location);

            // Any beam connection type other than Bolted takes the weld branch, so only one of
            // bolts or welds is assigned per leg.
            if (Connector.BeamConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltBeam(CreateBeamBoltDesignInfo(Connector), Connector.AngleBeamNrow, Connector.AngleBeamNcol);
            else
                design.AssignWeldBeam(CreateBeamWeldInfo(Connector), Connector.BeamWeldSize);

            // The support leg chooses between bolts and welds on its own, so a cleat can be bolted
            // on one leg and welded on the other.
            if (Connector.SupportConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltSupport(CreateSupportBoltDesignInfo(Connector), Connector.AngleSupportNrow, Connector.AngleSupportNcol);
            else
                design.AssignWeldSupport(CreateSupportWeldInfo(Connector), Connector.SupportWeldSize);

            // On the gusset side the cleat's beam plate is the gusset plate.
            if (IsClipAngleConnectedToGussetPlate(Index))
            {
                // For RightColumn and LeftColumn these stay unassigned, since that cleat is not on
                // the gusset.
                design.GussetThickness = Connector.BeamPlate.tp;
                design.GussetMaterial = Connector.BeamPlate.Material;
            }
            // Attached after the bolt and weld choices; it carries its own loads and cope data.
            design.CopedBeamDesign = CreateCopedBeamDesign(Index, Connector);
            // Plain assignment replaces any handler set earlier on this design. Only the angle
            // section, bolt rows on both legs and both weld sizes are written back; column counts
            // and angle length are left as entered.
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
            // Like the clip angle, the plate design gets the no-cope info, and the coped beam
            // check is attached separately below.
            var design = new WebSidePlateDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsAS, m_designer, m_optimizer, m_designCode,
                CreateWebSidePlateInfo(Index, Connector), CreateWebSidePlateBoltsInfo(Connector), CreateWebSidePlateBeamInfo(Index, Connector),
                CreateCopedDesignInfo(), CreateWebSidePlateSupportInfo(Connector), CreateWebSidePlateOptimizableParametersInfo(Connector),
                CreateWebSidePlateLimits(Connector), Connector.SupportPositionType, Connector.CheckMembersCompatibility, Connector.CheckConnectorFitInBeam,
                Connector.Location);

            design.CopedBeamDesign = CreateWebSidePlateCopedBeamDesign(Index, Connector);
            // Added with +=, so any handler already on the design also runs.
            design.AfterOptimization += () =>
            {
                Connector.ShearPlateTp = design.PlateThickness;
                Connector.ShearPlatencol = design.BoltsColumns;
                Connector.ShearPlatenrow = design.BoltsRows;
                Connector.ShearPlateWeldSize = design.WeldSize;
            };

            return design;
        }

        #endregion
        #region Direct Welded Plate Connection

        /// <summary>
        /// Create DirectWedlded plate connector report
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Connector"></param>
        /// <returns></returns>
        protected override object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace)
        {
            // The gusset component type comes from the brace mapped to this position. For a non-I
            // support, k is 0 and the last flag is false. The angle is 90 minus the brace slope,
            // so a 30 slope gives 60.
            var directlyWelded = new DirectlyWeldedPlateDesign(GetConnectorLoad(Index) as BeamDesignLoadsDWPlateAS, m_designer, m_optimizer, m_designCode,
                new GussetDWPlateDesignInfo(Connector.PlateMaterial, Connector.Thickness, Connector.BeamPlate.L, Connector.BeamPlate.Weld.Fexx, m_braces[GetBraceIndex(Index)].GussetPlateComponentType),
                new MemberDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.Section.Shape,
                GetDWPSupportThickness(Connector), GetDWPSupportWidth(Connector), GetDWPSupportDepth(Connector),
                Connector.SupportPlate.Section.Shape == SectionShapes.I ? Connector.SupportPlate.Section.k : 0,
                Connector.SupportPlate.Section.Area, Connector.SupportPlate.Section.Sxx, Connector.SupportPlate.Section.Shape == SectionShapes.I ? Connector.SupportPlate.Section.r > DesignTolerances.Length : false, Connector.BraceConcentricToPlate),
                Connector.WeldSize, Connector.Location, GetGussetConfiguration(Index), 90 - m_braces[GetBraceIndex(Index)].SlopeAngle, IsConnectedToBeam(Index), Connector.IsBeamToColumnWeb());

            // The thickness of the brace-end plate bolted to the gusset; it is zero for a clawed
            // spliced brace.
            directlyWelded.AssignDirectlyBoltedConnectorInfo(GetAttachedPlateThickness(Brace));
            // Only the weld size is optimized back onto the connector; plate thickness and length
            // stay as entered.
            directlyWelded.AfterOptimization = () =>
            {
                Connector.WeldSize = directlyWelded.WeldSize;
            };
            return directlyWelded;
        }

        #endregion

        #region Bolted Endplate Connection

        protected override object CreateBoltedEndPlateReport(ConnectorPosition index, BoltedEndPlateConnector Connector)
        {
            // Only the two column positions get an extended end plate design; any other position
            // returns null and produces no design.
            var gussetList = new System.Collections.ArrayList { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn };

            if(!gussetList.Contains(index))
            {
                return null;
            }
            // The inner top rows and beam depth describe the beam part. The zone comes from the
            // beam end plate zone lookup for this position.
            var fullEndPlateDesigner = new ExtendedBoltedEndPlateDesign(GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAS, m_designer, m_optimizer, m_designCode, new BoltsRowsInfo(Connector.BoltInnerTopRow, Connector.BoltInnerTopBeamFlangeDistance, Connector.BoltInnerTopSpaV, Connector.BoltSpaH), Connector.BoltLeV, Connector.BeamSectionD, index,Connector.SupportPositionType, GetBeamEndPlateZoneLocation(index));

            // The beam designer is always created; the stiffener designers below exist only when
            // the matching stiffener is present.
            fullEndPlateDesigner.BeamEndPlateDesigner = CreateBeamEndPlateDesigner(index, Connector);
            
            // Without a top stiffener, neither the top designer nor its bolt and weld-length info
            // is assigned, and the null check after optimization skips writing its values.
            if (Connector.HasTopStiffener)
            {
                fullEndPlateDesigner.TopGussetEndPlateDesigner = CreateTopGussetEndPlateDesigner(index, Connector);
                fullEndPlateDesigner.AssignTopGussetInfo(new BoltsRowsInfo(Connector.BoltOuterTopRow, Connector.BoltOuterTopBeamFlangeDistance, Connector.BoltOuterTopSpaV, Connector.BoltSpaH),
                    new GetDoubleDelegate(() => Connector.TopStiffenerWeldLength));
            }
            // The bottom stiffener follows the same rule independently, so a joint may have top,
            // bottom, both or neither.
            if (Connector.HasBottomStiffener)
            {
                fullEndPlateDesigner.BottomGussetEndPlateDesigner = CreateBottomGussetEndPlateDesigner(index, Connector);
                fullEndPlateDesigner.AssignBottomGussetInfo(new BoltsRowsInfo(Connector.BoltOuterBottomRow, Connector.BoltOuterBottomBeamFlangeDistance, Connector.BoltOuterBottomSpaV, Connector.BoltSpaH),
                    new GetDoubleDelegate(() => Connector.BottomStiffenerWeldLength));
            }
            // The column zone check is always attached and receives no loads from this method.
            fullEndPlateDesigner.ColumnZoneDesigner = CreateColumnZoneDesigner(Connector);

            // Added with +=, so handlers already on the extended design also run.
            fullEndPlateDesigner.AfterOptimization += () =>
            {
                Connector.Thickness = fullEndPlateDesigner.EndPlateThickness;
                Connector.BoltInnerTopRow = fullEndPlateDesigner.BeamBoltsRows;
                Connector.TopFlangeWeldSize = fullEndPlateDesigner.BeamFlangeWeldSize;
                // Top and bottom flange welds both take the single optimized beam flange weld
                // size.
                Connector.BottomFlangeWeldSize = fullEndPlateDesigner.BeamFlangeWeldSize;
                Connector.WebWeldSize = fullEndPlateDesigner.BeamWebWeldSize;

                // These null checks match the stiffener flags above, so an absent stiffener keeps
                // its bolt rows and weld size untouched.
                if(fullEndPlateDesigner.TopGussetEndPlateDesigner != null)
                {
                    Connector.BoltOuterTopRow = fullEndPlateDesigner.TopGussetBoltsRows;
                    Connector.TopStiffenerWeldSize = fullEndPlateDesigner.TopGussetToEndPlateWeldSize;
                }
                if(fullEndPlateDesigner.BottomGussetEndPlateDesigner != null)
                {
                    Connector.BoltOuterBottomRow = fullEndPlateDesigner.BottomGussetBoltsRows;
                    Connector.BottomStiffenerWeldSize = fullEndPlateDesigner.BottomGussetToEndPlateWeldSize;
                }
            };

            return fullEndPlateDesigner;
        }
        #endregion
        #endregion
        #endregion

        #region Perform operations:
        #region Update data method:
        /// <summary>
        /// Delegete for updating database information.
        /// </summary>
        protected override void UpdateData()
        {
            // Runs the delegate passed to the constructor.
            m_onUpdateData();
        }
        #endregion
        #endregion

        #region Constructors:

        /// <summary>
        /// This is the class constructor. It defines the
        /// gusset connectors design within the design program
        /// running in Microstation.
        /// </summary>
        /// <param name="designCode">
        /// A reference to DesignCode object.
        /// </param>
        /// <param name="designer">
        /// A reference to ConnectionDesigner object.
        /// </param>
        public GussetConnectorsDesign(GussetLoadsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCode.DesignCodeAS designCode,
            EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors, DesignParametersAS designParameters, UpdateDataDelegate OnUpdateData, TOnGetBooleanForIndex OnIsContinuos, TOnGetBooleanForIndex OnIsKConnector) :
            base(loads, designer, optimizer, braces, connectors)
        {
            // Every field is set before CreateObjects is called.
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_onUpdateData = OnUpdateData;
            m_onIsContinuous = OnIsContinuos;
            m_onIsKConnector = OnIsKConnector;
            m_braces = braces;
            // Runs last, once the designer, optimizer, design code, callbacks and braces are all
            // stored.
            CreateObjects();
        }

        /// <summary>
        /// This is the method needed for support the interface IOptimizationNotification
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion
    }
}
