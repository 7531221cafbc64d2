/*
 * Builds the design objects for the braces that meet a gusset plate, one for each brace position
 * and each kind of connector, and wires each one so that optimized sizes flow back into the
 * connector. The overridden template methods take a position and its connector. They gather
 * geometry, materials, bolts and welds through the private helpers, then wrap them with that
 * position's load, the shared designer, optimizer and design code. Most helpers branch first on
 * the connector subclass (BoltedRoundPlateConnector, BoltedPlateRoundBarConnector) and then on the
 * brace section shape. The brace rotation decides which of the a and b dimensions lies on the
 * gusset. All state is held in readonly fields set by the constructor before it calls
 * CreateObjects, and every helper reads brace data from m_braces by position.
 */
using System;
using System.Collections.Generic;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Data;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using MathExtensions.XYZ;
using DirectlyWeldedBrace = ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    /// <summary>
    /// Overrides the per-connector factories of GussetBraceDesignBase for claw angle, splice plate,
    /// directly bolted, fillet welded and whole-brace checks. Each factory returns its design
    /// object typed as object, after hooking an AfterOptimization handler where the design has
    /// values to write back.
    /// </summary>
    public class GussetBracesDesign : GussetBraceDesignBase
    {
        /// <summary>
        /// Kept from the constructor. The factories below take their per-position loads through
        /// GetFlangeLoad, GetWebLoad and GetBracesLoad rather than reading this field.
        /// </summary>
        readonly IGussetDesignLoadsAS m_loads;
        /// <summary>
        /// Every design object built here receives this designer, m_optimizer and m_designCode
        /// unchanged, so all of them share one designer, one optimizer and one code instance.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Brace data by position, shared by all helpers. Each helper reads Rotation, SlopeAngle,
        /// GussetPlate, its connectors or its dispersion lengths for the position it is given.
        /// </summary>
        readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        /// <summary>
        /// Callback asked with a ConnectorPosition. Only GetGussetConfiguration consults it, to
        /// tell a K gusset from a Y gusset.
        /// </summary>
        readonly TOnGetBooleanForIndex m_onIsKConnector;

        #region Auxiliar Methods
        /// <summary>
        /// True when braceRotation is within MathEx.ZERO of 0 or 180 degrees, and false for any
        /// other value, such as 90 or 270. The depth, width, area and bolting-length helpers use it
        /// to choose between the a and b dimensions of L, CompoundedCShaped and HSS_RECT sections.
        /// </summary>
        bool IsLongSideOfBraceOverGusset(double braceRotation)
        {
            return (Math.Abs(braceRotation - 0.0) < MathEx.ZERO || Math.Abs(braceRotation - 180.0) < MathEx.ZERO);
        }

        /// <summary>
        /// Maps a brace position to the beam-side connector slot of the same quadrant, which
        /// GetGussetConfiguration passes to m_onIsKConnector. A position outside the four cases
        /// falls back to UpperRightBeam instead of throwing.
        /// </summary>
        ConnectorPosition GetConnectorToBeamIndex(BracePosition BraceIndex)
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
                default:
                    return ConnectorPosition.UpperRightBeam;
            }
        }

        /// <summary>
        /// Column-side counterpart of GetConnectorToBeamIndex, with the same quadrant mapping and
        /// the same fallback to the upper-right slot for an unlisted position.
        /// </summary>
        ConnectorPosition GetConnectorToColumnIndex(BracePosition BraceIndex)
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
                default:
                    return ConnectorPosition.UpperRightColumn;
            }
        }

        /// <summary>
        /// Reflects the brace's SlopeAngle into the quadrant of its position, giving an angle over
        /// the full 0–360 circle. For a SlopeAngle of 30, UpperRight gives 30, UpperLeft 150,
        /// LowerLeft 210 and LowerRight 330. Unlike the two mapping helpers above, an unlisted
        /// position throws ArgumentException.
        /// </summary>
        double GetTotalBraceSlopeAngle(BracePosition index)
        {
            switch (index)
            {
                case BracePosition.UpperRight:
                    return m_braces[index].SlopeAngle;
                case BracePosition.UpperLeft:
                    return 180.0 - m_braces[index].SlopeAngle;
                case BracePosition.LowerLeft:
                    return m_braces[index].SlopeAngle + 180.0;
                case BracePosition.LowerRight:
                    return 360.0 - m_braces[index].SlopeAngle;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Checks run in order, so a brace with a beam connector is Corner whatever the callback
        /// would say. Otherwise the callback is asked for the beam slot and then the column slot of
        /// this quadrant. Because of the short-circuit, the column slot is not asked once the beam
        /// slot returns true. Either true gives K, and anything else gives Y.
        /// </summary>
        ASGussetConfiguration GetGussetConfiguration(BracePosition index)
        {
            if (m_braces[index].ConnectorToBeam != null)
                return ASGussetConfiguration.Corner;

            if (m_onIsKConnector(GetConnectorToBeamIndex(index)) || m_onIsKConnector(GetConnectorToColumnIndex(index)))
                return ASGussetConfiguration.K;

            return ASGussetConfiguration.Y;
        }

        /// <summary>
        /// Mirrors the gusset plate vertexes of a brace so that every position is described in
        /// upper-right terms. x is negated for the left positions, y for the lower ones, and z is
        /// kept. A LowerLeft vertex (-100, -50, 0) becomes (100, 50, 0), while an UpperRight one is
        /// copied as is.
        /// </summary>
        xyz[] GetConvertedVertexesToUpperRightReference(BracePosition index)
        {
            double a, b;

            switch (index)
            {
                case BracePosition.UpperRight:
                    a = 1.0;
                    b = 1.0;
                    break;
                case BracePosition.LowerRight:
                    a = 1.0;
                    b = -1.0;
                    break;
                case BracePosition.UpperLeft:
                    a = -1.0;
                    b = 1.0;
                    break;
                case BracePosition.LowerLeft:
                    a = -1.0;
                    b = -1.0;
                    break;
                default:
                    throw new ArgumentException();
            }

            var vertexes = m_braces[index].GussetPlate.Vertexes;
            // New xyz values are built, so the gusset plate's own Vertexes are left untouched.
            var converetedVertexes = new List<xyz>();

            // Vertex order is kept. When exactly one axis is negated (LowerRight, UpperLeft), the
            // polygon's winding direction therefore reverses.
            foreach (var v in vertexes)
                converetedVertexes.Add(new xyz(a * v.x, b * v.y, v.z));

            return converetedVertexes.ToArray();
        }

        /// <summary>
        /// Thickness of whatever part on the brace side bears on the gusset: a tee stem, end plate,
        /// bar plate or the brace section itself. A null connector gives 0.0, which
        /// CreateBraceReport can receive when the column connector is absent.
        /// </summary>
        double GetBraceAttachedPlateThickness(TConnector connector)
        {
            if (connector == null)
                return 0.0;

            // Connector subclasses are tested before the section-shape switch. A
            // BoltedRoundPlateConnector on an SHS brace therefore takes its thickness from its
            // plate or tee, not from BeamSectionT.
            if (connector is BoltedRoundPlateConnector)
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    // For the slotted tee, a rolled tee gives TeeSection.tw and a builtup tee
                    // gives its TeeStemPlateThickness. An unknown tee type throws.
                    case HollowSectionEndConnectionType.HSTeeConnectorSlotted:
                        switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                        {
                            case EndTeeConnectorType.Rolled:
                                return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                            case EndTeeConnectorType.Builtup:
                                return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    // The unslotted and pinned tee types use TeeStemPlateThickness without looking
                    // at TeeConnectorType.
                    case HollowSectionEndConnectionType.HSTeeConnectorUnslotted:
                    case HollowSectionEndConnectionType.HSTeeConnectorPinnedSlotted:
                        return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                    // The three plated types share EndPlateThickness. CreateDirectlyBoltedReport's
                    // handler writes the optimized tab thickness back into this same property.
                    case HollowSectionEndConnectionType.HSGussetPlatedSlotted:
                    case HollowSectionEndConnectionType.HSGussetPlatedFilletWelded:
                    case HollowSectionEndConnectionType.HSEndPlatedFilletWelded:
                        return (connector as BoltedRoundPlateConnector).EndPlateThickness;
                    // The fat-fillet type reports BraceThickness. The directly bolted handler
                    // writes no thickness back for it.
                    case HollowSectionEndConnectionType.HSGussetPlatedFatFilletWelded:
                        return (connector as BoltedRoundPlateConnector).BraceThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

            // BoltedPlateRoundBarConnector is accepted only on an HBeamShaped brace, and any other
            // shape throws here.
            if (connector is BoltedPlateRoundBarConnector)
            {
                if (connector.BeamPlate.Section.Shape == SectionShapes.HBeamShaped)
                    return (connector as BoltedPlateRoundBarConnector).PlateThickness;

                throw new ArgumentException("Brace section not allowed for this connector");
            }

            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                case SectionShapes.L:
                case SectionShapes.CompoundedCShaped:
                    return connector.BeamSectionT;
                case SectionShapes.TUBShaped:
                    return connector.BeamPlate.Section.tf;
                case SectionShapes.I:
                case SectionShapes.CompoundedCShapedInFilled:
                case SectionShapes.CompoundedCShapedBackToBack:
                    return connector.BeamSectionTw;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Depends only on TeeConnectorType, not on ConnectionType: a rolled tee gives
        /// TeeSection.tf and a builtup one TeeFlangePlateThickness. Other connector kinds give
        /// null. CreateDirectlyBoltedReport passes the result on as the tee cap value in the
        /// optimizable info.
        /// </summary>
        double? GetTeeCapPlateThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                {
                    case EndTeeConnectorType.Rolled:
                        return (connector as BoltedRoundPlateConnector).TeeSection.tf;
                    case EndTeeConnectorType.Builtup:
                        return (connector as BoltedRoundPlateConnector).TeeFlangePlateThickness;
                    default:
                        throw new ArgumentException("Unknown tee connector type");
                }

            return null;
        }

        /// <summary>
        /// Material of the plate or tee that is bolted to the gusset on the brace side. The choice
        /// of branch mirrors GetBraceAttachedPlateThickness, so each thickness is paired with the
        /// material of the same part.
        /// </summary>
        Material GetBraceTabPlateMaterial(TDirectlyConnector connector, BracePosition braceIndex)
        {
            if (connector is BoltedRoundPlateConnector)
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.HSTeeConnectorSlotted:
                    case HollowSectionEndConnectionType.HSTeeConnectorUnslotted:
                    case HollowSectionEndConnectionType.HSTeeConnectorPinnedSlotted:
                        return (connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial;
                    case HollowSectionEndConnectionType.HSGussetPlatedSlotted:
                    case HollowSectionEndConnectionType.HSGussetPlatedFilletWelded:
                    case HollowSectionEndConnectionType.HSEndPlatedFilletWelded:
                        return (connector as BoltedRoundPlateConnector).EndPlateMaterial;
                    case HollowSectionEndConnectionType.HSGussetPlatedFatFilletWelded:
                        // The fat-fillet type takes the material of the brace itself, looked up
                        // through GetBrace for this position, which is why the position is a
                        // parameter.
                        return GetBrace(braceIndex).Material;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

            // BoltedPlateRoundBarConnector uses PlateMaterial. Every remaining connector falls
            // back to the material of BeamPlate.
            if (connector is BoltedPlateRoundBarConnector)
                return (connector as BoltedPlateRoundBarConnector).PlateMaterial;
            else
                return connector.BeamPlate.Material;
        }

        /// <summary>
        /// Depth of the brace-side part that meets the gusset, chosen by brace section shape.
        /// Connector-specific bolted plate widths take priority over section dimensions for the
        /// shapes that can carry such plates.
        /// </summary>
        double GetBraceAttachedPlateDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.CompoundedCShaped:
                    
                    // Rotation 0 or 180 gives a. Any other rotation, for example 90, gives b.
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;
                
                case SectionShapes.HSS_RECT:
                    
                    // A BoltedRoundPlateConnector on HSS_RECT reports its BoltedPlateWidth before
                    // the section is read. Other connectors fall through to the rotation choice.
                    if (connector as BoltedRoundPlateConnector != null)
						return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;

					if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;

                case SectionShapes.SHS:
					// SHS follows the same rule, with d instead of a or b for connectors of other
					// kinds.
					if (connector as BoltedRoundPlateConnector != null)
						return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;

					return connector.BeamPlate.Section.d;

                case SectionShapes.I:
                case SectionShapes.CompoundedCShapedBackToBack:
                case SectionShapes.CompoundedCShapedInFilled:
                    return connector.BeamSectionD;
                
                case SectionShapes.TUBShaped:
                    
                    return connector.BeamPlate.Section.bf;

                // An HBeamShaped brace with BoltedPlateRoundBarConnector reports BoltedPlateWidth,
                // and otherwise d.
                case SectionShapes.HBeamShaped:

                    if (connector as BoltedPlateRoundBarConnector != null)
						return (connector as BoltedPlateRoundBarConnector).BoltedPlateWidth;
					
                    return connector.BeamPlate.Section.d;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
		
        /// <summary>
        /// Both slot helpers return the plate's VertSlot passed through Tranposed(): this one for
        /// BeamPlate, the next for SupportPlate. The design info receives the transposed value, not
        /// VertSlot as it is stored.
        /// </summary>
        SlotDirection GetBraceTabSlotDirection(TDirectlyConnector Connector)
        {
            return Connector.BeamPlate.VertSlot.Tranposed();
        }
		
        SlotDirection GetGussetSlotDirection(TDirectlyConnector Connector)
        {
            return Connector.SupportPlate.VertSlot.Tranposed();
        }

        /// <summary>
        /// Only an HSS_RECT or SHS brace on a BoltedRoundPlateConnector yields
        /// TabPlateBucklingLength. Every other combination gives null.
        /// </summary>
        double? GetBraceAttachedBucklingLength(TDirectlyConnector connector)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                    
                    if (connector as BoltedRoundPlateConnector != null)
                        return (connector as BoltedRoundPlateConnector).TabPlateBucklingLength;

                    return null;

                default:
                    return null;
            }
        }
		
        /// <summary>
        /// Weld size from either bolted-plate subclass, or null for any other connector. The same
        /// subclass checks are repeated in the weld length and weld strength helpers below.
        /// </summary>
        double? GetBoltedPlateWeldSize(TDirectlyBoltedConnector connector)
        {
			if (connector as BoltedRoundPlateConnector != null)
				return (connector as BoltedRoundPlateConnector).WeldSize;
			
            if (connector as BoltedPlateRoundBarConnector != null)
				return (connector as BoltedPlateRoundBarConnector).WeldSize;

            return null;
        }

        /// <summary>
        /// A rolled tee gives 0.0 and a builtup tee TeeStemFlangeWeldSize, whatever the
        /// ConnectionType. Connectors that are not BoltedRoundPlateConnector give null, and an
        /// unknown tee type throws.
        /// </summary>
        double? GetBoltedPlateTeePlateToCapWeldSize(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                {
                    case EndTeeConnectorType.Rolled:
                        return 0.0;
                    case EndTeeConnectorType.Builtup:
                        return (connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize;
                    default:
                        throw new ArgumentException("Unknown tee connector type");
                }

            return null;
        }


        /// <summary>
        /// SlottedPlateWeldLength or WeldLength, depending on the subclass; null for other
        /// connectors. The directly bolted handler writes the optimized length back into the same
        /// property.
        /// </summary>
        double? GetBoltedPlateWeldLength(TDirectlyBoltedConnector connector)
        {
			if (connector as BoltedRoundPlateConnector != null)
				return (connector as BoltedRoundPlateConnector).SlottedPlateWeldLength;
			
            if (connector as BoltedPlateRoundBarConnector != null)
				return (connector as BoltedPlateRoundBarConnector).WeldLength;
			
            return null;
        }

        /// <summary>
        /// Fexx of the connector's Weld. A connector of neither bolted-plate subclass yields 0.0
        /// here rather than null.
        /// </summary>
        double GetTabPlateToBraceWeldStrength(TDirectlyBoltedConnector connector)
        {
			if (connector as BoltedRoundPlateConnector != null)
				return (connector as BoltedRoundPlateConnector).Weld.Fexx;
			
            if (connector as BoltedPlateRoundBarConnector != null)
				return (connector as BoltedPlateRoundBarConnector).Weld.Fexx;
			
            return 0.0;
        }

        /// <summary>
        /// Has a value only for BoltedRoundPlateConnector. CreateDirectlyBoltedReport tests
        /// HasValue to decide on cover plates, and CreateBraceReport passes the nullable on as it
        /// is.
        /// </summary>
        HollowSectionEndConnectionType? GetBoltedPlateConnectionType(TConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return (connector as BoltedRoundPlateConnector).ConnectionType;

            return null;
        }

        /// <summary>
        /// Returns the tee connector type only for the three tee ConnectionType values. Plated
        /// types and other connectors give null.
        /// </summary>
        EndTeeConnectorType? GetBoltedPlateTeeConnectorType(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.HSTeeConnectorSlotted:
                    case HollowSectionEndConnectionType.HSTeeConnectorUnslotted:
                    case HollowSectionEndConnectionType.HSTeeConnectorPinnedSlotted:
                        return (connector as BoltedRoundPlateConnector).TeeConnectorType;

                    default:
                        return null;
                }

            return null;
        }

        /// <summary>
        /// Filters exactly as the helper above and yields the Fy of EndTeeConnectorMaterial, so a
        /// tee type and its yield value are either both present or both null.
        /// </summary>
        double? GetBoltedPlateTeeConnectorMaterialFy(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.HSTeeConnectorSlotted:
                    case HollowSectionEndConnectionType.HSTeeConnectorUnslotted:
                    case HollowSectionEndConnectionType.HSTeeConnectorPinnedSlotted:
                        return (connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial.Fy;

                    default:
                        return null;
                }

            return null;
        }

        /// <summary>
        /// The three rolled-tee section helpers return d, bf and k only when the connection is
        /// HSTeeConnectorSlotted and the tee is Rolled. Unslotted or pinned tee types, builtup tees
        /// and other connectors give null.
        /// </summary>
        double? GetEndTeeConnectorSectionDepth(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.HSTeeConnectorSlotted &&
                    (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.Rolled)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.d;
                }

            return null;
        }

        double? GetEndTeeConnectorSectionBf(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.HSTeeConnectorSlotted &&
                    (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.Rolled)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.bf;
                }

            return null;
        }

        double? GetEndTeeConnectorSectionK(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.HSTeeConnectorSlotted &&
                    (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.Rolled)
                {
                    return (connector as BoltedRoundPlateConnector).TeeSection.k;
                }

            return null;
        }

        /// <summary>
        /// The brace's BeamSectionT, and in the next helper its BeamMaterialFy, are returned only
        /// for BoltedRoundPlateConnector. Other connectors give null for both.
        /// </summary>
        double? GetHollowBoltedBraceSectionThickness(TDirectlyConnector connector)
        {
			if (connector as BoltedRoundPlateConnector != null)
				return (connector as BoltedRoundPlateConnector).BeamSectionT;

            return null;
        }

        double? GetHollowBoltedBraceSectionMaterialFyn(TDirectlyConnector connector)
        {
			if (connector as BoltedRoundPlateConnector != null)
				return (connector as BoltedRoundPlateConnector).BeamMaterialFy;

            return null;
        }

        /// <summary>
        /// HSS_RECT, L and CompoundedCShaped pick a at rotation 0 or 180 and b otherwise, and
        /// GetBraceSectionWidth returns the other dimension, so depth and width swap when the brace
        /// turns. For an HSS_RECT with a 150 and b 100, rotation 0 gives depth 150 and width 100,
        /// and rotation 90 gives 100 and 150. Unlike GetBraceAttachedPlateDepth, this reads the
        /// section only and ignores BoltedPlateWidth.
        /// </summary>
        double GetBraceSectionDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.L:
                case SectionShapes.CompoundedCShaped:
                    
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;

                case SectionShapes.SHS:
                case SectionShapes.HBeamShaped:
                    
                    return connector.BeamPlate.Section.d;

                case SectionShapes.I:
                case SectionShapes.CompoundedCShapedBackToBack:
                case SectionShapes.CompoundedCShapedInFilled:
                    return connector.BeamSectionD;
                
                case SectionShapes.TUBShaped:

                    return connector.BeamPlate.Section.bf;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Width across the brace, the complement of GetBraceSectionDepth. SHS and HBeamShaped use
        /// d for both depth and width.
        /// </summary>
        double GetBraceSectionWidth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.L:
                case SectionShapes.CompoundedCShaped:
                    
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.b;
                    else
                        return connector.BeamPlate.Section.a;

                case SectionShapes.SHS:
                case SectionShapes.HBeamShaped:
                    
                    return connector.BeamPlate.Section.d;
                
                case SectionShapes.I:
                case SectionShapes.CompoundedCShapedInFilled:

                    return connector.BeamPlate.Section.bf;

                // Back-to-back shape: two bf plus the SupportPlate tp. With bf 75 and tp 10 this
                // gives 2 × 75 + 10 = 160.
                case SectionShapes.CompoundedCShapedBackToBack:

                    return 2 * connector.BeamPlate.Section.bf + connector.SupportPlate.tp;

                case SectionShapes.TUBShaped:
                    
                    return connector.BeamSectionBf;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        double GetBraceDirectlyISectionArea(Section braceSection)
        {
            if (braceSection.Shape != SectionShapes.I)
                throw new ArgumentException();

            double parentArea = 2.0 * braceSection.tf * (braceSection.bf - braceSection.tw) / 2.0;
            return braceSection.Area - parentArea;
        }

        /// <summary>
        /// Brace area for the directly bolted check, with the rotation deciding the L case.
        /// </summary>
        double GetBraceSectionArea(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                // At rotation 0 or 180 an L uses its full BeamSectionArea. At other rotations it
                // uses (2b − T) × T with T = BeamSectionT, so b 75 and T 6 give (150 − 6) × 6 =
                // 864.
                case SectionShapes.L:
                    
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamSectionArea;
                    else
                        return (2 * connector.BeamPlate.Section.b - connector.BeamSectionT) * connector.BeamSectionT;

                case SectionShapes.SHS:
                case SectionShapes.TUBShaped:
                case SectionShapes.CompoundedCShapedBackToBack:
                case SectionShapes.CompoundedCShapedInFilled:
                case SectionShapes.HSS_RECT:
                case SectionShapes.CompoundedCShaped:
                case SectionShapes.HBeamShaped:

                    return connector.BeamSectionArea;

                case SectionShapes.I:

                    return GetBraceDirectlyISectionArea(connector.BeamPlate.Section);

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Reads the SupportPlate section of the connector. A null connector, or a SupportPlate
        /// whose Section is null, counts as not welded, so callers may pass an absent connector.
        /// </summary>
        bool IsWeldedMember(TConnector connector)
        {
            if (connector == null) return false;
            if (connector.SupportPlate.Section == null) return false;

            switch (connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    return connector.SupportPlate.Section.r < DesignTolerances.Length;

                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                case SectionShapes.L:
                case SectionShapes.TUBShaped:
                case SectionShapes.CompoundedCShapedInFilled:
                case SectionShapes.CompoundedCShapedBackToBack:
                case SectionShapes.CompoundedCShaped:
                case SectionShapes.HBeamShaped:
                    return false;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        double? GetSplicePlateBraceBottomFlangeThickness(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
                return connector.BeamPlate.Section.tfBot;
            else
                return null;
        }

        double? GetSplicePlateBraceBottomK(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
                return connector.BeamPlate.Section.kBot;
            else
                return null;
        }

        /// <summary>
        /// Transverse room for bolts on the brace-side part. For L and CompoundedCShaped it is the
        /// leg picked by rotation less BeamSectionT, for example a 100 and T 8 give 92.
        /// </summary>
        double? GetBraceAttachedPlateAvailableTransaversalBoltingLength(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.CompoundedCShaped:
                    
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a - connector.BeamSectionT;
                    else
                        return connector.BeamPlate.Section.b - connector.BeamSectionT;

                case SectionShapes.HSS_RECT:
                case SectionShapes.SHS:
                    
                    // Hollow shapes have a value only through a BoltedRoundPlateConnector's
                    // BoltedPlateWidth, and give null otherwise.
                    if (connector as BoltedRoundPlateConnector != null) 
                        return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;
                    else 
                        return null;

                case SectionShapes.I:
                case SectionShapes.CompoundedCShapedBackToBack:
                case SectionShapes.CompoundedCShapedInFilled:
                    
                    // I-type shapes use BeamSectionD − 1.5 × tf, so 200 and 12 give 182.
                    return connector.BeamSectionD - 1.5 * connector.BeamPlate.Section.tf;

                case SectionShapes.TUBShaped:

                    return connector.BeamPlate.Section.bf;

                // HBeamShaped gives BoltedPlateWidth only with BoltedPlateRoundBarConnector, and
                // null otherwise. Unlisted shapes throw.
                case SectionShapes.HBeamShaped:

                    if (connector as BoltedPlateRoundBarConnector != null)
						return (connector as BoltedPlateRoundBarConnector).BoltedPlateWidth;
					else
						return null;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// CalculateWithmoreLengths fills three out values on the brace. They are handed to
        /// GussetDispersionWidthInfo in the same order: section CG value, maximum, minimum.
        /// </summary>
        Braces.GussetDispersionWidthInfo CreateGussetDispersionLengths(BracePosition index)
        {
            double sectionCGDisp, dispMax, dispMin;
            m_braces[index].CalculateWithmoreLengths(out sectionCGDisp, out dispMax, out dispMin);
            return new Braces.GussetDispersionWidthInfo(sectionCGDisp, dispMax, dispMin);
        }

        /// <summary>
        /// Sign factor from rotation, each angle matched within MathEx.ZERO: 0 or 90 gives 1, and
        /// 180 or 270 gives -1. Any other rotation, such as 45, also gives 1.
        /// CreateDirectlyBoltedReport passes it with SectionCG to the cleat assembly info.
        /// </summary>
        double GetCentroidPositionFactor(double rotation)
        {
            if (Math.Abs(rotation - 0.0) < MathEx.ZERO || Math.Abs(rotation - 90.0) < MathEx.ZERO)
                return 1.0;
            else if (Math.Abs(rotation - 180.0) < MathEx.ZERO || Math.Abs(rotation - 270.0) < MathEx.ZERO)
                return -1.0;
            else
                return 1.0;
        }
        #endregion

        #region Template Methods

        /// <summary>
        /// Claw angle design on the brace's flange load. Bolt, angle, gusset and brace values are
        /// copied out of the connector at creation. Only the angle section and the longitudinal
        /// bolt rows are passed as optimizable inputs.
        /// </summary>
        protected override object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector)
        {
            var clawAngleDesign = new ClawAngles.ClawAnglesDesign(
                     GetFlangeLoad(Index),
                     m_designer,
                     m_optimizer,
                     m_designCode,
                     new ClawAngles.BoltsClawAngleDesignInfo(
                         Connector.Bolt.Diameter,
                         Connector.Bolt.Area,
                         Connector.Bolt.PitchOfThread,
                         Connector.Bolt.MinimumPretension,
                         Connector.Bolt.Grade,
                         Connector.SpaH,
                         Connector.SpaH,
                         Connector.Gage),
                     new ClawAngles.ClawAngleDesignInfo(
                         Connector.AngleBeam.Material,
                         Connector.AngleBeam.HoleType,
                         Connector.AngleBeam.VertSlot,
                         Connector.AngleBeam.LeH,
                         Connector.AngleSupport.LeV,
                         Connector.AngleBeam.Section.Shape,
                         Connector.LongSideOverGusset),
                     new ClawAngles.GussetClawAngleDesignInfo(
                         Connector.SupportPlate.Material,
                         Connector.SupportPlate.HoleType,
                         Connector.SupportPlate.VertSlot,
                         Connector.SupportPlate.tp,
                         Connector.SupportPlate.LeH,
                         Connector.GussetPlateComponentType),
                     new ClawAngles.BraceClawAngleDesignInfo(
                         Connector.BeamPlate.Material,
                         Connector.BeamPlate.HoleType,
                         Connector.BeamPlate.VertSlot,
                         Connector.BeamPlate.Section.Shape,
                         Connector.BeamPlate.Section.Depth,
                         Connector.BeamPlate.Section.tf,
                         Connector.BeamPlate.Section.bf,
                         Connector.BeamPlate.Section.Area,
                         Connector.BeamPlate.LeH,
                         Connector.BeamPlate.Setback,
                         IsWeldedMember(Connector)),
                     new ClawAngles.ClawAngleOptimizableDesignInfo(
                         Connector.AngleBeam.Section,
                         Connector.AngleBeam.ncol),
                     Connector.Location);

            // The handler writes the chosen angle section and row count back into AngleBeam, so
            // the connector carries the optimized result. The lambda captures both Connector and
            // clawAngleDesign.
            clawAngleDesign.AfterOptimization += new AfterOptimizationEvent(
                () =>
                   {
                       Connector.AngleBeam.Section = clawAngleDesign.AngleSection;
                       Connector.AngleBeam.ncol = clawAngleDesign.BoltsRowsLongitudinally;
                   });

            return clawAngleDesign;
        }

        protected override object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector)
        {

            var spliceDesign = new SplicePlates.SplicePlateDesign(
                        GetWebLoad(Index),
                        m_designer,
                        m_optimizer,
                        m_designCode,
                        new SplicePlates.BoltsSplicePlateDesignInfo(
                            Connector.Bolt.Diameter,
                            Connector.Bolt.Area,
                            Connector.Bolt.PitchOfThread,
                            Connector.Bolt.MinimumPretension,
                            Connector.Bolt.Grade,
                            Connector.SpaH,
                            Connector.SpaV),
                        new SplicePlates.SplicePlateDesignInfo(
                            Connector.Material,
                            Connector.HoleType,
                            Connector.VertSlot,
                            Connector.LeH,
                            Connector.LeV,
                            Connector.Eccentricity,
                            Connector.DoubleConnector,
                            Connector.PlateComponentType),
                        new SplicePlates.GussetSplicePlateDesignInfo(
                            Connector.SupportPlate.Material,
                            Connector.SupportPlate.HoleType,
                            Connector.SupportPlate.VertSlot,
                            Connector.SupportPlate.tp,
                            Connector.SupportPlate.LeH,
                            Connector.GussetPlateComponentType),
                        new SplicePlates.BraceSplicePlateDesignInfo(
                            Connector.BeamPlate.Material,
                            Connector.BeamPlate.HoleType,
                            Connector.BeamPlate.VertSlot,
                            Connector.BeamPlate.Section.Shape,
                            Connector.BeamPlate.Section.d,
                            Connector.BeamPlate.Section.tw,
                            Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.tfTop : Connector.BeamPlate.Section.tf,
                            GetSplicePlateBraceBottomFlangeThickness(Connector),
                            Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.kTop : Connector.BeamPlate.Section.k,
                            GetSplicePlateBraceBottomK(Connector),
                            Connector.BeamPlate.Section.Area,
                            Connector.BeamPlate.LeH,
                            Connector.BeamPlate.Setback,
                            IsWeldedMember(Connector)),
                        new SplicePlates.SplicePlateOptimizableDesignInfo(
                            Connector.BoltsNRow,
                            Connector.BoltsNCol,
                            Connector.SplicePlate.tp),
                        Connector.Location);

            // Writes back the plate thickness, then the transverse rows into BoltsNRow and the
            // longitudinal rows into BoltsNCol.
            spliceDesign.AfterOptimization += new AfterOptimizationEvent(
                () =>
                   {
                       Connector.SplicePlate.tp = spliceDesign.PlateThickness;
                       Connector.BoltsNRow = spliceDesign.BoltsRowsTransversely;
                       Connector.BoltsNCol = spliceDesign.BoltsRowsLongitudinally;
                   });

            return spliceDesign;
        }

        /// <summary>
        /// Directly bolted design on the web load, the most involved factory. Every brace-side
        /// value comes from the helpers above, and the rotation-dependent ones all read
        /// m_braces[Index].Rotation. The gusset vertexes are passed mirrored into upper-right
        /// terms, together with the quadrant's gusset configuration.
        /// </summary>
        protected override object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector)
        {
            // Values specific to BoltedRoundPlateConnector (weld clearance, setback, component
            // type, weld return, stem-flange weld type) fall back to 0.0, PrimaryStructuralMember,
            // false or Fillet for other connectors.
            var directlyBoltedDesign = new DirectlyBolted.DirectlyBoltedDesign(
                        GetWebLoad(Index),
                        m_designer,
                        m_optimizer,
                        m_designCode,
                        new DirectlyBolted.BoltedBraceDesignInfo(
                            GetBraceAttachedPlateDepth(Connector, m_braces[Index].Rotation),
                            GetBraceTabPlateMaterial(Connector, Index),
                            Connector.BeamPlate.HoleType,
                            GetBraceTabSlotDirection(Connector),
                            Connector.BeamPlate.LeH,
                            Connector.BeamPlate.LeV,
                            GetBoltedPlateConnectionType(Connector),
                            GetBoltedPlateTeeConnectorType(Connector),
                            GetEndTeeConnectorSectionDepth(Connector),
                            GetEndTeeConnectorSectionBf(Connector),
                            GetEndTeeConnectorSectionK(Connector),
                            GetHollowBoltedBraceSectionThickness(Connector),
                            GetHollowBoltedBraceSectionMaterialFyn(Connector),
                            GetBraceSectionDepth(Connector, m_braces[Index].Rotation),
                            GetBraceSectionWidth(Connector, m_braces[Index].Rotation),
                            GetBraceSectionArea(Connector, m_braces[Index].Rotation),
                            GetBraceAttachedPlateAvailableTransaversalBoltingLength(Connector, m_braces[Index].Rotation),
                            Connector.VerticalEccentricity,
                            GetTabPlateToBraceWeldStrength(Connector),
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndConnectorBraceWeldClearance : 0.0,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).ConnectedMemberSetback : 0.0,
                            Connector.GetMaxRows(),
                            m_braces[Index].SlopeAngle,
                            Connector.BeamPlate.Section.Shape,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndPlateComponentType : PlateComponentType.PrimaryStructuralMember,
                            IsWeldedMember(Connector),
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).WeldReturn : false,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldType : WeldTypeDraw.Fillet,
                            GetBoltedPlateTeeConnectorMaterialFy(Connector)),
                        new DirectlyBolted.GussetPlateDesignInfo(
                            Connector.SupportPlate.Material,
                            Connector.SupportPlate.HoleType,
                            GetGussetSlotDirection(Connector),
                            Connector.SupportPlate.tp,
                            Connector.SupportPlate.LeH,
                            GetConvertedVertexesToUpperRightReference(Index),
                            m_braces[Index].GussetPlateComponentType),
                        new DirectlyBolted.BoltGroupDesignInfo(
                            Connector.Bolt.Diameter,
                            Connector.Bolt.Area,
                            Connector.SpaH,
                            Connector.SpaV,
                            Connector.Bolt.PitchOfThread,
                            Connector.Bolt.Grade),
                        new DirectlyBolted.DirectlyBoltedOptimizableDesignInfo(
                            Connector.BoltsNCol,
                            Connector.BoltsNRow,
                            GetBraceAttachedPlateThickness(Connector),
                            GetTeeCapPlateThickness(Connector)),
                        new DirectlyBolted.HollowBraceOptimizableWeldParameters(
                            GetBoltedPlateWeldSize(Connector),
                            GetBoltedPlateTeePlateToCapWeldSize(Connector),
                            GetBoltedPlateWeldLength(Connector)),
                        Connector.Location,
                        m_braces[Index].SlopeAngle,
                        GetGussetConfiguration(Index));

            // Cover plate info is added only for SHS or HSS_RECT braces whose connection type has
            // a value. GetBoltedPlateConnectionType gives one only for BoltedRoundPlateConnector,
            // so inside this branch the connector is always that subclass.
            if ((Connector.BeamPlate.Section.Shape == SectionShapes.SHS || Connector.BeamPlate.Section.Shape == SectionShapes.HSS_RECT) && GetBoltedPlateConnectionType(Connector).HasValue)
                directlyBoltedDesign.AssignCoverPlateInfo(
                    Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesThickness : 0.0,
                    Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fy : 0.0,
                    Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesSpliceGap : 0.0,
                    Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateComponentType : PlateComponentType.PrimaryStructuralMember);

            // Adjacent member data for this brace's column and beam connectors. An absent
            // connector gives null material, 0.0 thickness and not welded. The column connector is
            // cast with as to TDirectlyBoltedConnector, so one of another type reaches
            // IsWeldedMember as null and counts as not welded. The brace's unbraced length,
            // CenterLastPoint and SectionCG, a beam-connector flag and the centroid sign factor
            // follow.
            directlyBoltedDesign.AssignGussetCleatAssemblySpecialInfo(new Braces.AdjacentMembersDesignInfo(
                m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.Material : null,
                m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.Material : null,
                m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.tp : 0.0,
                m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.tp : 0.0,
                m_braces[Index].ConnectorToColumn != null ? IsWeldedMember(m_braces[Index].ConnectorToColumn as TDirectlyBoltedConnector) : false,
                m_braces[Index].ConnectorToBeam != null ? IsWeldedMember(m_braces[Index].ConnectorToBeam) : false),
                m_braces[Index].UnbracedLength,
                m_braces[Index].CenterLastPoint,
                m_braces[Index].ConnectorToBeam != null,
                m_braces[Index].SectionCG,
                GetCentroidPositionFactor(m_braces[Index].Rotation));

            // Bolt rows are always written back. Plate and weld results are written back by
            // connector subclass and ConnectionType.
            directlyBoltedDesign.AfterOptimization += new AfterOptimizationEvent(
                () =>
                   {
                       Connector.BoltsNRow = directlyBoltedDesign.BoltsRowsTransversely;
                       Connector.BoltsNCol = directlyBoltedDesign.BoltsRowsLongitudinally;

                       if (Connector is BoltedRoundPlateConnector)
                       {
                           switch ((Connector as BoltedRoundPlateConnector).ConnectionType)
                           {
                               // Tee types: the optimized tab thickness becomes the tee stem
                               // thickness. The cap thickness and the stem-to-cap weld are written
                               // only when the design produced them.
                               case HollowSectionEndConnectionType.HSTeeConnectorSlotted:
                               case HollowSectionEndConnectionType.HSTeeConnectorUnslotted:
                               case HollowSectionEndConnectionType.HSTeeConnectorPinnedSlotted:
                                   (Connector as BoltedRoundPlateConnector).TeeStemPlateThickness = directlyBoltedDesign.TabPlateThickness;

                                   if (directlyBoltedDesign.TeeCapPlateThickness.HasValue)
                                   {
                                       (Connector as BoltedRoundPlateConnector).TeeFlangePlateThickness = directlyBoltedDesign.TeeCapPlateThickness.Value;
                                   }

                                   if (directlyBoltedDesign.TeeTabPlateToCapWeldSize.HasValue)
                                   {
                                       (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize = directlyBoltedDesign.TeeTabPlateToCapWeldSize.Value;
                                   }

                                   break;


                               // Plated types: the tab thickness becomes EndPlateThickness, the
                               // property GetBraceAttachedPlateThickness read at creation.
                               case HollowSectionEndConnectionType.HSGussetPlatedSlotted:
                               case HollowSectionEndConnectionType.HSGussetPlatedFilletWelded:
                               case HollowSectionEndConnectionType.HSEndPlatedFilletWelded:
                                   (Connector as BoltedRoundPlateConnector).EndPlateThickness = directlyBoltedDesign.TabPlateThickness;
                                   break;

                               // Fat-fillet type: no thickness is written, in line with
                               // GetBraceAttachedPlateThickness reading BraceThickness for it.
                               case HollowSectionEndConnectionType.HSGussetPlatedFatFilletWelded:
                                   break;

                               default:
                                   throw new ArgumentException("Connection type should be slotted or tee");
                           }

                           // Weld size and weld length are copied only when the design returned a
                           // value. Otherwise the connector keeps its own values.
                           if (directlyBoltedDesign.HollowBraceToCapWeldSize.HasValue)
                           {
                               (Connector as BoltedRoundPlateConnector).WeldSize = directlyBoltedDesign.HollowBraceToCapWeldSize.Value;
                           }

                           if (directlyBoltedDesign.SlottedBraceFilletWeldLength.HasValue)
                           {
                               (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength = directlyBoltedDesign.SlottedBraceFilletWeldLength.Value;
                           }
                       }

                       // BoltedPlateRoundBarConnector: the tab thickness goes into PlateThickness,
                       // then the optional weld size and length follow the same pattern as above.
                       if (Connector is BoltedPlateRoundBarConnector)
                       {
                           (Connector as BoltedPlateRoundBarConnector).PlateThickness = directlyBoltedDesign.TabPlateThickness;

                           if (directlyBoltedDesign.HollowBraceToCapWeldSize.HasValue)
                           {
                               (Connector as BoltedPlateRoundBarConnector).WeldSize = directlyBoltedDesign.HollowBraceToCapWeldSize.Value;
                           }

                           if (directlyBoltedDesign.SlottedBraceFilletWeldLength.HasValue)
                           {
                               (Connector as BoltedPlateRoundBarConnector).WeldLength = directlyBoltedDesign.SlottedBraceFilletWeldLength.Value;
                           }
                       }
                   });

            return directlyBoltedDesign;
        }

        /// <summary>
        /// Fillet-welded brace design on the web load. HeelWeldL and ToeWeldL are passed twice,
        /// once as fixed brace info and once as the optimizable starting values. Thickness and
        /// depth come from the same helpers as the bolted case.
        /// </summary>
        protected override object CreateFilletWeldReport(BracePosition index, TFilletWeldConnector connector)
        {
            var directlyWeldedBraceDesign = new DirectlyWeldedBrace.DirectlyWeldedBraceDesign(
                GetWebLoad(index),
                m_designer,
                m_optimizer,
                m_designCode,
                new DirectlyWeldedBrace.GussetDWBraceDesignInfo(
                    connector.SupportPlate.Material,
                    connector.SupportPlate.tp,
                    m_braces[index].GussetPlateComponentType),
                new DirectlyWeldedBrace.WeldedBraceDesignInfo(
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
                    IsWeldedMember(connector)),
                new DirectlyWeldedBrace.WeldedBraceOptimizableDesignInfo(connector.HeelWeldL,
                        connector.ToeWeldL),
                connector.Location);

            // Assigned with = rather than +=, so this delegate replaces whatever AfterOptimization
            // held. It copies the optimized heel and toe lengths back into the connector.
            directlyWeldedBraceDesign.AfterOptimization = delegate
                               {
                                   connector.HeelWeldL = directlyWeldedBraceDesign.HeelWeldLength;
                                   connector.ToeWeldL = directlyWeldedBraceDesign.ToeWeldLength;
                               };

            return directlyWeldedBraceDesign;
        }

		/// <summary>
		/// Returns no brace design when the brace has no connector. A missing column connector
		/// gives a null material, zero thickness and not welded.
		/// </summary>
		protected override object CreateBraceReport(BracePosition index, TBrace brace, TConnector connector)
		{
			// The null check comes before any member of connector or brace is read.
			if (connector == null)
				return null;

			// Gusset material, thickness and edge distance come from the brace, and the attached
			// thickness and connection type from the connector. For a TFilletWeldConnector the
			// longer of ToeWeldL and HeelWeldL is passed (120 and 90 give 120), otherwise 0.0, and
			// a flag marks directly bolted connectors. The column tp is also guarded against a
			// null SupportPlate.
			return new Braces.BraceDesign(
				GetBracesLoad(index),
				m_designer,
				m_optimizer,
				m_designCode,
				new Braces.BraceSpecialGeometryInfo(
					 brace.GussetPlate.Material,
					 brace.GussetPlate.tp,
					 brace.FreeEdgeDistance,
					 GetBraceAttachedPlateThickness(connector),
					 CreateGussetDispersionLengths(index),
					 brace.Section.Shape,
					 connector is BoltedRoundPlateConnector ? (connector as BoltedRoundPlateConnector).EndPlateComponentType : PlateComponentType.PrimaryStructuralMember,
					 brace.GussetPlateComponentType),
				new Braces.AdjacentMembersDesignInfo(
					brace.ConnectorToColumn != null ?
						brace.ConnectorToColumn.SupportPlate.Material : null,
					brace.ConnectorToBeam != null ?
						brace.ConnectorToBeam.SupportPlate.Material : null,
					brace.ConnectorToColumn != null && brace.ConnectorToColumn.SupportPlate != null ?
						brace.ConnectorToColumn.SupportPlate.tp : 0.0,
					brace.ConnectorToBeam != null ?
						brace.ConnectorToBeam.SupportPlate.tp : 0.0,
					IsWeldedMember(brace.ConnectorToColumn),
					brace.ConnectorToBeam != null ?
						IsWeldedMember(brace.ConnectorToBeam) : false),
				GetBoltedPlateConnectionType(connector),
				brace.SlopeAngle,
				brace.UnbracedLength,
				brace.Setback,
				connector is TFilletWeldConnector ?
					Math.Max((connector as TFilletWeldConnector).ToeWeldL, (connector as TFilletWeldConnector).HeelWeldL) : 0.0,
				connector is TDirectlyBoltedConnector,
				GetGussetConfiguration(index),
				brace.Location);
        }

        #endregion

        /// <summary>
        /// Stores the collaborators, and also hands loads, designer, optimizer and braces to the
        /// base constructor.
        /// </summary>
        public GussetBracesDesign(
            IGussetDesignLoadsAS loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCode,
            EnumDictionary<BracePosition, TBraceDXF> braces,
            TOnGetBooleanForIndex OnIsKConnector)
            : base(loads, designer, optimizer, braces)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_braces = braces;

            m_onIsKConnector = OnIsKConnector;
                
            // Called last, after every field is assigned, so any override above that it reaches
            // finds m_braces, m_designCode and m_onIsKConnector already set.
            CreateObjects();
        }
    }
}
