/*
 * Builds, for each brace position of a gusset bracing connection, the design object that checks
 * and optimizes the connection in use: claw angles, splice plates, a directly bolted plate, fillet
 * welds, or the brace itself. Each Create...Report override takes its load from a base-class
 * getter and its geometry and materials from the connector and from the brace held in m_braces,
 * and packs them into design-info objects. Many small helpers pick those values by connector
 * class, hollow-section end connection type, section shape or brace rotation. Four of the design
 * objects get an AfterOptimization delegate that copies the optimized sizes back into the
 * connector, so the connector model carries the result once optimization runs. The constructor
 * stores every collaborator before it calls CreateObjects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Data;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.Loads;
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.ClawAngles;
using ENConnectionDesign.EN1993_05.Design.SplicePlates;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    public class GussetBracesDesign : GussetBraceDesignBase
    {

        /// <summary>
        /// Loads object passed in by the caller; it is also handed to the base constructor.
        /// </summary>
        readonly IGussetDesignLoadsEN m_loads;
        /// <summary>
        /// Designer handed unchanged to every design object built here.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Optimizer shared by all design objects; their AfterOptimization delegates write results
        /// back into the connectors.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Design code passed to every design object; the base constructor does not receive it.
        /// </summary>
        readonly DesignCodeEN m_designCode;
        /// <summary>
        /// Braces keyed by position; it supplies rotation, slope, gusset plate and adjacent-member
        /// connectors for every report built here.
        /// </summary>
        readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;


        /// <summary>
        /// Mirrors the gusset plate vertices of the brace at the given position so that all
        /// positions share the upper-right reference. For example, an UpperLeft vertex (100, 50, 0)
        /// becomes (-100, 50, 0) and an UpperRight vertex becomes (-100, -50, 0); z is never
        /// changed. A new list and new xyz values are built, so the gusset plate's own vertex array
        /// is left untouched. Any position outside the four corners throws ArgumentException.
        /// </summary>
        private xyz[] GetConvertedVertexesToUpperRightReference(BracePosition index)
        {
            double xsign, ysign;
            switch (index)
            {
                case BracePosition.LowerLeft:
                    xsign = 1d;
                    ysign = 1d;
                    break;
                case BracePosition.LowerRight:
                    xsign = 1d;
                    ysign = -1d;
                    break;
                case BracePosition.UpperLeft:
                    xsign = -1d;
                    ysign = 1d;
                    break;
                case BracePosition.UpperRight:
                    xsign = -1d;
                    ysign = -1d;
                    break;
                default:
                    throw new System.ArgumentException();
            }


            var vertexes = m_braces[index].GussetPlate.Vertexes;
            List<xyz> vertexesRefUpperRight = new List<xyz>();
            foreach (var vertex in vertexes)
                vertexesRefUpperRight.Add(new xyz(xsign * vertex.x, ysign * vertex.y, vertex.z));
            return vertexesRefUpperRight.ToArray();

        }
        /// <summary>
        /// True only when the rotation lies within MathEx.ZERO of 0 or of 180; 90, 270, and any
        /// other value such as 360 give false. Depth, width, area and bolting-length helpers use it
        /// to decide which leg of an L or CustomIsectionWithChannel section lies over the gusset.
        /// </summary>
        private bool IsLongSideOfBraceOverGusset(double braceRotation)
        {
            return System.Math.Abs(braceRotation - 0) < MathEx.ZERO || System.Math.Abs(braceRotation - 180) < MathEx.ZERO;
        }
        /// <summary>
        /// Returns the thickness of the plate that ties the brace to the gusset, and a null
        /// connector gives 0. A BoltedRoundPlateConnector is resolved by its ConnectionType, a
        /// BoltedPlateRoundBarConnector is accepted only for a CustomRound section, and every other
        /// connector is resolved by the brace section shape. Any combination not listed throws
        /// ArgumentException, so a new shape or connection type has to be added here before it can
        /// be designed.
        /// </summary>
        private double GetBraceAttachedPlateThickness(SteelFrameConnectionElements.Connector.TConnector connector)
        {

            if (connector == null)
                return 0;

            if (connector is BoltedRoundPlateConnector)
            {
                var ct = (connector as BoltedRoundPlateConnector).ConnectionType;
                switch (ct)
                {
                    case HollowSectionEndConnectionType.Tee:
                        // A plain tee case depends on how the tee is made: a welded tee gives its
                        // own section tw, while a built-up tee gives the stem plate thickness.
                        switch ((connector as BoltedRoundPlateConnector).TeeConnectorType)
                        {
                            case EndTeeConnectorType.Weld:
                                return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                            case EndTeeConnectorType.WeldAndBoltsToStemPlate:
                                return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                            default:
                                throw new System.ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.TeeAndPerpendicularPlate:
                    case HollowSectionEndConnectionType.TeeAndPerpendOrParallPlate:
                        return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedPlateAndPerpendicularPlate:
                    case HollowSectionEndConnectionType.SlottedPlateAndPerpendOrParallPlate:
                        return (connector as BoltedRoundPlateConnector).EndPlateThickness;
                    // BracePlates takes the brace thickness itself, since no separate end plate is
                    // read in that case.
                    case HollowSectionEndConnectionType.BracePlates:
                        return (connector as BoltedRoundPlateConnector).BraceThickness;
                    default:
                        throw new System.ArgumentException("Connection type should be slotted or tee");
                }
            }
            else if (connector is BoltedPlateRoundBarConnector)
            {
                if (connector.BeamPlate.Section.Shape == SectionShapes.CustomRound)
                    return (connector as BoltedPlateRoundBarConnector).PlateThickness;
                else
                    throw new System.ArgumentException("Brace section not allowed for this connector");

            }
            else
            {
                // For ordinary connectors L, T and CustomIsectionWithChannel give BeamSectionT,
                // ISMC gives the section tf, and I, CustomAngle and C give BeamSectionTw.
                switch (connector.BeamPlate.Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.T:
                    case SectionShapes.CustomIsectionWithChannel:
                        return connector.BeamSectionT;
                    case SectionShapes.ISMC:
                        return connector.BeamPlate.Section.tf;
                    case SectionShapes.I:
                    case SectionShapes.CustomAngle:
                    case SectionShapes.C:
                        return connector.BeamSectionTw;
                    default:
                        throw new System.ArgumentException("Brace section shape not allowed");
                }
            }
        }

        /// <summary>
        /// Supplies the starting cap thickness for the directly bolted optimization: TeeSection.tf
        /// for a welded tee, TeeFlangePlateThickness for a tee with bolts to the stem plate, and
        /// null for any connector that is not a BoltedRoundPlateConnector.
        /// </summary>
        Double? GetTeeCapPlateThickness( TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                var ct = (connector as BoltedRoundPlateConnector).TeeConnectorType;
                switch (ct)
                {
                    case EndTeeConnectorType.Weld:
                        return (connector as BoltedRoundPlateConnector).TeeSection.tf;
                    case EndTeeConnectorType.WeldAndBoltsToStemPlate:
                        return (connector as BoltedRoundPlateConnector).TeeFlangePlateThickness;
                    default:
                        throw new System.ArgumentException("Unknown tee connector type");
                }
            }
            return null;


        }

        /// <summary>
        /// Picks the material of the plate attached to the brace, using the same connector split as
        /// GetBraceAttachedPlateThickness. Tee types give the end tee material and slotted types
        /// give the end plate material. BracePlates falls back to the brace material through
        /// GetBrace for the given position, which is why the position is a parameter.
        /// </summary>
        ConnectionDesignFramework.Database.Material GetBraceTabPlateMaterial(SteelFrameConnectionElements.Connector.TConnector connector, BracePosition braceIndex)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                var ct = (connector as BoltedRoundPlateConnector).ConnectionType;
                switch (ct)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeAndPerpendicularPlate:
                    case HollowSectionEndConnectionType.TeeAndPerpendOrParallPlate:
                        return (connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedPlateAndPerpendicularPlate:
                    case HollowSectionEndConnectionType.SlottedPlateAndPerpendOrParallPlate:
                        return (connector as BoltedRoundPlateConnector).EndPlateMaterial;
                    case HollowSectionEndConnectionType.BracePlates:
                        return GetBrace(braceIndex).Material;
                    default:
                        throw new System.ArgumentException("Connection type should be slotted or tee");
                }
            }
            else if (connector is BoltedPlateRoundBarConnector)
            {
               // A round-bar connector always reports its own plate material, whatever the section
               // shape.
               return (connector as BoltedPlateRoundBarConnector).PlateMaterial;
            }
            else
            {
                // Any other connector uses the material of its beam plate.
                return connector.BeamPlate.Material;

            }
        }

        /// <summary>
        /// Gives the hollow brace wall value BeamSectionT for a BoltedRoundPlateConnector and null
        /// otherwise; the null flows on into BoltedBraceDesignInfo.
        /// </summary>
        Double? GetHollowBoltedBraceSectionThickness( TDirectlyConnector connector)
        {
            var bc = connector as BoltedRoundPlateConnector;
            if (bc != null)
            {
                return bc.BeamSectionT;
            }
            return null;
        }
        /// <summary>
        /// Same pattern as the wall value above, returning BeamMaterialFy for a
        /// BoltedRoundPlateConnector and null for every other connector.
        /// </summary>
        Double? GetHollowBoltedBraceSectionMaterialFyn( TDirectlyConnector connector)
        {
            var bc = connector as BoltedRoundPlateConnector;
            if (bc != null)
            {
                return bc.BeamMaterialFy;
            }
            return null;
        }
        /// <summary>
        /// Returns the Fexx value of the weld that joins the tab plate to the brace for the two
        /// plate-type connectors, and 0 for any other directly bolted connector.
        /// </summary>
        double GetTabPlateToBraceWeldStrength(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return (connector as BoltedRoundPlateConnector).Weld.Fexx;
            else if (connector is BoltedPlateRoundBarConnector)
                return (connector as BoltedPlateRoundBarConnector).Weld.Fexx;
            else
                return 0;

        }

        /// <summary>
        /// Gives the Fy of the end tee material only for the three tee connection types; slotted or
        /// BracePlates connections and non-round-plate connectors give null.
        /// </summary>
        Double? GetBoltedPlateTeeConnectorMaterialFy(TDirectlyConnector connector)
        {
            var bc = connector as BoltedRoundPlateConnector;
            if (bc != null)
            {
                switch (bc.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeAndPerpendicularPlate:
                    case HollowSectionEndConnectionType.TeeAndPerpendOrParallPlate:
                        return bc.EndTeeConnectorMaterial.Fy;
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the depth of the plate attached to the brace, used as the yielding length in
        /// brace reports and as the first value of BoltedBraceDesignInfo. For example, an L brace
        /// at rotation 180 returns Section.a and at rotation 90 returns Section.b.
        /// </summary>
        private double GetBraceAttachedPlateDepth(TConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.CustomIsectionWithChannel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;
                // For a T section a BoltedRoundPlateConnector reports its bolted plate width; any
                // other connector returns Section.d.
                case SectionShapes.T:
                    var bc = connector as BoltedRoundPlateConnector;
                    if (bc != null)
                        return bc.BoltedPlateWidth;

                    return connector.BeamPlate.Section.d;
                    var bcAngle = connector as BoltedRoundPlateConnector;
                    if (bcAngle != null)
                        return bcAngle.BoltedPlateWidth;

                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;
                // I, CustomAngle and C sections use BeamSectionD, while ISMC uses the section bf.
                case SectionShapes.I:
                case SectionShapes.CustomAngle:
                case SectionShapes.C:
                    return connector.BeamSectionD;
                case SectionShapes.ISMC:
                    return connector.BeamPlate.Section.bf;
                // A CustomRound section uses the round-bar connector's bolted plate width, or
                // Section.d when the connector is of another class.
                case SectionShapes.CustomRound:
                    var connectorc = connector as BoltedPlateRoundBarConnector;
                    if (connectorc != null)
                        return connectorc.BoltedPlateWidth;

                    return connector.BeamPlate.Section.d;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Only L and T braces joined through a BoltedRoundPlateConnector report a tab plate
        /// buckling length; every other case returns null, which is passed on as is.
        /// </summary>
        Double? GetBraceAttachedBucklingLength(TConnector connector)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.T:
                    var connectorI = connector as BoltedRoundPlateConnector;
                    if (connectorI != null)
                        return connectorI.TabPlateBucklingLength;
                    else
                        return null;
                default:
                    return null;
            }
        }


        /// <summary>
        /// Passes the transposed vertical slot direction of the brace plate to the bolted design
        /// info.
        /// </summary>
        SlotDirection GetBraceTabSlotDirection(TDirectlyConnector Connector)
        {
            return Connector.BeamPlate.VertSlot.Tranposed();
        }

        /// <summary>
        /// Passes the transposed vertical slot direction of the gusset plate to
        /// GussetPlateDesignInfo.
        /// </summary>
        SlotDirection GetGussetSlotDirection( TDirectlyConnector Connector)
        {
            return Connector.SupportPlate.VertSlot.Tranposed();

        }

        /// <summary>
        /// Starting weld size for the hollow-brace weld optimization; connectors of neither plate
        /// class give null.
        /// </summary>
        Double? GetBoltedPlateWeldSize(TDirectlyBoltedConnector connector)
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
        /// Starting weld length; the round plate connector supplies SlottedPlateWeldLength and the
        /// round-bar connector its WeldLength, so the optimizer writes results back to those same
        /// two properties.
        /// </summary>
        Double? GetBoltedPlateWeldLength(TDirectlyBoltedConnector connector)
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
        /// A welded tee has no stem-to-cap weld to size, so it gives 0 instead of null; a tee with
        /// bolts to the stem plate gives TeeStemFlangeWeldSize; other connectors give null.
        /// </summary>
        Double? GetBoltedPlateTeePlateToCapWeldSize( TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                var ct = (connector as BoltedRoundPlateConnector).TeeConnectorType;
                switch (ct)
                {
                    case EndTeeConnectorType.Weld:
                        return 0;
                    case EndTeeConnectorType.WeldAndBoltsToStemPlate:
                        return (connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize;
                    default:
                        throw new System.ArgumentException("Unknown tee connector type");
                }
            }
            return null;
        }
        /// <summary>
        /// Null marks every connector that is not a BoltedRoundPlateConnector, and callers use that
        /// null to skip hollow-section specific steps.
        /// </summary>
        HollowSectionEndConnectionType? GetBoltedPlateConnectionType( TConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                return ((BoltedRoundPlateConnector)connector).ConnectionType;
            }
            return null;
        }

        /// <summary>
        /// The tee connector type is reported only for the three tee connection types, so slotted
        /// and BracePlates connections give null even though the connector still stores a
        /// TeeConnectorType.
        /// </summary>
        EndTeeConnectorType? GetBoltedPlateTeeConnectorType( TDirectlyConnector connector)
        {
            var bc = connector as BoltedRoundPlateConnector;
            if (bc != null)
            {
                switch (bc.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeAndPerpendicularPlate:
                    case HollowSectionEndConnectionType.TeeAndPerpendOrParallPlate:
                        return bc.TeeConnectorType;
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Tee section d is reported only for the plain Tee connection type; the combined
        /// tee-and-plate types give null.
        /// </summary>
        Double? GetEndTeeConnectorSectionDepth( TDirectlyConnector connector)
        {
            var bc = connector as BoltedRoundPlateConnector;
            if (bc != null)
            {
                switch (bc.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        return bc.TeeSection.d;
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Tee section bf is given only for a plain Tee that is welded; both conditions must hold.
        /// </summary>
        Double? GetEndTeeConnectorSectionBf( TDirectlyConnector connector)
        {
            var bc = connector as BoltedRoundPlateConnector;
            if (bc != null)
            {
                if (bc.ConnectionType == HollowSectionEndConnectionType.Tee && bc.TeeConnectorType == EndTeeConnectorType.Weld)
                    return bc.TeeSection.bf;
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Tee section k follows the same rule as bf: plain Tee and welded, otherwise null.
        /// </summary>
        Double? GetEndTeeConnectorSectionK( TDirectlyConnector connector)
        {
            var bc = connector as BoltedRoundPlateConnector;
            if (bc != null)
            {
                if (bc.ConnectionType == HollowSectionEndConnectionType.Tee && bc.TeeConnectorType == EndTeeConnectorType.Weld)
                    return bc.TeeSection.k;
                else
                    return null;
            }
            return null;
        }

        double GetBraceSectionDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.CustomIsectionWithChannel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;

                case SectionShapes.T:
                case SectionShapes.CustomRound:
                    return connector.BeamPlate.Section.d;
                case SectionShapes.C:
                case SectionShapes.I:
                case SectionShapes.CustomAngle:
                    return connector.BeamSectionD;
                case SectionShapes.ISMC:
                    return connector.BeamPlate.Section.bf;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Width is the crosswise counterpart of GetBraceSectionDepth: for L and
        /// CustomIsectionWithChannel the legs are swapped, giving b when the long side is over the
        /// gusset and a otherwise.
        /// </summary>
        double GetBraceSectionWidth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.CustomIsectionWithChannel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.b;
                    else
                        return connector.BeamPlate.Section.a;
                case SectionShapes.T:
                case SectionShapes.CustomRound:
                    return connector.BeamPlate.Section.d;
                case SectionShapes.CustomAngle:
                case SectionShapes.I:
                    return connector.BeamPlate.Section.bf;
                // A C brace counts both channels and the plate between them, for example bf 80 and
                // SupportPlate.tp 10 give 2 * 80 + 10 = 170.
                case SectionShapes.C:
                    return 2 * connector.BeamPlate.Section.bf + connector.SupportPlate.tp;
                case SectionShapes.ISMC:
                    return connector.BeamSectionBf;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Most shapes return BeamSectionArea unchanged; only CustomIsectionWithChannel changes
        /// with rotation.
        /// </summary>
        double GetBraceSectionArea(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.CustomIsectionWithChannel:
                    // When the long side is not over the gusset, the area is two legs of length b
                    // less their overlap, times BeamSectionT: b 100 and T 10 give (200 - 10) * 10
                    // = 1900.
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamSectionArea;
                    else
                        return (2 * connector.BeamPlate.Section.b - connector.BeamSectionT) * connector.BeamSectionT;
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.ISMC:
                case SectionShapes.CustomAngle:
                case SectionShapes.C:
                case SectionShapes.CustomRound:
                    return connector.BeamSectionArea;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Length across the attached plate that is free for bolts. L and CustomIsectionWithChannel
        /// take the chosen leg minus BeamSectionT, for example a 100 and T 10 give 90. T and
        /// CustomRound use the bolted plate width of their matching connector class, or null for
        /// another class.
        /// </summary>
        Double? GetBraceAttachedPlateAvailableTransaversalBoltingLength(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.CustomIsectionWithChannel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return (connector.BeamPlate.Section.a - connector.BeamSectionT);
                    else
                        return (connector.BeamPlate.Section.b - connector.BeamSectionT);
                case SectionShapes.T:
                    var connectorI = connector as BoltedRoundPlateConnector;
                    if (connectorI != null)
                        return (connectorI.BoltedPlateWidth);
                    else
                        return null;
                // I, CustomAngle and C deduct one and a half flange tf from BeamSectionD, for
                // example 300 - 1.5 * 12 = 282.
                case SectionShapes.I:
                case SectionShapes.CustomAngle:
                case SectionShapes.C:
                    return (connector.BeamSectionD - 1.5 * connector.BeamPlate.Section.tf);
                case SectionShapes.ISMC:
                    return (connector.BeamPlate.Section.bf);
                case SectionShapes.CustomRound:
                    var connectorround = connector as BoltedPlateRoundBarConnector;
                    if (connectorround != null)
                        return (connectorround.BoltedPlateWidth);
                    else
                        return null;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The brace computes the two dispersion lengths and the transverse value through out
        /// parameters; they are only wrapped here, in the same order, for BraceSpecialGeometryInfo.
        /// </summary>
        GussetDispersionWidthInfo CreateGussetDispersionLengths(BracePosition index)
        {
            double l1, l2, trans;
            m_braces[index].CalculateWithmoreLengths(out l1, out l2, out trans);
            return new GussetDispersionWidthInfo(l1, l2, trans);
        }
        /// <summary>
        /// True only for a BoltedRoundPlateConnector whose connection type is
        /// TeeAndPerpendicularPlate or SlottedPlateAndPerpendicularPlate; the PerpendOrParall
        /// variants and every other connector give false.
        /// </summary>
        private bool HasDoubleTabPlate(TConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {

                var connectionType = GetBoltedPlateConnectionType(connector);
                if (connectionType != null)
                {
                    connectionType = GetBoltedPlateConnectionType(connector);
                    if (connectionType != null)
                    {
                        switch (connectionType.Value)
                        {
                            case HollowSectionEndConnectionType.TeeAndPerpendicularPlate:
                            case HollowSectionEndConnectionType.SlottedPlateAndPerpendicularPlate:
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sign given to BraceDesign-adjacent data for the section centroid: 1 for rotation 0 or
        /// 90, -1 for 180 or 270, and 1 for any other value such as 45.
        /// </summary>
        double GetCentroidPositionFactor(double rotation)
        {
            if (System.Math.Abs(rotation - 0) < MathEx.ZERO || System.Math.Abs(rotation - 90) < MathEx.ZERO)
                return 1;
            if (System.Math.Abs(rotation - 180) < MathEx.ZERO || System.Math.Abs(rotation - 270) < MathEx.ZERO)
                return -1;
            return 1;
        }
        private bool IsWeldedMember(SteelFrameConnectionElements.Connector.TConnector connector)
        {

            if (connector is null)
                return false;
            if (connector.SupportPlate.Section is null)
                return false;
            switch (connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    return connector.SupportPlate.Section.r < DesignTolerances.Length;
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.CustomIsectionWithChannel:
                case SectionShapes.ISMC:
                case SectionShapes.CustomRound:
                case SectionShapes.CustomAngle:
                    return false;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }

        }

        Double? GetSplicePlateBraceBottomFlangeThickness(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
                return connector.BeamPlate.Section.tfBot;
            return null;
        }
        Double? GetSplicePlateBraceBottomK(TSplicePlateConnector connector)
        {
            if (connector.BeamPlate.Section.Shape == SectionShapes.I)
                return connector.BeamPlate.Section.kBot;
            return null;
        }


        /// <summary>
        /// Slot direction of the brace plate for claw angle design, transposed from its VertSlot.
        /// </summary>
        SlotDirection GetBraceClawAnglePlateSlotDirection(TClawAngleConnector Connector)
        {
            return Connector.BeamPlate.VertSlot.Tranposed();
        }

        /// <summary>
        /// Slot direction of the gusset plate for claw angle design, transposed from its VertSlot.
        /// </summary>
        SlotDirection GetGussetClawAnglePlateSlotDirection(TClawAngleConnector Connector)
        {
            return Connector.SupportPlate.VertSlot.Tranposed();
        }

        /// <summary>
        /// Slot direction of the claw angle on the brace side, transposed from AngleBeam.VertSlot.
        /// </summary>
        SlotDirection GetClawAngleSlotDirection(TClawAngleConnector Connector)
        {
            return Connector.AngleBeam.VertSlot.Tranposed();
        }

        /// <summary>
        /// Slot direction of the brace plate for splice plate design, transposed from its VertSlot.
        /// </summary>
        SlotDirection GetBraceSplicePlateSlotDirection(TSplicePlateConnector Connector)
        {
            return Connector.BeamPlate.VertSlot.Tranposed();
        }

        /// <summary>
        /// Slot direction of the gusset plate for splice plate design, transposed from its
        /// VertSlot.
        /// </summary>
        SlotDirection GetGussetSplicePlateSlotDirection(TSplicePlateConnector Connector)
        {
            return Connector.SupportPlate.VertSlot.Tranposed();
        }

        /// <summary>
        /// Slot direction of the splice plate itself, transposed from the connector's own VertSlot.
        /// </summary>
        SlotDirection GetSplicePlateSlotDirection(TSplicePlateConnector Connector)
        {
            return Connector.VertSlot.Tranposed();
        }



        /// <summary>
        /// Fills the yield-line and buckling inputs of a brace report. The tab values come straight
        /// from the connector, while the gusset values depend on the distances from the beam vertex
        /// and from the column vertex to the last line of bolts. Every out value is set first so
        /// that a combination matching no case still returns defined values with CaseNone.
        /// </summary>
        private void CalculateGussetYieldLineParameters(BracePosition index, TConnector Connector, out Double? gussYieldingLength, out Double? tabYieldingLength, out Double? gussBucklingLength, out Double? lappedBucklingLength, out Double? tabBucklingLength, out LappedGussetBucklingBehavior bucklingCase)
        {
            gussYieldingLength = 0;
            tabYieldingLength = GetBraceAttachedPlateDepth(Connector, m_braces[index].Rotation);
            gussBucklingLength = 0;
            lappedBucklingLength = m_braces[index].BeamFastenedLength;
            tabBucklingLength = GetBraceAttachedBucklingLength(Connector);
            bucklingCase = LappedGussetBucklingBehavior.CaseNone;

            double vertex1 = m_braces[index].DistanceFromBeamVertexToLastLineOfBolts;
            double vertex4 = m_braces[index].DistanceFromColumnVertexToLastLineOfBolts;

            // Case A: both distances greater than MathEx.ZERO; the gusset takes the case A
            // yield-line length and its buckling length stays 0.
            if (MathEx.IsGreaterThan(vertex1,MathEx.ZERO) && MathEx.IsGreaterThan(vertex4,MathEx.ZERO))
            {

                gussYieldingLength = m_braces[index].GussetYieldLineLengthCaseA;
                bucklingCase = LappedGussetBucklingBehavior.CaseA;
            }

            else if (MathEx.IsGreaterThan(vertex1, MathEx.ZERO) && !MathEx.IsGreaterThan(vertex4, MathEx.ZERO) 
                || !MathEx.IsGreaterThan(vertex1, MathEx.ZERO) && MathEx.IsGreaterThan(vertex4, MathEx.ZERO))
            {
                // Case B: exactly one distance is positive. A positive beam-vertex distance gives
                // CaseB1 with the vertex 1 length, and a positive column-vertex distance gives
                // CaseB2 with the vertex 4 length.
                if (MathEx.IsGreaterThan(vertex1, MathEx.ZERO))
                {
                    gussYieldingLength = m_braces[index].GussetYieldLineLengthCaseBVertex1;
                    bucklingCase = LappedGussetBucklingBehavior.CaseB1;
                }
                else if (MathEx.IsGreaterThan(vertex4, MathEx.ZERO))
                {
                    gussYieldingLength = m_braces[index].GussetYieldLineLengthCaseBVertex4;
                    bucklingCase = LappedGussetBucklingBehavior.CaseB2;
                }
            }
            else if (MathEx.IsLessThan(vertex1, MathEx.ZERO) && MathEx.IsLessThan(vertex4, MathEx.ZERO))
            {

                gussYieldingLength = m_braces[index].GussetYieldLineLengthCaseC;
                gussBucklingLength = Math.Abs(MathEx.Max(vertex1, vertex4));
                bucklingCase = LappedGussetBucklingBehavior.CaseC;
                // With exactly two rows and one column on the brace plate, case C also sets the
                // lapped buckling length to 0.
                if (Connector.BeamPlate.nrow == 2 && Connector.BeamPlate.ncol == 1)
                    lappedBucklingLength = 0;
            }
        }

        /// <summary>
        /// True only when the brace at this position is a TClawedSplicedBrace with claw angles.
        /// </summary>
        bool IsClawedBraceWithAngles(BracePosition Index)
        {
            return m_braces[Index] is TClawedSplicedBrace && (((TClawedSplicedBrace)m_braces[Index]).WithClawAngles);
        }

        /// <summary>
        /// True only when the brace at this position is a TClawedSplicedBrace with splice plates;
        /// the claw angle report uses this to mark that the brace web is connected as well.
        /// </summary>
        bool IsClawedBraceWithSplicePlates(BracePosition Index)
        {
            return m_braces[Index] is TClawedSplicedBrace && (((TClawedSplicedBrace)m_braces[Index]).WithSplicePlates);
        }

        /// <summary>
        /// Builds the claw angle design from the flange load of the position. Bolt, angle,
        /// gusset-side and brace-side data are read from the connector, and the angle section and
        /// its column count are passed as the values to optimize.
        /// </summary>
        protected override object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector)
        {
            ClawAnglesDesign clawAngleDesign;
            
                clawAngleDesign =
             new ClawAnglesDesign(
                 GetFlangeLoad(Index),
                 m_designer,
                 m_optimizer,
                 m_designCode,
                 new BoltsClawAngleDesignInfo(Connector.Bolt.Diameter, Connector.Bolt.Area, Connector.Bolt.PitchOfThread, Connector.Bolt.MinimumPretension, Connector.Bolt.Grade, Connector.SpaH, Connector.SpaH, Connector.Gage),
                 new ClawAngleDesignInfo(Connector.AngleBeam.Material, Connector.AngleBeam.HoleType, GetClawAngleSlotDirection(Connector), Connector.AngleBeam.LeH, Connector.AngleSupport.LeV, Connector.AngleBeam.Section.Shape, Connector.LongSideOverGusset),
                 new GussetClawAngleDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType, GetGussetClawAnglePlateSlotDirection(Connector), Connector.SupportPlate.tp, Connector.SupportPlate.LeH),
                 new BraceClawAngleDesignInfo(Connector.BeamPlate.Material, Connector.BeamPlate.HoleType, GetBraceClawAnglePlateSlotDirection(Connector), Connector.BeamPlate.Section.Shape, Connector.BeamPlate.Section.Depth, Connector.BeamPlate.Section.tf, Connector.BeamPlate.Section.bf, Connector.BeamPlate.Section.Area, Connector.BeamPlate.LeH, Connector.BeamPlate.Setback, IsWeldedMember(Connector)),
                 new ClawAngleOptimizableDesignInfo(Connector.AngleBeam.Section, Connector.AngleBeam.ncol),
                 Connector.Location);
            

         

            // Set after construction because the constructor takes no such argument.
            clawAngleDesign.BraceWithConnectedWeb = IsClawedBraceWithSplicePlates(Index);
            // Once optimized, the chosen angle section and the longitudinal bolt row count are
            // written back to the connector's AngleBeam, so the connector shows the design result.
            clawAngleDesign.AfterOptimization += 
                delegate 
                {
                    Connector.AngleBeam.Section = clawAngleDesign.AngleSection;
                    Connector.AngleBeam.ncol = clawAngleDesign.BoltsRowsLongitudinally;
                  
                };
           
            return clawAngleDesign;
        }

        protected override object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector)
        {
            SplicePlateDesign spliceDesign;

           
                spliceDesign = new SplicePlateDesign(
                   GetWebLoad(Index),
                   m_designer,
                   m_optimizer,
                   m_designCode,
                   new BoltsSplicePlateDesignInfo(Connector.Bolt.Diameter, Connector.Bolt.Area, Connector.Bolt.PitchOfThread, Connector.Bolt.MinimumPretension, Connector.Bolt.Grade, Connector.SpaH, Connector.SpaV),
                   new SplicePlateDesignInfo(Connector.Material, Connector.HoleType, GetSplicePlateSlotDirection(Connector), Connector.LeH, Connector.LeV, Connector.Eccentricity, Connector.DoubleConnector),
                   new GussetSplicePlateDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType, GetGussetSplicePlateSlotDirection(Connector), Connector.SupportPlate.tp, Connector.SupportPlate.LeH),
                   new BraceSplicePlateDesignInfo(Connector.BeamPlate.Material, Connector.BeamPlate.HoleType, GetBraceSplicePlateSlotDirection(Connector), Connector.BeamPlate.Section.Shape, Connector.BeamPlate.Section.d, Connector.BeamPlate.Section.tw, Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.tfTop : Connector.BeamPlate.Section.tf, GetSplicePlateBraceBottomFlangeThickness(Connector), Connector.BeamPlate.Section.Shape == SectionShapes.I ? Connector.BeamPlate.Section.kTop : Connector.BeamPlate.Section.k, GetSplicePlateBraceBottomK(Connector), Connector.BeamPlate.Section.Area, Connector.BeamPlate.LeH, Connector.BeamPlate.Setback, IsWeldedMember(Connector)),
                   new SplicePlateOptimizableDesignInfo(Connector.BoltsNRow, Connector.BoltsNCol, Connector.SplicePlate.tp), Connector.Location);
           
           

            // After optimization the splice plate thickness and both bolt counts go back to the
            // connector; BoltsNRow takes the transverse rows and BoltsNCol the longitudinal rows.
            spliceDesign.AfterOptimization +=
                delegate 
                {
                    Connector.SplicePlate.tp = spliceDesign.PlateThickness;
                    Connector.BoltsNRow = spliceDesign.BoltsRowsTransversely;
                    Connector.BoltsNCol = spliceDesign.BoltsRowsLongitudinally;
                };
          
            return spliceDesign;
        }

        /// <summary>
        /// Builds the directly bolted design from the web load. BoltedBraceDesignInfo gathers brace
        /// and attached-plate data through the helpers above, several of them null or 0 when the
        /// connector is not a BoltedRoundPlateConnector. The gusset info carries the mirrored
        /// vertices, and the optimizable info starts from the current bolt counts and plate
        /// thicknesses.
        /// </summary>
        protected override object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector)
        {
            DirectlyBoltedDesign directlyBoltedDesign;
         
                directlyBoltedDesign = new DirectlyBoltedDesign(
                   GetWebLoad(Index),
                   m_designer,
                   m_optimizer,
                   m_designCode,
                   new BoltedBraceDesignInfo(
                       GetBraceAttachedPlateDepth(Connector, m_braces[Index].Rotation),
                       GetBraceTabPlateMaterial(Connector, Index),
                       Connector.BeamPlate.HoleType, GetBraceTabSlotDirection(Connector), Connector.BeamPlate.LeH, Connector.BeamPlate.LeV,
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
                       Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndConnectorBraceWeldClearance : 0,
                       Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).ConnectedMemberSetback : 0,
                       Connector.GetMaxRows(),
                       m_braces[Index].SlopeAngle,
                       Connector.BeamPlate.Section.Shape,
                       Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldType : WeldTypeDraw.Undefined,
                       GetBoltedPlateTeeConnectorMaterialFy(Connector)),
                   new GussetPlateDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType, GetGussetSlotDirection(Connector), Connector.SupportPlate.tp, Connector.SupportPlate.LeH, Connector.SupportPlate.LeV, GetConvertedVertexesToUpperRightReference(Index)),
                   new BoltGroupDesignInfo(Connector.Bolt.Diameter, Connector.Bolt.PitchOfThread, Connector.Bolt.Area, Connector.SpaH, Connector.SpaV, Connector.Bolt.Grade),
                   new DirectlyBoltedOptimizableDesignInfo(Connector.BoltsNCol, Connector.BoltsNRow, GetBraceAttachedPlateThickness(Connector), GetTeeCapPlateThickness(Connector)),
                   new HollowBraceOptimizableWeldParameters(GetBoltedPlateWeldSize(Connector), GetBoltedPlateWeldLength(Connector), GetBoltedPlateTeePlateToCapWeldSize(Connector)),
                   Connector.Location, m_braces[Index].SlopeAngle);
         

            // Cover plate data, including the splice gap, is added only for the two
            // PerpendOrParall connection types of a round plate connector.
            if (Connector is BoltedRoundPlateConnector)
            {
                var connectionType = GetBoltedPlateConnectionType(Connector);
                if (connectionType != null)
                {
                    connectionType = GetBoltedPlateConnectionType(Connector);
                    if (connectionType != null
                        && (connectionType.Value == HollowSectionEndConnectionType.SlottedPlateAndPerpendOrParallPlate
                        || connectionType.Value == HollowSectionEndConnectionType.TeeAndPerpendOrParallPlate))
                    {

                        directlyBoltedDesign.AssignCoverPlateInfo(
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesThickness : 0,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fy : 0,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.E : 0,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesSpliceGap : 0);
                    }

                }
            }

            // Adjacent member data comes from the brace's connectors to the column and to the
            // beam; when one is missing its material is null, its tp is 0 and its welded flag is
            // false, and the presence of the beam connector is passed as its own flag.
            directlyBoltedDesign.AssignGussetCleatAssemblySpecialInfo(
                new AdjacentMembersDesignInfo(

                    m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.Material : null,
                    m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.Material : null,
                    m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.tp : 0,
                    m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.tp : 0,
                    m_braces[Index].ConnectorToColumn != null ? IsWeldedMember(m_braces[Index].ConnectorToColumn) : false,
                    m_braces[Index].ConnectorToBeam != null ? IsWeldedMember(m_braces[Index].ConnectorToBeam) : false),
                m_braces[Index].UnbracedLength,
                m_braces[Index].CenterLastPoint,
                m_braces[Index].ConnectorToBeam != null,
                m_braces[Index].SectionCG,
                GetCentroidPositionFactor(m_braces[Index].Rotation)
                
            );

            // Writes the optimized result back into the connector: bolt rows first, then the plate
            // thickness that belongs to the connection type, then the hollow-brace weld size and
            // length when the design produced them.
            directlyBoltedDesign.AfterOptimization +=
                delegate 
                {
                    Connector.BoltsNRow = directlyBoltedDesign.BoltsRowsTransversely;
                    Connector.BoltsNCol = directlyBoltedDesign.BoltsRowsLongitudinally;


                    if (Connector is BoltedRoundPlateConnector)
                    {
                        // Tee types store the tab plate thickness as the stem plate thickness, and
                        // the cap thickness and stem-to-cap weld size only when they are not null.
                        switch ((Connector as BoltedRoundPlateConnector).ConnectionType)
                        {
                            case HollowSectionEndConnectionType.Tee:
                            case HollowSectionEndConnectionType.TeeAndPerpendicularPlate:
                            case HollowSectionEndConnectionType.TeeAndPerpendOrParallPlate:
                                (Connector as BoltedRoundPlateConnector).TeeStemPlateThickness = directlyBoltedDesign.TabPlateThickness;
                                if (directlyBoltedDesign.TeeCapPlateThickness != null)
                                    (Connector as BoltedRoundPlateConnector).TeeFlangePlateThickness = directlyBoltedDesign.TeeCapPlateThickness.Value;
                                if (directlyBoltedDesign.TeeTabPlateToCapWeldSize != null)
                                    (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldSize = directlyBoltedDesign.TeeTabPlateToCapWeldSize.Value;
                              
                                break;

                            case HollowSectionEndConnectionType.Slotted:
                            case HollowSectionEndConnectionType.SlottedPlateAndPerpendicularPlate:
                            case HollowSectionEndConnectionType.SlottedPlateAndPerpendOrParallPlate:
                                (Connector as BoltedRoundPlateConnector).EndPlateThickness = directlyBoltedDesign.TabPlateThickness;
                                break;
                            // BracePlates keeps no separate plate, so no thickness is written back
                            // for it.
                            case HollowSectionEndConnectionType.BracePlates:
                                break;
                            default:
                                throw new System.ArgumentException("Connection type should be slotted or tee");
                        }

                        if (directlyBoltedDesign.HollowBraceWeldSize != null)
                            (Connector as BoltedRoundPlateConnector).WeldSize = directlyBoltedDesign.HollowBraceWeldSize.Value;

                        if (directlyBoltedDesign.SlottedBraceFilletWeldLength != null)
                            (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength = directlyBoltedDesign.SlottedBraceFilletWeldLength.Value;
                    }
                    // A round-bar connector stores the tab plate thickness as its PlateThickness,
                    // then its weld size and length when present.
                    if (Connector is BoltedPlateRoundBarConnector)
                    {
                        (Connector as BoltedPlateRoundBarConnector).PlateThickness = directlyBoltedDesign.TabPlateThickness;
                        if (directlyBoltedDesign.HollowBraceWeldSize != null)
                            (Connector as BoltedPlateRoundBarConnector).WeldSize = directlyBoltedDesign.HollowBraceWeldSize.Value;

                        if (directlyBoltedDesign.SlottedBraceFilletWeldLength != null)
                            (Connector as BoltedPlateRoundBarConnector).WeldLength = directlyBoltedDesign.SlottedBraceFilletWeldLength.Value;
                    }
                };
           
            return directlyBoltedDesign;
        }

        /// <summary>
        /// Builds the fillet weld design from the web load; the heel and toe weld lengths are the
        /// values to optimize, starting from the connector's current ones.
        /// </summary>
        protected override object CreateFilletWeldReport(BracePosition Index, TFilletWeldConnector Connector)
        {
            DirectlyWeldedBraceDesign directlyWeldedBraceDesign;
            
                directlyWeldedBraceDesign = new DirectlyWeldedBraceDesign(
                   GetWebLoad(Index),
                   m_designer,
                   m_optimizer,
                   m_designCode,
                   new GussetDWBraceDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.tp, Connector.SupportPlate.LeH),
                   new WeldedBraceDesignInfo(Connector.BeamPlate.Material, GetBraceAttachedPlateThickness(Connector), GetBraceAttachedPlateDepth(Connector, m_braces[Index].Rotation), Connector.HeelWeldL, Connector.ToeWeldL, Connector.s, Connector.BeamPlate.Section.Shape, Connector.VerticalEccentricity, Connector.WeldSize),
                   new WeldedBraceOptimizableDesignInfo(Connector.HeelWeldL, Connector.ToeWeldL),
                   Connector.Location);
          
         
            // Assigned with = rather than +=, so this delegate replaces any handler already set;
            // it copies the optimized heel and toe lengths back to the connector.
            directlyWeldedBraceDesign.AfterOptimization = 
                        
                delegate 
                {
                        Connector.HeelWeldL = directlyWeldedBraceDesign.HeelWeldLength;
                        Connector.ToeWeldL = directlyWeldedBraceDesign.ToeWeldLength;
                    };
            

            return directlyWeldedBraceDesign;
        }
     
        /// <summary>
        /// Builds the brace design from the brace load. Yield-line and buckling inputs are worked
        /// out only for a BoltedRoundPlateConnector; every other connector passes null lengths and
        /// CaseNone.
        /// </summary>
        protected override object CreateBraceReport(BracePosition Index, TBrace Brace, TConnector Connector)
        {
            Double? gussYieldingLength = null, tabYieldingLength = null, gussBucklingLength = null, lappedBucklingLength = null, tabBucklingLength = null;
            LappedGussetBucklingBehavior bucklingCase = LappedGussetBucklingBehavior.CaseNone;
            if (Connector is BoltedRoundPlateConnector)
                CalculateGussetYieldLineParameters(Index, Connector, out gussYieldingLength, out tabYieldingLength, out gussBucklingLength, out lappedBucklingLength, out tabBucklingLength, out bucklingCase);


            // Adjacent members here are the connector's own support and beam plates, with both
            // welded flags fixed to false.
            var design = new BraceDesign(GetBracesLoad(Index),
                        m_designer, m_optimizer, m_designCode,
                        new BraceSpecialGeometryInfo(Brace.GussetPlate.Material, GetBraceTabPlateMaterial(Connector, Index), GetBraceAttachedPlateThickness(Connector), Brace.GussetPlate.tp, tabYieldingLength, gussYieldingLength, tabBucklingLength, gussBucklingLength, lappedBucklingLength, Connector.BeamPlate.nrow, Connector.BeamPlate.ncol, CreateGussetDispersionLengths(Index), m_braces[Index].ConnectorToBeam != null, bucklingCase, Brace.SectionShape, 0, 0, HasDoubleTabPlate(Connector), Brace.UnbracedLength),
                                                                                            new AdjacentMembersDesignInfo(Connector.SupportPlate.Material, Connector.BeamPlate.Material, Connector.SupportPlate.tp, Connector.BeamPlate.tp, false, false),
                                                                                            GetBoltedPlateConnectionType(Connector), Brace.Location
                       );

            // As in the directly bolted report, cover plate data is added only for the two
            // PerpendOrParall types, here without the splice gap.
            if (Connector is BoltedRoundPlateConnector)
            {
                var connectionType = GetBoltedPlateConnectionType(Connector);
                if (connectionType != null)
                {
                    connectionType = GetBoltedPlateConnectionType(Connector);
                    if (connectionType != null
                        && (connectionType.Value == HollowSectionEndConnectionType.SlottedPlateAndPerpendOrParallPlate
                        || connectionType.Value == HollowSectionEndConnectionType.TeeAndPerpendOrParallPlate))
                    {

                        design.AssignCoverPlateInfo(
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesThickness : 0,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fy : 0,
                            Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.E : 0);
                    }

                }
            }
            return design;

        }
        /// <summary>
        /// The base class receives loads, designer, optimizer and braces; the design code is kept
        /// only here. All fields are assigned before CreateObjects runs, and the report overrides
        /// read them.
        /// </summary>
        public GussetBracesDesign(IGussetDesignLoadsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, EnumDictionary<BracePosition, TBraceDXF> braces) :
            base(loads, designer, optimizer, braces)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_braces = braces;
            CreateObjects();
        }

    }
}
