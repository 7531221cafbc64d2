/*
 * Builds the NZS 3404 design objects for the braces and gusset plates of a bracing connection. The
 * base class picks a factory per connector type, and each Create…Report override turns that
 * brace's connector data into the info records its design class expects. The connector data covers
 * geometry, materials, bolts and welds. Many small helpers choose a value by the brace section
 * shape or by the concrete connector class, and return null or zero where the value does not
 * apply. Handlers attached to each design write the optimized bolt counts, plate thicknesses and
 * weld sizes back onto the same connector objects. The connectors therefore act as shared, mutable
 * state between the input and the design result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Data;
using MathExtensions;
using MathExtensions.XYZ;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.NZS3404_1997.Design.ClawAngles;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedBrace;
using NZSConnectionDesign.NZS3404_1997.Design.SplicePlates;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    /// <summary>
    /// Gathers each brace's connector data into design inputs, by quadrant and by connector class,
    /// and writes optimized results back onto the connectors.
    /// </summary>
    public class GussetBracesDesign : GussetBraceDesignBase
    {
        /// <summary>
        /// Loads source kept beside the base class's copy; the factories read loads through
        /// GetFlangeLoad, GetWebLoad and GetBracesLoad.
        /// </summary>
        private readonly IGussetDesignLoadsNZS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Code settings passed unchanged into every design object created here.
        /// </summary>
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Braces keyed by quadrant; every helper that takes a BracePosition looks its brace up
        /// here, so a position missing from the dictionary fails at lookup.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        /// <summary>
        /// Callback answering whether the connector at a given position is a K connector; it is
        /// consulted only when the brace has no beam connector.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsKConnector;

        /// <summary>
        /// True only when the rotation is within MathEx.ZERO of 0 or of 180. Rotations such as 90
        /// or 270 give false, which the shape helpers treat as the short side lying over the
        /// gusset. A rotation of 360 also gives false, because it is not normalized first.
        /// </summary>
        private bool IsLongSideOfBraceOverGusset(double braceRotation)
        {
            return Math.Abs(braceRotation - 0) < MathEx.ZERO || Math.Abs(braceRotation - 180) < MathEx.ZERO;
        }

        /// <summary>
        /// Maps each brace quadrant to the connector position that joins its gusset to the beam. An
        /// unlisted value falls back to the upper right one instead of throwing.
        /// </summary>
        private ConnectorPosition GetConnectorToBeamIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightBeam;
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftBeam;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftBeam;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightBeam;
            }
            return ConnectorPosition.UpperRightBeam;
        }

        /// <summary>
        /// Maps each brace quadrant to the connector position that joins its gusset to the column.
        /// An unlisted value falls back to the upper right one instead of throwing.
        /// </summary>
        private ConnectorPosition GetConnectorToColumnIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightColumn;
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftColumn;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftColumn;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightColumn;
            }
            return ConnectorPosition.UpperRightColumn;
        }

        /// <summary>
        /// Converts the quadrant-relative slope into a full-circle angle. For example, a slope of
        /// 30 gives 30 for UpperRight, 150 for UpperLeft, 210 for LowerLeft and 330 for LowerRight.
        /// Any other position throws.
        /// </summary>
        private double GetTotalBraceSlopeAngle(BracePosition index)
        {
            switch (index)
            {
                case BracePosition.UpperRight:
                    return m_braces[index].SlopeAngle;
                case BracePosition.UpperLeft:
                    return 180 - m_braces[index].SlopeAngle;
                case BracePosition.LowerLeft:
                    return m_braces[index].SlopeAngle + 180;
                case BracePosition.LowerRight:
                    return 360 - m_braces[index].SlopeAngle;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns Corner as soon as the brace has a connector to the beam, without calling the
        /// callback. Otherwise the beam-side position is asked first, then the column-side one.
        /// Either answer being true gives K, and both false gives Y. Because || short-circuits, the
        /// column position is not queried once the beam position reports a K connector.
        /// </summary>
        private NZSGussetConfiguration GetGussetConfiguration(BracePosition index)
        {
            if (m_braces[index].ConnectorToBeam != null) return NZSGussetConfiguration.Corner;

            return m_onIsKConnector(GetConnectorToBeamIndex(index)) ||
                   m_onIsKConnector(GetConnectorToColumnIndex(index))
                ? NZSGussetConfiguration.K
                : NZSGussetConfiguration.Y;
        }
        
        /// <summary>
        /// Mirrors the gusset outline by quadrant so every brace position is handed to the design
        /// in one common axis convention. UpperRight is kept as is, Left positions flip x, Lower
        /// positions flip y, and z is never changed. A new array is built, so the gusset plate's
        /// own vertices are left untouched.
        /// </summary>
        private xyz[] GetConvertedVertexesToUpperRightReference(BracePosition index)
        {
            double axisSignX, axisSignY;
            switch (index)
            {
                case BracePosition.UpperRight:
                    axisSignX = 1.0;
                    axisSignY = 1.0;
                    break;
                case BracePosition.LowerRight:
                    axisSignX = 1.0;
                    axisSignY = -1.0;
                    break;
                case BracePosition.UpperLeft:
                    axisSignX = -1.0;
                    axisSignY = 1.0;
                    break;
                case BracePosition.LowerLeft:
                    axisSignX = -1.0;
                    axisSignY = -1.0;
                    break;
                default:
                    throw new ArgumentException();
            }

            // Worked example: the vertex (50, 80, 0) becomes (-50, 80, 0) for UpperLeft and (-50,
            // -80, 0) for LowerLeft.
            var vertexes = m_braces[index].GussetPlate.Vertexes;
            var convertedVertexes = new List<xyz>();

            foreach (var vertex in vertexes)
            {
                convertedVertexes.Add(
                    new xyz(axisSignX * vertex.x, axisSignY * vertex.y, vertex.z)
                );
            }

            return convertedVertexes.ToArray();
        }

        /// <summary>
        /// Finds the thickness of the brace-side part that bears on the gusset. A null connector
        /// gives 0, which lets CreateBraceReport pass a missing connector without a check. The two
        /// plate connector classes are tested before the shape switch, so their values come from
        /// their own plates rather than from the brace section.
        /// </summary>
        private double GetBraceAttachedPlateThickness(TConnector connector)
        {
            if (connector == null)
            {
                return 0;
            }
            // For round plate connectors the connection type decides the part. For a Tee it is the
            // stem: the rolled tee's web, or the built-up stem plate. For the full-area welded tee
            // and triple types it is the stem plate, and for the plate types it is the end plate.
            // For Cast it is the brace thickness.
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                        {
                            case EndTeeConnectorType.Rolled:
                                return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                            case EndTeeConnectorType.Builtup:
                                return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.FullAreaWeldedTee:
                    case HollowSectionEndConnectionType.FullAreaWeldedTriple:
                        return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                    case HollowSectionEndConnectionType.FullAreaWeldedPlate:
                    case HollowSectionEndConnectionType.FullAreaWeldedMultiPlate:
                    case HollowSectionEndConnectionType.ExternalFlangePlate:
                        return (connector as BoltedRoundPlateConnector).EndPlateThickness;
                    case HollowSectionEndConnectionType.Cast:
                        return (connector as BoltedRoundPlateConnector).BraceThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            // The round bar connector is accepted only with a FlatBar brace section; any other
            // shape throws instead of falling through to the shape switch.
            if (connector is BoltedPlateRoundBarConnector)
            {
                if (connector.BeamPlate.Section.Shape == SectionShapes.FlatBar)
                {
                    return (connector as BoltedPlateRoundBarConnector).PlateThickness;
                }
                throw new ArgumentException("Brace section not allowed for this connector");
            }
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                case SectionShapes.L:
                case SectionShapes.LipChannelBrace:
                    return connector.BeamSectionT;
                case SectionShapes.I:
                    return connector.BeamPlate.Section.tf;
                case SectionShapes.Flat:
                case SectionShapes.Dcs:
                case SectionShapes.UaBrace:
                    return connector.BeamSectionTw;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        /// For a round plate connector this returns the tee cap thickness, the rolled tee flange or
        /// the built-up flange plate, whatever its connection type. Any other connector gives null.
        /// The value is the starting cap thickness handed to the directly bolted optimizer.
        /// </summary>
        private double? GetTeeCapPlateThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                {
                    case EndTeeConnectorType.Rolled:
                        return (connector as BoltedRoundPlateConnector).TeeSection.tf;
                    case EndTeeConnectorType.Builtup:
                        return (connector as BoltedRoundPlateConnector).TeeFlangePlateThickness;
                    default:
                        throw new ArgumentException("Unknown tee connector type");
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the tee material yield stress only for the three tee-based connection types. Plate
        /// and Cast connections and other connector classes give null.
        /// </summary>
        private double? GetBoltedPlateTeeConnectorMaterialFy(TDirectlyConnector connector)
        {
            var c = connector as BoltedRoundPlateConnector;
            if (c != null)
            {
                switch (c.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.FullAreaWeldedTee:
                    case HollowSectionEndConnectionType.FullAreaWeldedTriple:
                        return c.EndTeeConnectorMaterial.Fy;
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Picks the material of the plate the gusset bolts to, following the same connection-type
        /// split as GetBraceAttachedPlateThickness. Cast uses the brace's own material through
        /// GetBrace. Connectors that are neither plate class use the brace-side plate material.
        /// </summary>
        private Material GetBraceTabPlateMaterial(TDirectlyConnector connector, BracePosition braceIndex)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.FullAreaWeldedTee:
                    case HollowSectionEndConnectionType.FullAreaWeldedTriple:
                        return (connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial;
                    case HollowSectionEndConnectionType.FullAreaWeldedPlate:
                    case HollowSectionEndConnectionType.FullAreaWeldedMultiPlate:
                    case HollowSectionEndConnectionType.ExternalFlangePlate:
                        return (connector as BoltedRoundPlateConnector).EndPlateMaterial;
                    case HollowSectionEndConnectionType.Cast:
                        return GetBrace(braceIndex).Material;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            if (connector is BoltedPlateRoundBarConnector)
            {
                return (connector as BoltedPlateRoundBarConnector).PlateMaterial;
            }
            return connector.BeamPlate.Material;
        }


        /// <summary>
        /// Depth of the brace-side plate across the bolt lines, read from the brace's rotation.
        /// </summary>
        private double GetBraceAttachedPlateDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.LipChannelBrace:
                    // The leg lying over the gusset sets the depth: a when the long side is over
                    // it, b otherwise.
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                    {
                        return connector.BeamPlate.Section.a;
                    }
                    return connector.BeamPlate.Section.b;
                case SectionShapes.SHS:
                    // A round plate connector on a square tube bolts through its own plate, so
                    // that plate's width is used in place of the tube size d.
                    var boltedConnector = connector as BoltedRoundPlateConnector;
                    if (boltedConnector != null)
                    {
                        return boltedConnector.BoltedPlateWidth;
                    }
                    return connector.BeamPlate.Section.d;
                case SectionShapes.HSS_RECT:
                    var plateConnector = connector as BoltedRoundPlateConnector;
                    if (plateConnector != null)
                    {
                        return plateConnector.BoltedPlateWidth;
                    }
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                    {
                        return connector.BeamPlate.Section.a;
                    }
                    return connector.BeamPlate.Section.b;
                // Flat, Dcs and UaBrace use the connector's beam section depth in every
                // orientation.
                case SectionShapes.Flat:
                case SectionShapes.Dcs:
                case SectionShapes.UaBrace:
                    return connector.BeamSectionD;
                case SectionShapes.I:
                    return connector.BeamPlate.Section.bf;
                case SectionShapes.FlatBar:
                    var barConnector = connector as BoltedPlateRoundBarConnector;
                    if (barConnector != null)
                    {
                        return barConnector.BoltedPlateWidth;
                    }
                    return connector.BeamPlate.Section.d;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        
        /// <summary>
        /// Passes the transposed VertSlot of the brace-side plate, not the stored value;
        /// GetGussetSlotDirection does the same for the gusset plate.
        /// </summary>
        private SlotDirection GetBraceTabSlotDirection(TDirectlyConnector Connector)
        {
            return Connector.BeamPlate.VertSlot.Tranposed();
        }

        private SlotDirection GetGussetSlotDirection(TDirectlyConnector Connector)
        {
            return Connector.SupportPlate.VertSlot.Tranposed();
        }
        
        private double? GetBraceAttachedBucklingLength(TDirectlyConnector connector)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                    var c = connector as BoltedRoundPlateConnector;

                    if (c != null)
                    {
                        return c.TabPlateBucklingLength;
                    }
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Weld size of the plate-to-brace weld for either plate connector class; null for any
        /// other class, and this null is carried into the optimizable weld parameters.
        /// </summary>
        private double? GetBoltedPlateWeldSize(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).WeldSize;
            }
            if (connector is BoltedPlateRoundBarConnector)
            {
                return (connector as BoltedPlateRoundBarConnector).WeldSize;
            }
            return null;
        }
        /// <summary>
        /// A rolled tee has no separate stem-to-cap weld, so it gives 0; a built-up tee gives its
        /// stored weld size. The tee type is read whatever the connection type, and an unknown tee
        /// type throws.
        /// </summary>
        private double? GetBoltedPlateTeePlateToCapWeldSize(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                {
                    case EndTeeConnectorType.Rolled:
                        return 0;
                    case EndTeeConnectorType.Builtup:
                        return (connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize;
                    default:
                        throw new ArgumentException("Unknown tee connector type");
                }
            }
            return null;
        }
        /// <summary>
        /// Same class split as GetBoltedPlateWeldSize, giving the starting weld length that the
        /// optimizer may replace.
        /// </summary>
        private double? GetBoltedPlateWeldLength(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).SlottedPlateWeldLength;
            }
            if (connector is BoltedPlateRoundBarConnector)
            {
                return (connector as BoltedPlateRoundBarConnector).WeldLength;
            }
            return null;
        }

        /// <summary>
        /// Fexx of the tab-plate-to-brace weld; connectors without such a weld give 0, not null.
        /// </summary>
        private double GetTabPlateToBraceWeldStrength(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).Weld.Fexx;
            }
            if (connector is BoltedPlateRoundBarConnector)
            {
                return (connector as BoltedPlateRoundBarConnector).Weld.Fexx;
            }
            return 0;
        }
        
        /// <summary>
        /// Non-null only for round plate connectors. CreateDirectlyBoltedReport also uses HasValue
        /// as its test for whether to pass cover plate data.
        /// </summary>
        private HollowSectionEndConnectionType? GetBoltedPlateConnectionType(TConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).ConnectionType;
            }
            return null;
        }

        /// <summary>
        /// Gives the tee type only for the tee-based connection types; plate and Cast types give
        /// null even when a tee type is stored.
        /// </summary>
        private EndTeeConnectorType? GetBoltedPlateTeeConnectorType(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.FullAreaWeldedTee:
                    case HollowSectionEndConnectionType.FullAreaWeldedTriple:
                        return (connector as BoltedRoundPlateConnector).TeeConnectorType;
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Rolled tee section data applies only to a Tee connection with a Rolled tee. Built-up and
        /// full-area welded tees give null here and in the Bf and K helpers below.
        /// </summary>
        private double? GetEndTeeConnectorSectionDepth(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.Tee && (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.Rolled)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.d;
                }
                return null;
            }
            return null;
        }

        private double? GetEndTeeConnectorSectionBf(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.Tee && (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.Rolled)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.bf;
                }
                return null;
            }
            return null;
        }  
        private double? GetEndTeeConnectorSectionK(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.Tee && (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.Rolled)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.k;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Wall thickness and yield stress of the hollow brace come only from round plate
        /// connectors; other classes pass null.
        /// </summary>
        private double? GetHollowBoltedBraceSectionThickness(TDirectlyConnector connector)
        {
            var c = connector as BoltedRoundPlateConnector;
            if (c != null)
            {
                return c.BeamSectionT;
            }
            return null;
        }

        private double? GetHollowBoltedBraceSectionMaterialFyn(TDirectlyConnector connector)
        {
            var c = connector as BoltedRoundPlateConnector;
            if (c != null)
            {
                return c.BeamMaterialFy;
            }
            return null;
        }

        /// <summary>
        /// Differs from GetBraceAttachedPlateDepth in two ways. HSS_RECT ignores any bolted plate
        /// width and uses its orientation legs directly. SHS and FlatBar take the section size d
        /// for every connector class.
        /// </summary>
        private double GetBraceSectionDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.LipChannelBrace:
                case SectionShapes.L:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                    {
                        return connector.BeamPlate.Section.a;
                    }
                    return connector.BeamPlate.Section.b;
                case SectionShapes.SHS:
                case SectionShapes.FlatBar:
                    return connector.BeamPlate.Section.d;
                case SectionShapes.Flat:
                case SectionShapes.Dcs:
                case SectionShapes.UaBrace:
                    return connector.BeamSectionD;
                case SectionShapes.I:
                    return connector.BeamPlate.Section.bf;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Chooses the opposite leg to GetBraceSectionDepth for HSS_RECT, L and lip channel. Depth
        /// and width are therefore the two different legs for any one rotation.
        /// </summary>
        private double GetBraceSectionWidth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.LipChannelBrace:
                case SectionShapes.L:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                    {
                        return connector.BeamPlate.Section.b;
                    }
                    return connector.BeamPlate.Section.a;
                case SectionShapes.SHS:
                case SectionShapes.FlatBar:
                    return connector.BeamPlate.Section.d;
                case SectionShapes.Flat:
                case SectionShapes.Dcs:
                    return connector.BeamPlate.Section.bf;
                case SectionShapes.UaBrace:
                    // A UaBrace spans both flanges plus the gusset thickness between them. For
                    // example, bf = 75 and tp = 10 give 2 * 75 + 10 = 160.
                    return 2 * connector.BeamPlate.Section.bf + connector.SupportPlate.tp;
                case SectionShapes.I:
                    return connector.BeamSectionBf;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        private double GetBraceSectionArea(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                    {
                        return connector.BeamSectionArea;
                    }
                    // For an L with the short side over the gusset, only two legs of length
                    // b are counted, and their shared corner is counted once. For example, b = 100
                    // and t = 6 gives (2*100 - 6) * 6 = 1164. With the long side over the gusset,
                    // the full section area is used.
                    return (2 * connector.BeamPlate.Section.b - connector.BeamSectionT) * connector.BeamSectionT;
                case SectionShapes.Dcs:
                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                case SectionShapes.I:
                case SectionShapes.Flat:
                case SectionShapes.UaBrace:
                case SectionShapes.LipChannelBrace:
                case SectionShapes.FlatBar:
                    return connector.BeamSectionArea;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Null connectors, and supports without a section, give false. Only a Dcs section can give
        /// true, and it does so when its radius r is below DesignTolerances.Length. Every other
        /// listed shape gives false, and an unlisted shape throws.
        /// </summary>
        private bool IsWeldedMember(TConnector connector)
        {
            if (connector == null)
            {
                return false;
            }
            if (connector.SupportPlate.Section == null)
            {
                return false;
            }
            switch (connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.Dcs:
                    return connector.SupportPlate.Section.r < DesignTolerances.Length;
                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                case SectionShapes.L:
                case SectionShapes.I:
                case SectionShapes.Flat:
                case SectionShapes.UaBrace:
                case SectionShapes.LipChannelBrace:
                case SectionShapes.FlatBar:
                    return false;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Bottom flange thickness and k apply only to I sections, the splice design's two-flange
        /// brace. Every other shape gives null, and the top values come from tfTop and kTop at the
        /// call site.
        /// </summary>
        private double? GetSplicePlateBraceBottomFlangeThickness(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return connector.BeamPlate.Section.tfBot;
            }
            return null;
        }
        private double? GetSplicePlateBraceBottomK(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return connector.BeamPlate.Section.kBot;
            }
            return null;
        }

        /// <summary>
        /// Length across the brace that is available for bolt lines. For an L, the leg over the
        /// gusset minus the thickness: a = 100 and t = 8 give 92. For UaBrace, Flat and Dcs, the
        /// depth less 1.5 flange thicknesses: D = 150 and tf = 10 give 135.
        /// </summary>
        private double? GetBraceAttachedPlateAvailableTransaversalBoltingLength(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.LipChannelBrace:
                case SectionShapes.L:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                    {
                        return connector.BeamPlate.Section.a - connector.BeamSectionT;
                    }
                    return connector.BeamPlate.Section.b - connector.BeamSectionT;
                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                    // Hollow sections only have a bolting length through a round plate connector's
                    // plate; otherwise null is passed. The FlatBar case below follows the same
                    // pattern.
                    var rectangularConnector = connector as BoltedRoundPlateConnector;
                    if (rectangularConnector != null)
                    {
                        return rectangularConnector.BoltedPlateWidth;
                    }
                    return null;
                case SectionShapes.UaBrace:
                case SectionShapes.Flat:
                case SectionShapes.Dcs:
                    return connector.BeamSectionD - 1.5 * connector.BeamPlate.Section.tf;
                case SectionShapes.I:
                    return connector.BeamPlate.Section.bf;
                case SectionShapes.FlatBar:
                    var c = connector as BoltedPlateRoundBarConnector;
                    if (c != null)
                    {
                        return c.BoltedPlateWidth;
                    }
                    return null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The brace computes the three dispersion widths through its out parameters. They are
        /// passed on in the order free edge, column, beam, which matches the order of the out
        /// arguments.
        /// </summary>
        private GussetDispersionWidthInfo CreateGussetDispersionLengths(BracePosition index)
        {
            double ccWidthFree, ccWidthCol, ccWidthBeam;
            m_braces[index].CalculateWithmoreLengths(out ccWidthFree, out ccWidthCol, out ccWidthBeam);
            return new GussetDispersionWidthInfo(ccWidthFree, ccWidthCol, ccWidthBeam);

        }

        /// <summary>
        /// Gives +1 for rotations of 0 or 90 and -1 for 180 or 270, each within MathEx.ZERO. Any
        /// other angle gives +1. The factor is the last argument of the gusset cleat assembly data
        /// in the directly bolted report.
        /// </summary>
        private double GetCentroidPositionFactor(double rotation)
        {
            if (Math.Abs(rotation - 0 ) < MathEx.ZERO || Math.Abs(rotation - 90 ) < MathEx.ZERO)
            {
                return 1.0;
            }
            if (Math.Abs(rotation - 180 ) < MathEx.ZERO || Math.Abs(rotation - 270 ) < MathEx.ZERO)
            {
                return -1.0;
            }
            return 1.0;
        }

        /// <summary>
        /// Claw angles carry the flange load, unlike the splice and bolted reports, which use the
        /// web load. The angle section and its bolt column count are the only optimizable inputs.
        /// </summary>
        protected override object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector)
        {
            var clawAngleDesign = new ClawAnglesDesign(
                  GetFlangeLoad(Index),
                  m_designer,
                  m_optimizer,
                  m_designCode,
                  new BoltsClawAngleDesignInfo(Connector.Bolt.Diameter,
                    Connector.Bolt.Area, Connector.Bolt.PitchOfThread,
                    Connector.Bolt.MinimumPretension, Connector.Bolt.Grade,
                      Connector.SpaH, Connector.SpaH, Connector.Gage),
                  new ClawAngleDesignInfo(Connector.AngleBeam.Material, Connector.AngleBeam.HoleType,
                    Connector.AngleBeam.VertSlot, Connector.AngleBeam.LeH, Connector.AngleSupport.LeV, Connector.AngleBeam.Section.Shape, Connector.LongSideOverGusset),
                    new GussetClawAngleDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType,
                      Connector.SupportPlate.VertSlot, Connector.SupportPlate.tp, Connector.SupportPlate.LeH, (Connector.GussetPlateComponentType)),
                  new BraceClawAngleDesignInfo(Connector.BeamPlate.Material, Connector.BeamPlate.HoleType,
                    Connector.BeamPlate.VertSlot, Connector.BeamPlate.Section.Shape, Connector.BeamPlate.Section.Depth,
                      Connector.BeamPlate.Section.tf, Connector.BeamPlate.Section.bf, Connector.BeamPlate.Section.Area,
                      Connector.BeamPlate.LeH, Connector.BeamPlate.Setback, IsWeldedMember(Connector)),
                    new ClawAngleOptimizableDesignInfo(Connector.AngleBeam.Section, Connector.AngleBeam.ncol), Connector.Location);
            // Copies the optimizer's chosen angle section and longitudinal bolt rows back onto the
            // connector's angle.
            clawAngleDesign.AfterOptimization += () =>
            {
                Connector.AngleBeam.Section = clawAngleDesign.AngleSection;
                Connector.AngleBeam.ncol = clawAngleDesign.BoltsRowsLongitudinally;
            };
            return clawAngleDesign;
        }

        protected override object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector)
        {
            var spliceDesign = new SplicePlateDesign(
                  GetWebLoad(Index),
                  m_designer,
                  m_optimizer,
                  m_designCode,
                  new BoltsSplicePlateDesignInfo(Connector.Bolt.Diameter,
                    Connector.Bolt.Area, Connector.Bolt.PitchOfThread,
                    Connector.Bolt.MinimumPretension, Connector.Bolt.Grade,
                      Connector.SpaH, Connector.SpaV),
                  new SplicePlateDesignInfo(Connector.Material, Connector.HoleType, Connector.VertSlot, Connector.LeH,
                      Connector.LeV, Connector.Eccentricity, Connector.DoubleConnector, Connector.PlateComponentType),
                    new GussetSplicePlateDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType,
                      Connector.SupportPlate.VertSlot, Connector.SupportPlate.tp, Connector.SupportPlate.LeH, (Connector.GussetPlateComponentType)),
                    new BraceSplicePlateDesignInfo(Connector.BeamPlate.Material,
                      Connector.BeamPlate.HoleType, Connector.BeamPlate.VertSlot, Connector.BeamPlate.Section.Shape,
                       Connector.BeamPlate.Section.d, Connector.BeamPlate.Section.tw,
                        Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.tfTop : Connector.BeamPlate.Section.tf,
                          GetSplicePlateBraceBottomFlangeThickness(Connector),
                          Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.kTop : Connector.BeamPlate.Section.k,
                          GetSplicePlateBraceBottomK(Connector),
                          Connector.BeamPlate.Section.Area, Connector.BeamPlate.LeH,
                          Connector.BeamPlate.Setback, IsWeldedMember(Connector)),
                    new SplicePlateOptimizableDesignInfo(Connector.BoltsNRow, Connector.BoltsNCol, Connector.SplicePlate.tp), Connector.Location);
            // Writes the optimized plate thickness and the bolt rows in both directions back onto
            // the connector.
            spliceDesign.AfterOptimization += () =>
            {
                Connector.SplicePlate.tp = spliceDesign.PlateThickness;
                Connector.BoltsNRow = spliceDesign.BoltsRowsTransversely;
                Connector.BoltsNCol = spliceDesign.BoltsRowsLongitudinally;
            };
            return spliceDesign;
        }

        /// <summary>
        /// Each orientation-dependent size is read from the brace's rotation. The slope angle is
        /// passed both inside the brace data and as a separate argument. Values that exist only on
        /// round plate connectors become 0, false, None or Undefined for other classes. The gusset
        /// outline is mirrored into the upper right convention first.
        /// </summary>
        protected override object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector)
        {
            var directlyBoltedDesign = new DirectlyBoltedDesign(
          GetWebLoad(Index),
          m_designer,
          m_optimizer,
          m_designCode,
          new BoltedBraceDesignInfo(GetBraceAttachedPlateDepth(Connector, m_braces[Index].Rotation),
              GetBraceTabPlateMaterial(Connector, Index),
            Connector.BeamPlate.HoleType, GetBraceTabSlotDirection(Connector), Connector.BeamPlate.LeH, Connector.BeamPlate.LeV,
                      GetBoltedPlateConnectionType(Connector), GetBoltedPlateTeeConnectorType(Connector),
                      GetEndTeeConnectorSectionDepth(Connector), GetEndTeeConnectorSectionBf(Connector), GetEndTeeConnectorSectionK(Connector), GetHollowBoltedBraceSectionThickness(Connector),
                GetHollowBoltedBraceSectionMaterialFyn(Connector),
               GetBraceSectionDepth(Connector, m_braces[Index].Rotation),
                  GetBraceSectionWidth(Connector, m_braces[Index].Rotation),
                  GetBraceSectionArea(Connector, m_braces[Index].Rotation),
              GetBraceAttachedPlateAvailableTransaversalBoltingLength(Connector, m_braces[Index].Rotation), Connector.VerticalEccentricity,
              GetTabPlateToBraceWeldStrength(Connector), (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndConnectorBraceWeldClearance : 0), (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).ConnectedMemberSetback : 0),
                      Connector.GetMaxRows(), m_braces[Index].SlopeAngle, Connector.BeamPlate.Section.Shape, (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndPlateComponentType : PlateComponentType.None), IsWeldedMember(Connector), (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).WeldReturn : false),
                      (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldType : WeldTypeDraw.Undefined), GetBoltedPlateTeeConnectorMaterialFy(Connector)),
              new GussetPlateDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType,
                  GetGussetSlotDirection(Connector), Connector.SupportPlate.tp, Connector.SupportPlate.LeH, GetConvertedVertexesToUpperRightReference(Index),
                m_braces[Index].GussetPlateComponentType),
              new BoltGroupDesignInfo(Connector.Bolt.Diameter, Connector.Bolt.Area, Connector.SpaH, Connector.SpaV,
                Connector.Bolt.PitchOfThread, Connector.Bolt.Grade),
              new DirectlyBoltedOptimizableDesignInfo(Connector.BoltsNCol, Connector.BoltsNRow,
                  GetBraceAttachedPlateThickness(Connector), GetTeeCapPlateThickness(Connector)),
              new HollowBraceOptimizableWeldParameters(GetBoltedPlateWeldSize(Connector),
                  GetBoltedPlateTeePlateToCapWeldSize(Connector), GetBoltedPlateWeldLength(Connector)),
              Connector.Location, m_braces[Index].SlopeAngle, GetGussetConfiguration(Index));
            // Cover plate data is attached only for rectangular or square hollow braces. The
            // HasValue test limits it further to round plate connectors, so the 0 and None
            // fallbacks in the call are not reached from here.
            if (Connector.BeamPlate.Section.Shape == SectionShapes.HSS_RECT ||
                      Connector.BeamPlate.Section.Shape == SectionShapes.SHS)
            {
                if (GetBoltedPlateConnectionType(Connector).HasValue)
                {
                    directlyBoltedDesign.AssignCoverPlateInfo(
                      (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesThickness : 0),
                      (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fy : 0),
                      (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesSpliceGap : 0),
                      (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateComponentType : PlateComponentType.None));
                }
            }
            // Column-side and beam-side support data are each guarded against a missing connector,
            // giving null material, zero thickness and not welded. The last argument turns the
            // brace rotation into a sign through GetCentroidPositionFactor.
            directlyBoltedDesign.AssignGussetCleatAssemblySpecialInfo(new AdjacentMembersDesignInfo(
                m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.Material : null,
                (m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.Material : null),
                  m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.tp : 0,
                  m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.tp : 0,
                  m_braces[Index].ConnectorToColumn != null ? IsWeldedMember(m_braces[Index].ConnectorToColumn as TDirectlyBoltedConnector) : false,
                  m_braces[Index].ConnectorToBeam != null ? IsWeldedMember(m_braces[Index].ConnectorToBeam) : false),
            m_braces[Index].UnbracedLength, m_braces[Index].CenterLastPoint, m_braces[Index].ConnectorToBeam != null, m_braces[Index].SectionCG, GetCentroidPositionFactor(m_braces[Index].Rotation));
            // Runs after optimization and overwrites the connector's bolt counts first. It then
            // writes the plate and weld results to the fields that match the connection type, so a
            // later read of the connector sees the designed values.
            directlyBoltedDesign.AfterOptimization += () =>
            {
                Connector.BoltsNRow = directlyBoltedDesign.BoltsRowsTransversely;
                Connector.BoltsNCol = directlyBoltedDesign.BoltsRowsLongitudinally;
                if (Connector is BoltedRoundPlateConnector)
                {
                    switch ((Connector as BoltedRoundPlateConnector).ConnectionType)
                    {
                        // Tee-based types take the tab result as their stem thickness. The cap
                        // thickness and stem-to-cap weld are written only when the design produced
                        // them, so the stored values stay otherwise.
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.FullAreaWeldedTee:
                        case HollowSectionEndConnectionType.FullAreaWeldedTriple:
                            (Connector as BoltedRoundPlateConnector).TeeStemPlateThickness =
                              directlyBoltedDesign.TabPlateThickness;
                            if (directlyBoltedDesign.TeeCapPlateThickness.HasValue)
                            {
                                (Connector as BoltedRoundPlateConnector).TeeFlangePlateThickness =
                                  directlyBoltedDesign.TeeCapPlateThickness.Value;
                            }
                            if (directlyBoltedDesign.TeeTabPlateToCapWeldSize.HasValue)
                            {
                                (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize =
                                  directlyBoltedDesign.TeeTabPlateToCapWeldSize.Value;
                            }
                            break;
                        case HollowSectionEndConnectionType.FullAreaWeldedPlate:
                        case HollowSectionEndConnectionType.FullAreaWeldedMultiPlate:
                        case HollowSectionEndConnectionType.ExternalFlangePlate:
                            (Connector as BoltedRoundPlateConnector).EndPlateThickness =
                              directlyBoltedDesign.TabPlateThickness;
                            break;
                        // Cast keeps its plate thickness untouched; any connection type not listed
                        // throws when the handler runs, not when the design is created.
                        default:
                            throw new ArgumentException("Connection type should be slotted or tee");
                        case HollowSectionEndConnectionType.Cast:
                            break;
                    }

                    // Weld size and slotted weld length are written only when present, for every
                    // round plate connection type including Cast.
                    if (directlyBoltedDesign.HollowBraceToCapWeldSize.HasValue)
                    {
                        (Connector as BoltedRoundPlateConnector).WeldSize =
                          directlyBoltedDesign.HollowBraceToCapWeldSize.Value;
                    }
                    if (directlyBoltedDesign.SlottedBraceFilletWeldLength.HasValue)
                    {
                        (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength =
                          directlyBoltedDesign.SlottedBraceFilletWeldLength.Value;
                    }
                }
                // The round bar plate thickness is overwritten unconditionally, while its weld
                // values follow the same only-if-present rule.
                if (Connector is BoltedPlateRoundBarConnector)
                {

                    (Connector as BoltedPlateRoundBarConnector).PlateThickness =
                      directlyBoltedDesign.TabPlateThickness;
                    if (directlyBoltedDesign.HollowBraceToCapWeldSize.HasValue)
                    {
                        (Connector as BoltedPlateRoundBarConnector).WeldSize =
                          directlyBoltedDesign.HollowBraceToCapWeldSize.Value;
                    }
                    if (directlyBoltedDesign.SlottedBraceFilletWeldLength.HasValue)
                    {
                        (Connector as BoltedPlateRoundBarConnector).WeldLength =
                          directlyBoltedDesign.SlottedBraceFilletWeldLength.Value;
                    }
                }
            };
            return directlyBoltedDesign;
        }

        /// <summary>
        /// Heel and toe weld lengths are both the fixed geometry input and the optimizer's starting
        /// values; the handler writes the optimized pair back onto the connector.
        /// </summary>
        protected override object CreateFilletWeldReport(BracePosition index, TFilletWeldConnector connector)
        {
            var directlyWeldedBraceDesign = new DirectlyWeldedBraceDesign(GetWebLoad(index), m_designer, m_optimizer, m_designCode,
              new GussetDWBraceDesignInfo(connector.SupportPlate.Material,
              connector.SupportPlate.tp, m_braces[index].GussetPlateComponentType),
              new WeldedBraceDesignInfo(connector.BeamPlate.Material, GetBraceAttachedPlateThickness(connector),
                  GetBraceAttachedPlateDepth(connector, m_braces[index].Rotation),
              connector.HeelWeldL, connector.ToeWeldL, connector.s, connector.BeamPlate.Section.Shape, connector.VerticalEccentricity, connector.WeldSize, connector.Weld.Fexx, IsWeldedMember(connector)),
              new WeldedBraceOptimizableDesignInfo(connector.HeelWeldL, connector.ToeWeldL),
              connector.Location);
            // Assigned with = rather than +=, so this handler replaces any handler set before it.
            directlyWeldedBraceDesign.AfterOptimization = () =>
            {
                connector.HeelWeldL = directlyWeldedBraceDesign.HeelWeldLength;
                connector.ToeWeldL = directlyWeldedBraceDesign.ToeWeldLength;
            };
            return directlyWeldedBraceDesign;
        }

        /// <summary>
        /// A brace without a connector gets no design and null is returned. The gusset weld length
        /// is the longer of toe and heel for fillet-welded connectors, and 0 for other classes. The
        /// last flag marks directly bolted connectors.
        /// </summary>
        protected override object CreateBraceReport(BracePosition index, TBrace brace, TConnector connector)
        {

            if (connector == null) return null;
            var design = new BraceDesign(GetBracesLoad(index), m_designer, m_optimizer, m_designCode,
              new BraceSpecialGeometryInfo(brace.GussetPlate.Material, brace.GussetPlate.tp,
                  brace.FreeEdgeDistance, GetBraceAttachedPlateThickness(connector), CreateGussetDispersionLengths(index),
                       brace.Section.Shape, connector is BoltedRoundPlateConnector ? (connector as BoltedRoundPlateConnector).EndPlateComponentType : PlateComponentType.None,
                  brace.GussetPlateComponentType),
              new AdjacentMembersDesignInfo(brace.ConnectorToColumn != null ? brace.ConnectorToColumn.SupportPlate.Material : null,
                (brace.ConnectorToBeam != null ? brace.ConnectorToBeam.SupportPlate.Material : null),
                  brace.ConnectorToColumn != null && brace.ConnectorToColumn.SupportPlate != null ? brace.ConnectorToColumn.SupportPlate.tp : 0,
                  brace.ConnectorToBeam != null ? brace.ConnectorToBeam.SupportPlate.tp : 0,
                  IsWeldedMember(brace.ConnectorToColumn), brace.ConnectorToBeam != null ? IsWeldedMember(brace.ConnectorToBeam) : false), GetBoltedPlateConnectionType(connector), brace.SlopeAngle,
              brace.UnbracedLength, brace.Setback,

                connector is TFilletWeldConnector ?
                  Math.Max((connector as TFilletWeldConnector).ToeWeldL, (connector as TFilletWeldConnector).HeelWeldL) : 0, connector is TDirectlyBoltedConnector,
                  GetGussetConfiguration(index), brace.Location);
            return design;
        }

        /// <summary>
        /// The fields are assigned before CreateObjects is called, so any override reached from
        /// that call finds them set.
        /// </summary>
        public GussetBracesDesign(IGussetDesignLoadsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
          DesignCodeNZS designCode, EnumDictionary<BracePosition, TBraceDXF> braces, TOnGetBooleanForIndex OnIsKConnector) : base(loads, designer, optimizer, braces)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_braces = braces;
            m_onIsKConnector = OnIsKConnector;
            CreateObjects();
        }
    }
}
