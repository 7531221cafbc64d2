/*
 * Builds the design objects for each brace of a gusset connection and writes optimized sizes back
 * into the connectors. The base class picks a report factory by connector kind. The bolted factory
 * builds a DirectlyBoltedDesign, the fillet-weld factory a DirectlyWeldedBraceDesign, and the
 * brace factory a BraceDesign; claw-angle and splice-plate connectors get null. Many private
 * helpers turn a connector kind and brace section shape into one geometric value. For angles,
 * rectangles and rectangular hollow sections, several of them choose between the a and b
 * dimensions from the brace rotation. Each design is handed an AfterOptimization callback that
 * copies bolt counts, plate thicknesses and weld sizes or lengths back onto the same connector
 * object.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using ISConnectionDesign.IS800_07.Design.Braces;
using ISConnectionDesign.IS800_07.Design.DirectlyBolted;
using ISConnectionDesign.IS800_07.Design.DirectlyWeldedBrace;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using System;
using General.Data;

namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    /// <summary>
    /// Overrides the four report factories of GussetBraceDesignBase and feeds each design the
    /// geometry, materials, bolts and welds taken from the brace and its connector.
    /// </summary>
    public class GussetBracesDesign : GussetBraceDesignBase
    {
        /// <summary>
        /// Loads for the gusset design, also handed to the base class, which supplies GetWebLoad
        /// and GetBracesLoad.
        /// </summary>
        private readonly IGussetDesignLoadsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        private readonly DesignParametersIS m_designParameters;
        /// <summary>
        /// Brace data keyed by corner position; the reports read rotation, section, length, gusset
        /// plate and the connectors to beam and column from it.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        /// <summary>
        /// Callback that says whether the connector at a ConnectorPosition is a K connector; only
        /// GetGussetConfiguration uses it.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsKConnector;

        /// <summary>
        /// The base class receives loads, designer, optimizer and braces; the design code, design
        /// parameters and K-connector callback are only kept here.
        /// </summary>
        public GussetBracesDesign(IGussetDesignLoadsIS loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeIS designCode,
            DesignParametersIS designParameters,
            EnumDictionary<BracePosition, TBraceDXF> braces,
            TOnGetBooleanForIndex OnIsKConnector) : base(loads, designer, optimizer, braces)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_braces = braces;
            m_designParameters = designParameters;
            m_onIsKConnector = OnIsKConnector;
            // Runs last, after every field is assigned, so any override it reaches finds the
            // fields already set.
            CreateObjects();
        }

        /// <summary>
        /// Rotation is compared with 0 and 180 within MathEx.ZERO and is not normalized: 0 or 180.0
        /// gives true, 90 gives false, and 360 also gives false.
        /// </summary>
        private bool IsLongSideOfBraceOverGusset(double braceRotation) => Math.Abs(braceRotation - 0) < MathEx.ZERO || Math.Abs(braceRotation - 180) < MathEx.ZERO;

        /// <summary>
        /// Maps a brace corner to the beam connector at the same corner; any value outside the four
        /// cases falls back to UpperLeftBeam.
        /// </summary>
        private ConnectorPosition GetConnectorToBeamIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftBeam;
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightBeam;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftBeam;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightBeam;
                default: return ConnectorPosition.UpperLeftBeam;
            }
        }

        /// <summary>
        /// Same mapping as GetConnectorToBeamIndex, but to the column connector; unknown values
        /// fall back to UpperLeftColumn.
        /// </summary>
        private ConnectorPosition GetConnectorToColumnIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftColumn;
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightColumn;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftColumn;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightColumn;
                default: return ConnectorPosition.UpperLeftColumn;
            }
        }

        /// <summary>
        /// The order of the checks sets priority. A brace with a beam connector is always Corner,
        /// even if the callback would report K. Only without one does a K answer for either the
        /// beam or the column position give K; otherwise the result is Y.
        /// </summary>
        private ISGussetConfiguration GetGussetConfiguration(BracePosition index)
        {
            if (m_braces[index].ConnectorToBeam != null) return ISGussetConfiguration.Corner;

            if (m_onIsKConnector(GetConnectorToBeamIndex(index)) || m_onIsKConnector(GetConnectorToColumnIndex(index))) return ISGussetConfiguration.K;

            return ISGussetConfiguration.Y;
        }

        /// <summary>
        /// Get Brace Attached Plate Thickness
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private double GetBraceAttachedPlateThickness(TConnector connector)
        {
            // A missing connector yields 0 instead of throwing.
            if (connector is null) return 0;

            // For hollow braces bolted through a plate, the thickness comes from the end fitting.
            // A rolled tee gives its web tw, a slotted tee or slotted plate gives the stem plate,
            // an end plate gives its own thickness, and a claw angle gives BraceThickness.
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                        {
                            case EndTeeConnectorType.NotSlotted:
                                {
                                    return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                                }
                            case EndTeeConnectorType.Slotted:
                                {
                                    return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                                }
                            // Any tee connector type other than NotSlotted and Slotted stops the
                            // design with an exception.
                            default: throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.SlottedBoltedWithSplice:
                    case HollowSectionEndConnectionType.SlottedBoltedWithCoverPlates:
                        {
                            return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                        }
                    case HollowSectionEndConnectionType.EndPlateBolted:
                    case HollowSectionEndConnectionType.EndPlateBoltedWithSplice:
                    case HollowSectionEndConnectionType.EndPlateBoltedWithCoverPlates:
                        {
                            return (connector as BoltedRoundPlateConnector).EndPlateThickness;
                        }
                    case HollowSectionEndConnectionType.ClawAngle:
                        return (connector as BoltedRoundPlateConnector).BraceThickness;
                    default:
                        // Connection types not listed above, whatever they are, throw rather than
                        // return a thickness.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            // A round-bar plate connector is accepted only when the brace section really is a
            // round bar; then the welded plate thickness is used.
            if (connector is BoltedPlateRoundBarConnector)
            {
                if (connector.BeamPlate.Section.Shape == SectionShapes.ROUND_BAR)
                {
                    return (connector as BoltedPlateRoundBarConnector).PlateThickness;
                }
                throw new ArgumentException("Brace section not allowed for this connector");
            }

            // All other connectors take the value from the brace section itself. Hollow, L and
            // rectangular sections use the wall or leg thickness T, a tee uses its flange tf, and
            // I, C and double-C sections use the web tw.
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        return connector.BeamSectionT;
                    }
                case SectionShapes.T:
                    {
                        return connector.BeamPlate.Section.tf;
                    }
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.DoubleCShape:
                    {
                        return connector.BeamSectionTw;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Get brace outstanding portion thickness
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private double GetBraceOutstandingPortionThickness(TConnector connector)
        {
            // A missing connector yields 0, as in the attached-plate helper.
            if (connector is null) return 0;

            // A bolted round-plate connector is allowed here only on hollow sections, and the
            // outstanding part is then the tube wall T.
            if (connector is BoltedRoundPlateConnector)
            {
                switch (connector.BeamPlate.Section.Shape)
                {
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC: return connector.BeamSectionT;
                    default: throw new ArgumentException("Brace section not allowed for this connector");
                }
            }

            // Same rule as for the attached thickness: a round-bar connector must sit on a round
            // bar and returns its plate thickness.
            if (connector is BoltedPlateRoundBarConnector)
            {
                if (connector.BeamPlate.Section.Shape == SectionShapes.ROUND_BAR)
                {
                    return (connector as BoltedPlateRoundBarConnector).PlateThickness;
                }
                throw new ArgumentException("Brace section not allowed for this connector");
            }

            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        return connector.BeamSectionT;
                    }
                case SectionShapes.T:
                    {
                        return connector.BeamSectionTw;
                    }
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.DoubleCShape:
                    {
                        return connector.BeamSectionTf;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Get tee end connection type tf
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private double? GetTeeCapPlateThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                {
                    case EndTeeConnectorType.NotSlotted:
                        {
                            return (connector as BoltedRoundPlateConnector).TeeSection.tf;
                        }
                    case EndTeeConnectorType.Slotted:
                        {
                            return (connector as BoltedRoundPlateConnector).TeeFlangePlateThickness;
                        }
                    default: throw new ArgumentException("Unknown tee connector type");
                }
            }

            return null;
        }

        /// <summary>
        /// Brace tab plate material
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceIndex"></param>
        /// <returns></returns>
        private Material GetBraceTabPlateMaterial(TDirectlyConnector connector, BracePosition braceIndex)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.SlottedBoltedWithSplice:
                    case HollowSectionEndConnectionType.SlottedBoltedWithCoverPlates:
                        {
                            return (connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial;
                        }
                    case HollowSectionEndConnectionType.EndPlateBolted:
                    case HollowSectionEndConnectionType.EndPlateBoltedWithSplice:
                    case HollowSectionEndConnectionType.EndPlateBoltedWithCoverPlates:
                        {
                            return (connector as BoltedRoundPlateConnector).EndPlateMaterial;
                        }
                    case HollowSectionEndConnectionType.ClawAngle:
                        return (GetBrace(braceIndex)).Material;
                    default:
                        // Any other hollow connection type throws, matching the thickness helper.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            if (connector is BoltedPlateRoundBarConnector)
            {
                return (connector as BoltedPlateRoundBarConnector).PlateMaterial;
            }

            // Connectors without a separate tab plate bolt the brace itself, so the brace-side
            // plate material is used.
            return connector.BeamPlate.Material;
        }

        /// <summary>
        /// Get Brace attached Plate depth (D)
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceRotation"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private double GetBraceAttachedPlateDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        // Example: an angle with a = 100 and b = 75 at rotation 0 gives 100, and
                        // at rotation 90 gives 75.
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                            return connector.BeamPlate.Section.a;
                        return connector.BeamPlate.Section.b;
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        // The conditional cast yields null for any connector that is not a
                        // BoltedRoundPlateConnector, so the tube diameter d is used instead.
                        return (connector as BoltedRoundPlateConnector)?.BoltedPlateWidth ?? connector.BeamPlate.Section.d;
                    }
                case SectionShapes.HSS_RECT:
                    {
                        // A rectangular tube without a bolted round plate falls back to a or b by
                        // rotation, as for angles.
                        return (connector as BoltedRoundPlateConnector)?.BoltedPlateWidth ?? 
                            (IsLongSideOfBraceOverGusset(braceRotation) ? connector.BeamPlate.Section.a : connector.BeamPlate.Section.b);
                    }
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.DoubleCShape:
                    {
                        return connector.BeamSectionD;
                    }
                case SectionShapes.T:
                    {
                        // For a tee the depth against the gusset is its flange width bf.
                        return connector.BeamPlate.Section.bf;
                    }
                case SectionShapes.ROUND_BAR:
                    {
                        // A round bar uses the welded plate width when the connector has one,
                        // otherwise the bar diameter.
                        return (connector as BoltedPlateRoundBarConnector)?.BoltedPlateWidth ??
                            connector.BeamPlate.Section.d;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gets the slot direcction for brace tab plate
        /// </summary>
        /// <param name="Connector"></param>
        /// <returns></returns>
        private SlotDirection GetBraceTabSlotDirection(TDirectlyConnector Connector) => Connector.BeamPlate.VertSlot.Tranposed();

        /// <summary>
        /// Gets the slot direction for gusset plate
        /// </summary>
        /// <param name="Connector"></param>
        /// <returns></returns>
        private SlotDirection GetGussetSlotDirection(TDirectlyConnector Connector) => Connector.SupportPlate.VertSlot.Tranposed();

        /// <summary>
        /// Gets the brace attached plate buckling length
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetBraceAttachedBucklingLength(TDirectlyConnector connector)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    {
                        if (connector is BoltedRoundPlateConnector)
                        {
                            return (connector as BoltedRoundPlateConnector).TabPlateBucklingLength;
                        }
                        return null;
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Gets bolted brace attached plate weld size
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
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
        /// Gets tee stem to cap plate fillet weld size
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetTeeStemToFlangeWeldSize(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize;
            }
            return null;
        }

        /// <summary>
        /// Gets tee attached plate to tee flange plate fillet weld size
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private double? GetBoltedPlateTeePlateToCapWeldSize(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                {
                    case EndTeeConnectorType.NotSlotted:
                        {
                            return 0.0;
                        }
                    case EndTeeConnectorType.Slotted:
                        {
                            return (connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize;
                        }
                    default: throw new ArgumentException("Unknown tee connector type");
                }
            }
            return null;
        }

        /// <summary>
        /// Gets bolted brace attached plate weld length
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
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
        /// Gets end tee connector cap plate transversal width
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorCapPlateTransversalWidth(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && (connector as BoltedRoundPlateConnector).TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.bf;
                }
                return (connector as BoltedRoundPlateConnector).BoltedTeePlateTransversalWidth;
            }
            return null;
        }

        /// <summary>
        /// Gets the connector weld strength
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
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
            return 0.0;
        }

        /// <summary>
        /// Gets bolted plate connection type
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private HollowSectionEndConnectionType? GetBoltedPlateConnectionType(TConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).ConnectionType;
            }
            return null;
        }

        /// <summary>
        /// Gets bolted plate tee connector type
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private EndTeeConnectorType? GetBoltedPlateTeeConnectorType(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                var c = connector as BoltedRoundPlateConnector;
                switch (c.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.SlottedBoltedWithSplice:
                    case HollowSectionEndConnectionType.SlottedBoltedWithCoverPlates:
                        {
                            return c.TeeConnectorType;
                        }
                    default: return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets end tee connector tee section depth
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorSectionDepth(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                var c = connector as BoltedRoundPlateConnector;

                if (c.ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && c.TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.d;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Gets end tee connector tee section bf
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorSectionBf(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                var c = connector as BoltedRoundPlateConnector;

                if (c.ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && c.TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.bf;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Gets end tee connector tee section K
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorSectionK(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                var c = connector as BoltedRoundPlateConnector;

                if (c.ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && c.TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.k;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Gets bolted plate weld
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private Weld GetBoltedPlateWeld(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).Weld;
            }
            if (connector is BoltedPlateRoundBarConnector)
            {
                return (connector as BoltedPlateRoundBarConnector).Weld;
            }
            return null;
        }

        /// <summary>
        /// Gets hollow bolted brace section thickness
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetHollowBoltedBraceSectionThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).BeamSectionT;
            }
            return null;
        }

        /// <summary>
        /// Gets hollow bolted brace section Fyn
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetHollowBoltedBraceSectionMaterialFyn(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return (connector as BoltedRoundPlateConnector).BeamMaterialFy;
            }
            return null;
        }

        /// <summary>
        /// Gets the brace section depth
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceRotation"></param>
        /// <returns></returns>
        private double GetBraceSectionDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                            return connector.BeamPlate.Section.a;
                        return connector.BeamPlate.Section.b;
                    }
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    {
                        return connector.BeamPlate.Section.d;
                    }
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.DoubleCShape:
                    {
                        return connector.BeamSectionD;
                    }
                case SectionShapes.T:
                    {
                        return connector.BeamPlate.Section.bf;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gets the brace section width
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceRotation"></param>
        /// <returns></returns>
        private double GetBraceSectionWidth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                            return connector.BeamPlate.Section.b;
                        return connector.BeamPlate.Section.a;
                    }
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    {
                        return connector.BeamPlate.Section.d;
                    }
                case SectionShapes.I:
                case SectionShapes.C:
                    {
                        return connector.BeamPlate.Section.bf;
                    }
                case SectionShapes.DoubleCShape:
                    {
                        // Two channels with the gusset between them: width = 2·bf + gusset
                        // thickness, for example 2·75 + 12 = 162.
                        return 2 * connector.BeamPlate.Section.bf + connector.SupportPlate.tp;
                    }
                case SectionShapes.T:
                    {
                        return connector.BeamSectionBf;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gets the brace section thickness
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceRotation"></param>
        /// <returns></returns>
        private double GetBraceSectionThickness(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.C:
                case SectionShapes.DoubleCShape:
                    {
                        return connector.BeamPlate.Section.tw;
                    }
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        return connector.BeamPlate.Section.T;
                    }
                case SectionShapes.ROUND_BAR:
                    {
                        return connector.BeamPlate.Section.d;
                    }
                case SectionShapes.T:
                    {
                        // A tee lying with its long side over the gusset (rotation 0 or 180) uses
                        // the flange tf; at any other rotation it uses the stem tw.
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                            return connector.BeamPlate.Section.tf;
                        return connector.BeamPlate.Section.tw;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gets brace section outstanding portion width
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceRotation"></param>
        /// <returns></returns>
        private double GetBraceSectionOutstandingPortionWidth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                            return connector.BeamPlate.Section.b;
                        return connector.BeamPlate.Section.a;
                    }
                case SectionShapes.HSS_RECT:
                    {
                        // Example: a tube with a = 200 and b = 100 at rotation 0 gives 100 / 2 =
                        // 50, and at rotation 90 gives 200 / 2 = 100.
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                            return connector.BeamPlate.Section.b / 2;
                        return connector.BeamPlate.Section.a / 2;
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        // A circular tube takes half its diameter, while a round bar takes the
                        // full diameter.
                        return connector.BeamPlate.Section.d / 2;
                    }
                case SectionShapes.ROUND_BAR:
                    {
                        return connector.BeamPlate.Section.d;
                    }
                case SectionShapes.C:
                case SectionShapes.DoubleCShape:
                    {
                        return connector.BeamSectionBf;
                    }
                case SectionShapes.I:
                    {
                        return connector.BeamSectionBf / 2;
                    }
                case SectionShapes.T:
                    {
                        return connector.BeamSectionD;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gets the brace section area
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceRotation"></param>
        /// <returns></returns>
        private double GetBraceSectionArea(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:

                    {
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                            return connector.BeamSectionArea;
                        // The area of an equal-leg angle built from leg b and thickness T, b·T +
                        // (b − T)·T. Example: b = 75 and T = 8 give (150 − 8)·8 = 1136.
                        return (2 * connector.BeamPlate.Section.b - connector.BeamSectionT) * connector.BeamSectionT;
                    }
                case SectionShapes.Rectangular:
                case SectionShapes.DoubleCShape:
                case SectionShapes.HSS_RECT:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.I:
                    {
                        return connector.BeamSectionArea;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gets end tee connector cap plate thickness
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorCapPlateThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && (connector as BoltedRoundPlateConnector).TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.tf;
                }
                return (connector as BoltedRoundPlateConnector).TeeFlangePlateThickness;
            }
            return null;
        }

        /// <summary>
        /// Gets end tee connector section depth
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorRolledSectionDepth(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && (connector as BoltedRoundPlateConnector).TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.d;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Gets end tee connector section stem thickness
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorRolledSectionStemThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && (connector as BoltedRoundPlateConnector).TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Gets end tee connector tee section K
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetEndTeeConnectorRolledSectionK(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType
                    == HollowSectionEndConnectionType.Tee
                    && (connector as BoltedRoundPlateConnector).TeeConnectorType
                    == EndTeeConnectorType.NotSlotted)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.k;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Returns gusset member type
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private bool IsWeldedMember(TConnector connector)
        {
            // A missing connector, or a support plate without a section, counts as not welded
            // rather than throwing.
            if (connector is null) return false;
            if (connector.SupportPlate.Section is null) return false;
            switch (connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I: return connector.SupportPlate.Section.r <
                        DesignTolerances.Length;

                // The listed non-I shapes always count as not welded; unlisted shapes throw.
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                case SectionShapes.T:
                case SectionShapes.DoubleCShape:
                case SectionShapes.Rectangular:
                case SectionShapes.ROUND_BAR:
                    return false;

                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gets the splice plate brace bottom flange thickness (Only valid for I section)
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetSplicePlateBraceBottomFlangeThickness(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return connector.BeamPlate.Section.tfBot;
            }
            return null;
        }

        /// <summary>
        /// Gets the splice plate brace bottom K (Only valid for I section)
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private double? GetSplicePlateBraceBottomK(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return connector.BeamPlate.Section.kBot;
            }
            return null;
        }

        /// <summary>
        /// Gets the brace attached plate available transversal bolting length
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="braceRotation"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private double? GetBraceAttachedPlateAvailableTransaversalBoltingLength(TDirectlyBoltedConnector connector,
            double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    {
                        // An angle leg minus its thickness. Example: a = 100 and T = 10 give 90
                        // when the long side is over the gusset; otherwise b − T is used.
                        if (IsLongSideOfBraceOverGusset(braceRotation))
                        {
                            return connector.BeamPlate.Section.a - connector.BeamSectionT;
                        }
                        return connector.BeamPlate.Section.b - connector.BeamSectionT;
                    }

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    {
                        // Hollow braces have room for bolts only on a separate round plate;
                        // without one the result is null.
                        if (connector is BoltedRoundPlateConnector)
                        {
                            return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;
                        }

                        return null;
                    }
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.DoubleCShape:
                    {
                        // The section depth less one and a half flange thicknesses. Example: D =
                        // 300 and tf = 10 give 300 − 15 = 285.
                        return connector.BeamSectionD - 1.5 * connector.BeamPlate.Section.tf;
                    }
                case SectionShapes.T:
                    {
                        return connector.BeamPlate.Section.bf;
                    }
                case SectionShapes.ROUND_BAR:
                    {
                        // A round bar offers bolting width only through its welded plate; without
                        // one the result is null.
                        if (connector is BoltedPlateRoundBarConnector)
                        {
                            return (connector as BoltedPlateRoundBarConnector).BoltedPlateWidth;
                        }

                        return null;
                    }
                default: throw new ArgumentException("Brace section shape not allowed");
            }
        }


        /// <summary>
        /// Create the gusset dispersion widths informmation
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private GussetDispersionWidthInfo CreateGussetDispersionLengths(BracePosition index)
        {
            m_braces[index].CalculateWithmoreLengths(out double L1, out double L2, out double side);

            return new GussetDispersionWidthInfo(L1, L2, side);
        }

        /// <summary>
        /// Claw angle braces get no design object
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Connector"></param>
        protected override object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector)
        {
            // Every claw-angle connector yields null here, whatever its position.
            return null;
        }

        /// <summary>
        /// Splice plate braces get no design object
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Connector"></param>
        protected override object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector)
        {
            // Every splice-plate connector yields null here, whatever its position.
            return null;
        }

        /// <summary>
        /// Create directly bolted brace
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Connector"></param>
        protected override object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector)
        {
            // Brace dimensions are taken with the brace rotation, so the a/b choices in the
            // helpers follow the brace's orientation. The member setback is read only from
            // round-plate connectors and is 0.0 otherwise. The optimizable group starts from the
            // connector's current bolt counts and plate thicknesses.
            DirectlyBoltedDesign design = new DirectlyBoltedDesign(GetWebLoad(Index),
                m_designer,
                m_optimizer,
                m_designCode,

                #region Brace Side

                new DirectlyBoltedAttachedPlateInfo(GetBraceTabPlateMaterial(Connector, Index),
                Connector.BeamPlate.HoleType,
                GetBraceTabSlotDirection(Connector),
                Connector.BeamPlate.LeH,
                Connector.BeamPlate.LeV,
                GetBoltedPlateConnectionType(Connector),
                Connector.GetMaxRows()),

                #endregion

                #region Gusset side

                new DirectlyBoltedBraceInfo(Connector.BeamPlate.Material,
                    GetBraceSectionDepth(Connector, m_braces[Index].Rotation),
                    GetBraceSectionWidth(Connector, m_braces[Index].Rotation),                      // Depends on cleat angle or not
                    GetBraceSectionThickness(Connector, m_braces[Index].Rotation),               // Equivalent thickness
                    GetBraceSectionArea(Connector, m_braces[Index].Rotation),                       // Equivalent
                    m_braces[Index].Section.Ixx,
                    m_braces[Index].Section.Iyy,
                    m_braces[Index].Length,
                    m_braces[Index].SlopeAngle,
                    Connector is BoltedRoundPlateConnector
                    ? (Connector as BoltedRoundPlateConnector).ConnectedMemberSetback
                    : 0.0,
                    Connector.BeamPlate.Section.Shape),

                new DirectlyBoltedGussetPlateInfo(Connector.SupportPlate.Material,
                    Connector.SupportPlate.HoleType,
                    GetGussetSlotDirection(Connector),
                    Connector.SupportPlate.tp,
                    Connector.SupportPlate.LeH, Connector.SupportPlate.LeV,
                    m_braces[Index].GussetPlate.Vertexes),   // Gusset

                #endregion

                #region Bolt Group

                new BoltGroupDesignInfo(Connector.Bolt.Diameter,
                Connector.Bolt.Area,
                Connector.SpaH,
                Connector.SpaV,
                Connector.Bolt.PitchOfThread,
                Connector.Bolt.Grade),

                #endregion

                #region Optimizable

                new DirectlyBoltedOptimizableDesignInfo(Connector.BoltsNCol,
                Connector.BoltsNRow,
                GetBraceAttachedPlateThickness(Connector),
                GetEndTeeConnectorCapPlateThickness(Connector)),

                #endregion

                #region Weld

                new HollowBraceOptimizableWeldParameters(
                GetBoltedPlateWeldSize(Connector),
                GetTeeStemToFlangeWeldSize(Connector),
                GetBoltedPlateWeldLength(Connector)),

                #endregion

                Connector.Location,
                m_designParameters.ConsiderSlipResistanceAtBeam,
                Index,

                #region G E T  G U S S E T  C O N F I G U R A T I O N

                GetGussetConfiguration(Index)

                #endregion
                );

            // Tee cap data is attached only for hollow braces with a tee or slotted end. Null
            // widths and thicknesses become 0. GetBoltedPlateTeeConnectorType returns a value for
            // exactly these three types, so its Value exists here.
            if (Connector.BeamPlate.Section.Shape == SectionShapes.HSS_CIRC ||
                Connector.BeamPlate.Section.Shape == SectionShapes.HSS_RECT)
            {
                var connectionType = GetBoltedPlateConnectionType(Connector);
                if (connectionType != null)
                {
                    switch (connectionType.Value)
                    {
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.SlottedBoltedWithSplice:
                        case HollowSectionEndConnectionType.SlottedBoltedWithCoverPlates:
                            design.AssignTeeCapInfo(new TeeCapPlateInfo(
                                (Connector is BoltedRoundPlateConnector) ? ((Connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial):null,
                                GetEndTeeConnectorCapPlateTransversalWidth(Connector) is null ? 0.0 : GetEndTeeConnectorCapPlateTransversalWidth(Connector).Value,
                                GetEndTeeConnectorCapPlateThickness(Connector) is null ? 0 : GetEndTeeConnectorCapPlateThickness(Connector).Value),
                                GetEndTeeConnectorRolledSectionDepth(Connector),
                                GetEndTeeConnectorRolledSectionStemThickness(Connector),
                                GetEndTeeConnectorRolledSectionK(Connector),
                                GetBoltedPlateTeeConnectorType(Connector).Value);
                            break;
                    }
                }
            }

            #region Configure weld

            // Weld data goes to every round-plate connection type except claw angles and any
            // unlisted type. It carries the plate weld Fexx (0 without a weld object), the brace
            // weld clearance, and the tee stem-to-flange weld type.
            if (Connector is BoltedRoundPlateConnector)
            {
                var connectionType = GetBoltedPlateConnectionType(Connector);

                if (connectionType != null)
                {
                    switch (connectionType.Value)
                    {
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.SlottedBoltedWithSplice:
                        case HollowSectionEndConnectionType.SlottedBoltedWithCoverPlates:
                        case HollowSectionEndConnectionType.EndPlateBolted:
                        case HollowSectionEndConnectionType.EndPlateBoltedWithSplice:
                        case HollowSectionEndConnectionType.EndPlateBoltedWithCoverPlates:
                            {
                                design.AssignWeldsInfo(new DirectlyBoltedWeldsInfo(
                                    GetBoltedPlateWeld(Connector) is null ? 0.0 : GetBoltedPlateWeld(Connector).Fexx,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).EndConnectorBraceWeldClearance : 0.0,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldType : (WeldTypeDraw)(-1)));
                                break;
                            }
                    }
                }
            }

            // A round-bar connector always gets weld data, with the weld clearance and a single
            // weld on a single plate.
            if (Connector is BoltedPlateRoundBarConnector)
            {
                design.AssignWeldsInfo(new DirectlyBoltedWeldsInfo(
                    GetBoltedPlateWeld(Connector) is null ? 0.0 : GetBoltedPlateWeld(Connector).Fexx,
                    (Connector is BoltedPlateRoundBarConnector) ?
                    (Connector as BoltedPlateRoundBarConnector).WeldClearance : 0.0,
                    WeldTypeDraw.SingleWeldSinglePlate));
            }

            #endregion

            #region Configure Cover plates

            // Cover-plate data is attached only for the two WithCoverPlates types. It holds the
            // plate thickness, the cover material Fy, Fu and E, the splice gap, hole type and slot
            // direction.
            if (Connector is BoltedRoundPlateConnector)
            {
                var connectionType = GetBoltedPlateConnectionType(Connector);

                if (connectionType != null)
                {
                    switch (connectionType.Value)
                    {
                        case HollowSectionEndConnectionType.SlottedBoltedWithCoverPlates:
                        case HollowSectionEndConnectionType.EndPlateBoltedWithCoverPlates:
                            {
                                design.AssignCoverPlateInfo(
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).CoverPlatesThickness : 0,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fy : 0,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fu : 0,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.E : 0,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).CoverPlatesSpliceGap : 0,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).HoleType : HoleTypes.Standard,
                                    (Connector is BoltedRoundPlateConnector) ? (Connector as BoltedRoundPlateConnector).CoverPlateSlotDirection : SlotDirection.Horizontal);
                                break;
                            }
                    }
                }
            }

            #endregion

            #region Configure gusset cleat assembly special info

            // Gets the column- and beam-side support materials and thicknesses, with null or 0
            // when that connector is absent, plus the unbraced length and CenterLastPoint. The
            // last argument is true when a beam connector exists, the same test that makes
            // GetGussetConfiguration return Corner.
            design.AssignGussetCleatAssemblySpecialInfo(new AdjacentMembersDesignInfo(m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.Material : null,
                m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.Material : null,
                m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.tp : 0,
                m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.tp : 0),
                m_braces[Index].UnbracedLength,
                m_braces[Index].CenterLastPoint,
                m_braces[Index].ConnectorToBeam != null);

            #endregion

            // Subscribed with +=, so it runs alongside any other AfterOptimization handler and
            // writes the optimized values into the same connector object read above.
            design.AfterOptimization += () =>
            {
                // Configure info

                Connector.BoltsNRow = design.BoltsRowsTransversely;
                // The design's transverse bolt rows become BoltsNRow and its longitudinal rows
                // become BoltsNCol.
                Connector.BoltsNCol = design.BoltsRowsLongitudinally;

                if (Connector is BoltedRoundPlateConnector)
                {
                    switch ((Connector as BoltedRoundPlateConnector).ConnectionType)
                    {
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.SlottedBoltedWithSplice:
                        case HollowSectionEndConnectionType.SlottedBoltedWithCoverPlates:
                            (Connector as BoltedRoundPlateConnector).TeeStemPlateThickness = design.TabPlateThickness;

                            // The tee flange thickness and stem-to-flange weld are overwritten
                            // only when the design produced a value; otherwise the connector keeps
                            // its old one.
                            if (design.TeeCapPlateThickness != null)
                            {
                                (Connector as BoltedRoundPlateConnector).TeeFlangePlateThickness
                                    = design.TeeCapPlateThickness.Value;
                            }
                            if (design.TeeTabPlateToCapWeldSize != null)
                            {
                                (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize
                                    = design.TeeTabPlateToCapWeldSize.Value;
                            }

                            break;
                        case HollowSectionEndConnectionType.EndPlateBolted:
                        case HollowSectionEndConnectionType.EndPlateBoltedWithSplice:
                        case HollowSectionEndConnectionType.EndPlateBoltedWithCoverPlates:
                            (Connector as BoltedRoundPlateConnector).EndPlateThickness = design.TabPlateThickness;
                            break;
                        // A claw angle has no tab plate of its own, so no thickness is written
                        // back.
                        case HollowSectionEndConnectionType.ClawAngle: break;
                        default:
                            // An unlisted connection type throws when optimization finishes, not
                            // when the design is built.
                            throw new ArgumentException("Connection type should be slotted or tee");
                    }

                    // Weld size and slotted weld length are written back only when the design
                    // returned them, so null leaves the connector's existing value.
                    if (design.ConnectorToBraceWeldSize != null)
                    {
                        (Connector as BoltedRoundPlateConnector).WeldSize = design.ConnectorToBraceWeldSize.Value;
                    }

                    if (design.SlottedBraceFilletWeldLength != null)
                    {
                        (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength
                            = design.SlottedBraceFilletWeldLength.Value;
                    }
                }
                // For a round-bar connector the plate thickness is always replaced. Weld size and
                // length are replaced only when the design gives them.
                if (Connector is BoltedPlateRoundBarConnector)
                {
                    (Connector as BoltedPlateRoundBarConnector).PlateThickness = design.TabPlateThickness;

                    if (design.ConnectorToBraceWeldSize != null)
                    {
                        (Connector as BoltedPlateRoundBarConnector).WeldSize = design.ConnectorToBraceWeldSize.Value;
                    }

                    if (design.SlottedBraceFilletWeldLength != null)
                    {
                        (Connector as BoltedPlateRoundBarConnector).WeldLength
                            = design.SlottedBraceFilletWeldLength.Value;
                    }
                }
            };
            return design;
        }

        /// <summary>
        /// Create filled weld for outstanding portion of brace
        /// </summary>
        /// <param name="index"></param>
        /// <param name="connector"></param>
        protected override object CreateFilletWeldReport(BracePosition index, TFilletWeldConnector connector)
        {
            DirectlyWeldedBraceDesign design = new DirectlyWeldedBraceDesign(
                GetWebLoad(index),
                m_designer,
                m_optimizer,
                m_designCode,
                #region Gusset side

                new GussetDWBraceDesignInfo(connector.SupportPlate.Material,
                                            connector.SupportPlate.tp,
                                            connector.SupportPlate.LeH),     // Gusset side

                #endregion

                #region Brace side

                new WeldedBraceDesignInfo(
                    connector.BeamPlate.Material,
                    GetBraceAttachedPlateThickness(connector),
                    GetBraceAttachedPlateDepth(connector, m_braces[index].Rotation),
                    connector.HeelWeldL,
                    connector.ToeWeldL,
                    connector.s,
                    connector.BeamPlate.Section.Shape,
                    connector.VerticalEccentricity,
                    connector.WeldSize,
                    connector.Weld.Fexx,
                    IsWeldedMember(connector)),                                // Brace side

                #endregion

                #region Optimizable

                new WeldedBraceOptimizableDesignInfo(
                    connector.HeelWeldL,
                    connector.ToeWeldL),  // Optimizable
                    
                #endregion

                #region Location

                connector.Location, // Default

                #endregion
                
                #region Others

                index

                #endregion
                );
           
            // Set with = rather than +=, so this handler replaces whatever AfterOptimization held;
            // the bolted report adds to it instead.
            design.AfterOptimization = () =>
            {
                // Only the heel and toe weld lengths go back to the connector; the weld size
                // passed in is left as it was.
                connector.HeelWeldL = design.HeelWeldLength;
                connector.ToeWeldL = design.ToeWeldLength;
            };

            return design;
        }

        /// <summary>
        /// Create brace drawing
        /// </summary>
        /// <param name="index"></param>
        /// <param name="brace"></param>
        /// <param name="connector"></param>
        protected override object CreateBraceReport(BracePosition index, TBrace brace, TConnector connector)
        {
            // Without a connector there is nothing to size the brace end against, so no design
            // object is made.
            if (connector is null)
            {
                return null;
            }

            // Geometry helpers get the connector cast to TDirectlyConnector with the brace
            // rotation. The connection type is null for non-round-plate connectors, and the final
            // flag marks bolted versus welded ends.
            BraceDesign design = new BraceDesign(GetBracesLoad(index),
                                                 m_designer,
                                                 m_optimizer,
                                                 m_designCode,

                                                 #region Special Geometry

                                                 new BraceSpecialGeometryInfo(
                                                                              brace.Section,
                                                                              brace.Material,
                                                                              brace.GussetPlate.Material,
                                                                              brace.GussetPlate.tp,
                                                                              GetBraceAttachedPlateThickness(connector),          // Attachment plate txx
                                                                              GetBraceOutstandingPortionThickness(connector),     // T
                                                                              GetBraceSectionOutstandingPortionWidth(connector as TDirectlyConnector, brace.Rotation),      // B
                                                                              GetBraceSectionDepth(connector as TDirectlyConnector, brace.Rotation),                      // D
                                                                              GetBraceSectionWidth(connector as TDirectlyConnector, brace.Rotation),                      // d
                                                                              CreateGussetDispersionLengths(index),               // L1, L2 and Side * 2
                                                                              brace.ConnectorToBeam != null,                       // onCorner
                                                                              index),

                                                 #endregion

                                                 #region Adjacent member

                                                 new AdjacentMembersDesignInfo(brace.ConnectorToColumn.SupportPlate.Material,
                                                                               brace.ConnectorToBeam?.SupportPlate.Material,
                                                                               brace.ConnectorToColumn.SupportPlate?.tp ?? 0,
                                                                               brace.ConnectorToBeam?.SupportPlate.tp ?? 0),

                                                 #endregion

                                                 #region  Distribution

                                                 GetBoltedPlateConnectionType(connector),

                                                 GetGussetConfiguration(index),

                                                 #endregion

                                                 #region Hinging Or braceable

                                                 brace.UnbracedLength,

                                                 #endregion

                                                 #region Final configurations

                                                 connector is TDirectlyBoltedConnector,
                                                 brace.Location

                                               #endregion
                                               );

            #region Config design based on joint type

            // The fillet-weld test comes first. WeldedBraceInfo takes size, toe length and heel
            // length, in that order.
            if (connector is TFilletWeldConnector)
            {
                design.AssignWeldedBraceAdditionalInfo(
                    new WeldedBraceInfo((connector as TFilletWeldConnector).WeldSize, (connector as TFilletWeldConnector).ToeWeldL,
                    (connector as TFilletWeldConnector).HeelWeldL));
                
            }
            else if (connector is BoltedRoundPlateConnector)
            {
                // A bolted round-plate connector gets both welded and bolted extra data. The
                // slotted plate weld length is passed as both toe and heel length, and the end
                // plate thickness goes to the slotted hollow connection data.
                design.AssignWeldedBraceAdditionalInfo(
                    new WeldedBraceInfo((connector as BoltedRoundPlateConnector).WeldSize, (connector as BoltedRoundPlateConnector).SlottedPlateWeldLength,
                    (connector as BoltedRoundPlateConnector).SlottedPlateWeldLength));
                design.AssignSlottedHollowBraceConnectionInfo((connector as BoltedRoundPlateConnector).EndPlateThickness);
                design.AssignBoltedBraceAdditionalInfo(new BoltedBraceInfo((connector as BoltedRoundPlateConnector).Bolt.Diameter, (connector as BoltedRoundPlateConnector).BoltsNRow,
                    (connector as BoltedRoundPlateConnector).BoltsNCol, (connector as BoltedRoundPlateConnector).SpaH,
                    (connector as BoltedRoundPlateConnector).SpaV,
                    (connector as BoltedRoundPlateConnector).LeH, (connector as BoltedRoundPlateConnector).LeV,
                    (connector as BoltedRoundPlateConnector).HoleType, (connector as BoltedRoundPlateConnector).VertSlot));
            }
            else
            {
                // Any other connector is treated as directly bolted, and its bolt diameter,
                // counts, spacings, edge distances, hole type and slot are passed as they stand.
                design.AssignBoltedBraceAdditionalInfo(new BoltedBraceInfo((connector as TDirectlyBoltedConnector).Bolt.Diameter,
                    (connector as TDirectlyBoltedConnector).BoltsNRow,
                    (connector as TDirectlyBoltedConnector).BoltsNCol,
                    (connector as TDirectlyBoltedConnector).SpaH,
                    (connector as TDirectlyBoltedConnector).SpaV,
                    (connector as TDirectlyBoltedConnector).LeH,
                    (connector as TDirectlyBoltedConnector).LeV,
                    (connector as TDirectlyBoltedConnector).HoleType,
                    (connector as TDirectlyBoltedConnector).VertSlot));
            }

            #endregion

            // The design is returned without an AfterOptimization handler, so nothing from it is
            // written back to the brace or connector.
            return design;
        }
    }
}
