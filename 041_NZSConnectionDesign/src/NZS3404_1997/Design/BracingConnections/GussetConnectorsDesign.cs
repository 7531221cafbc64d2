/*
 * Builds NZS 3404 design objects for the connectors around a bracing gusset and links them back to
 * the connector data they came from. Each protected override takes one connector position and one
 * connector kind: a clip angle, a single plate, a directly welded plate or a bolted end plate. It
 * gathers geometry, bolt, weld and section data into design-info objects and pairs them with that
 * position's loads. It then hands back a design whose AfterOptimization callback writes the
 * optimized sizes onto the connector. Position helpers map each position to its brace, gusset
 * configuration and end plate zone numbers. The designer, optimizer, design code, callbacks and
 * brace dictionary are stored in the constructor before CreateObjects runs.
 */
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.BracingConnections;
using SteelFrameConnectionElements.Connector;
using System;
using General.Data;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.NZS3404_1997.Design.AngleCleat;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Connectors;
using NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedPlate;
using SteelFrameConnectionElements.Definitions.Elements;
using System.Collections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    public partial class GussetConnectorsDesign:GussetConnectorsDesignBase, IOptimizationNotification
    {
        /// <summary>
        /// Supplies the LoadsCursor and ExecuteMethod used to build the split end plate loads, and
        /// is handed to every design object created here.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Passed to the angle cleat, web side plate, directly welded plate, end plate and column
        /// zone designs; the coped beam designs are built without it.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Design code shared by every design object created here, including the coped beam
        /// designs.
        /// </summary>
        readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Invoked by UpdateData; it holds whatever delegate the constructor received.
        /// </summary>
        readonly UpdateDataDelegate m_onUpdateData;
        /// <summary>
        /// Optional callback. IsContinuous treats a null value as false, and the answer is passed
        /// to the angle cleat design.
        /// </summary>
        readonly TOnGetBooleanForIndex m_onIsContinuous;
        /// <summary>
        /// Called by GetGussetConfiguration only when the position's brace has no ConnectorToBeam,
        /// to choose between the K and Y configurations.
        /// </summary>
        readonly TOnGetBooleanForIndex m_onIsKConnector;
        /// <summary>
        /// The same dictionary goes to the base constructor. Through GetBraceIndex it supplies the
        /// brace's ConnectorToBeam, SlopeAngle and GussetPlateComponentType.
        /// </summary>
        readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;

        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Maps a connector position to the brace it belongs to. Two connector positions share each
        /// brace, so a change here also changes which brace a gusset configuration and slope are
        /// read from. Any position not listed, including the right and left column positions, throws.
        /// </summary>
        private BracePosition GetBraceIndex(ConnectorPosition connectorIndex)
        {
            // The beam and column positions of one corner fall through to the same brace; for
            // example, LowerLeftColumn and LowerLeftBeam both give LowerLeft.
            switch (connectorIndex)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                    return BracePosition.UpperLeft;

                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                    return BracePosition.UpperRight;
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                    return BracePosition.LowerRight;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                    return BracePosition.LowerLeft;

                // UpperBeam and LowerBeam have no side of their own and resolve to the right-hand
                // brace of their level. UpperRight and LowerRight therefore each serve three
                // positions.
                case ConnectorPosition.UpperBeam:
                    return BracePosition.UpperRight;

                case ConnectorPosition.LowerBeam:
                    return BracePosition.LowerRight;

                default:
                    throw new System.ArgumentException("Unknown connector position");
            }
        }

        /// <summary>
        /// True for the four corner beam positions and for UpperBeam and LowerBeam. Every column
        /// position, RightColumn and LeftColumn included, gives false. The result goes to
        /// DirectlyWeldedPlateDesign.
        /// </summary>
        bool IsConnectedToBeam(ConnectorPosition connectorIndex)
        {
            switch (connectorIndex)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Folds zone numbers into two values: 14, 16 and 20 give 20, and 12, 18 and 19 give 19.
        /// The left-column zones from the top and bottom zone helpers (14 and 16) map to 20, and
        /// the right-column zones (12 and 18) map to 19. Any other number throws.
        /// </summary>
        int GetBoltedEndPlateLocation(int location)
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
        /// Corner is checked first, so a brace with a ConnectorToBeam is Corner even when the K
        /// callback would say true. For a brace without one, the callback picks K and otherwise Y.
        /// A position that GetBraceIndex rejects throws before any check.
        /// </summary>
        NZSGussetConfiguration GetGussetConfiguration(ConnectorPosition index)
        {
            if (m_braces[GetBraceIndex(index)].ConnectorToBeam != null)
                return NZSGussetConfiguration.Corner;
            if (m_onIsKConnector(index))
                return NZSGussetConfiguration.K;
            return NZSGussetConfiguration.Y;
        }

        /// <summary>
        /// Gives the thickness of the brace-side plate that CreateDirectlyWeldedPlateReport passes
        /// to AssignDirectlyBoltedConnectorInfo. A clawed spliced brace returns 0 before any
        /// connector is looked at.
        /// </summary>
        double GetAttachedPlateThickness(TBrace Brace)
        {
            if (Brace is TClawedSplicedBrace)
              return 0;
            
            TConnector connector = null;
            // Only a directly connected brace supplies a connector here; for any other brace kind
            // the local stays null.
            if (Brace is TDirectlyConnectedBrace)
              connector = (Brace as TDirectlyConnectedBrace).DirectlyConnector;
            if (connector is BoltedRoundPlateConnector)
            {
              // Slotted and slip plate types give the tee stem plate thickness. Tee, forked and
              // HSS end plate types give the end plate thickness. Flattened gives the flattened
              // end thickness, and any other type throws.
              switch ((connector as BoltedRoundPlateConnector).ConnectionType)
              {
                case HollowSectionEndConnectionType.SlottedPlate:
                case HollowSectionEndConnectionType.Slip_Plate:
                case HollowSectionEndConnectionType.Slip_Plate_With_Insert:
                  return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;

                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.Forked:
                case HollowSectionEndConnectionType.HSS_End_Plate:
                  return (connector as BoltedRoundPlateConnector).EndPlateThickness;
                      
                case HollowSectionEndConnectionType.Flattened:
                        return (connector as BoltedRoundPlateConnector).HSSFlattenedEndThickness;
                    default:
                  throw new ArgumentException("Connection type should be slotted or tee");
              }
            }
            
           // A connector that is not a bolted round plate reports the thickness of its beam plate.
           return connector.BeamPlate.tp;
        }

        /// <summary>
        /// Non-gusset positions get the beam plate's rolled section with flange position Up, false
        /// and two zero values. Gusset-side positions use the plate-only overload, flagged true.
        /// </summary>
        private BeamIDesignInfo CreateBeamIDesignInfoClipAngle(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // Positions in this list are gusset-side positions and are described by a plain plate
            // of length L and thickness tp. Only the other positions, such as the right and left
            // lines, are described by the beam's rolled section.
            if (!(Index is ConnectorPosition.UpperLeftBeam or ConnectorPosition.UpperLeftColumn or ConnectorPosition.UpperRightBeam or ConnectorPosition.UpperRightColumn or ConnectorPosition.LowerRightBeam or ConnectorPosition.LowerRightColumn or ConnectorPosition.LowerLeftBeam or ConnectorPosition.LowerLeftColumn or ConnectorPosition.UpperBeam or ConnectorPosition.LowerBeam))
                return new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle, BuiltUpIFlangePosition.Up, false, 0.0, 0.0, Connector.Material);
            else
                return new BeamIDesignInfo(true, Connector.BeamPlate.L, Connector.BeamPlate.tp, Connector.BeamPlate.Material);
        }

        /// <summary>
        /// Both returns pass the same material, angles, edge distances, plate length, thickness,
        /// Fy, hole and alignment data; they differ only in section data. For the ten gusset-side
        /// positions, dimensions and properties stay default-constructed, so only RightColumn,
        /// LeftColumn and any other unlisted position carry I-section values.
        /// </summary>
        private BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            SectionDimensionsInfo dimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo properties = new SectionPropertiesInfo();

            if (!(index is ConnectorPosition.UpperLeftBeam or ConnectorPosition.UpperLeftColumn or ConnectorPosition.UpperRightBeam or ConnectorPosition.UpperRightColumn or ConnectorPosition.LowerRightBeam or ConnectorPosition.LowerRightColumn or ConnectorPosition.LowerLeftBeam or ConnectorPosition.LowerLeftColumn or ConnectorPosition.UpperBeam or ConnectorPosition.LowerBeam))
            {
                // The I-section is read with the bottom flange position, and its properties are
                // tagged as shape I.
                var info = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.BottomFlange);
                dimensions = new SectionDimensionsInfo(
                       info.d, info.bfTop, info.bfBot, info.tfTop, info.tfBot, info.kTop, info.kBot, info.k1, info.tw, info.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, info.Area, info.Ixx, info.SxxTop, info.SxxBot,
                    info.SyyTop, info.SyyBot, info.Zxx, info.Zyy);

                return new BeamDesignInfo(connector.BeamPlate.Material, dimensions, properties,
                    connector.SkewAngle, connector.SlopeAngle, connector.BeamPlate.LeH, connector.BeamPlate.LeV,
                    connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy, connector.DistTopGirder,
                    connector.BeamPlate.Setback, connector.BeamPlate.HoleType, connector.BeamPlate.VertSlot,
                    connector.GirderBeamAlignment); 
            }

            return new BeamDesignInfo(connector.BeamPlate.Material, dimensions, properties, connector.SkewAngle, connector.SlopeAngle, connector.BeamPlate.LeH, connector.BeamPlate.LeV,
                connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy,
                connector.DistTopGirder, connector.BeamPlate.Setback, connector.BeamPlate.HoleType, connector.BeamPlate.VertSlot,
                connector.GirderBeamAlignment);
        }

        /// <summary>
        /// The support section, material, flange position and the position itself go into
        /// SupportIDesignInfo. The element type, hole type, slot and edge distances are then added
        /// around it.
        /// </summary>
        private SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new SupportDesignInfo(new SupportIDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material, connector.SupportingMemberFlangePosition, index), 
               connector.SupportPlate.Section, connector.SupportElementType, connector.SupportHoleType, connector.SupportVertSlot,
                    connector.SupportPlate.LeV, connector.SupportPlate.LeH);
        }

        /// <summary>
        /// Any position other than RightColumn and LeftColumn counts as being on the gusset.
        /// </summary>
        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            if (Index == ConnectorPosition.RightColumn || Index == ConnectorPosition.LeftColumn)
            return false;
            return true;
        }

        /// <summary>
        /// The gusset flag comes from IsClipAngleConnectedToGussetPlate, and the length limit comes
        /// from the connector's GetMaxAngleLength.
        /// </summary>
        private AngleCleatDesignInfo CreateClipAngleDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new AngleCleatDesignInfo(
                connector.AngleBeam.Material, IsClipAngleConnectedToGussetPlate(index), connector.DoubleConnector,
                connector.ShortSideOnBeam, connector.BeamConnectionType, connector.SupportConnectionType,
                connector.AngleBeamLeV, connector.AngleBeamLeH, 
                connector.AngleSupportLeV, connector.AngleSupportLeH, 
                connector.AngleSupport.GravityCenterX, connector.BeamHoleType, connector.SupportHoleType,
                connector.AngleBeamVertSlot, connector.AngleSupportVertSlot,
                connector.GetMaxAngleLength(), connector.DistTopEdge, connector.ConcentratedForceToMemberEndDistance);
        }

        /// <summary>
        /// The beam-leg bolt group passes a fixed 0.0 for the last value, whereas the support-leg
        /// group passes AngleSupportGage.
        /// </summary>
        private AngleCleat.BoltGroupDesignInfo CreateClipAngleBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            return new AngleCleat.BoltGroupDesignInfo(connector.BoltsBeam,
                connector.AngleBeam.SpaV, connector.AngleBeam.SpaH, 0.0);
        }

        private AngleCleat.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            return new AngleCleat.BoltGroupDesignInfo(
                connector.BoltsSupport, connector.AngleSupport.SpaV, connector.AngleSupport.SpaH,
                connector.AngleSupportGage);
        }

        /// <summary>
        /// The beam-leg weld uses a top, lateral and bottom fillet arrangement with fillet lengths
        /// taken from the beam angle. It is built only when that leg is not bolted.
        /// </summary>
        private WeldDesignInfo CreateBeamWeldInfo(TClipAngleConnector connector)
        {
            return new WeldDesignInfo(
                connector.WeldBeam, FilletArrangeType.TopLateralBottom,
                connector.WeldBeam.Fexx, connector.AngleBeam.SideFillet,
                connector.AngleBeam.TopFillet, connector.AngleBeam.BottomFillet);
        }

        /// <summary>
        /// Mirrors the beam-leg weld but takes its weld, Fexx and fillet lengths from the support
        /// leg.
        /// </summary>
        private WeldDesignInfo CreateSupportWeldInfo(TClipAngleConnector connector)
        {
            return new WeldDesignInfo(
                connector.WeldSupport, FilletArrangeType.TopLateralBottom,
                connector.WeldSupport.Fexx, connector.AngleSupport.SideFillet,
                connector.AngleSupport.TopFillet, connector.AngleSupport.BottomFillet);
        }

        /// <summary>
        /// All four cope values are zero. The same zero cope is handed to the angle cleat and web
        /// side plate designs and to both coped beam infos.
        /// </summary>
        private CopeInfo CreateCopedDesignInfo()
        {
            return new CopeInfo(0, 0, 0, 0);
        }

        /// <summary>
        /// These are the optimizer's starting values: angle section, bolt rows and columns on each
        /// leg, and angle length.
        /// </summary>
        private AngleCleatOptimizableDesignInfo CreateClipAngleOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {
            return new AngleCleatOptimizableDesignInfo(
                connector.AngleBeam.Section, connector.AngleBeamNrow, connector.AngleBeamNcol,
                connector.AngleSupportNrow, connector.AngleSupportNcol, connector.AngleLength);
        }

        /// <summary>
        /// The limits are read through out parameters in the order lmax, dmax, lmin, dmin, hmax,
        /// hmin and passed to RGeometricLimits in that same order.
        /// </summary>
        private RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            Connector.GetLimits(out double lmax, out double dmax, out double lmin, out double dmin, out double hmax, out double hmin);
            return new RGeometricLimits(lmax, dmax, lmin, dmin, hmax, hmin);
        }

        bool IsContinuous(ConnectorPosition Index)
        {
            if (m_onIsContinuous is null)
                return false;

            return m_onIsContinuous(Index);
        }

        /// <summary>
        /// When the beam plate has no section, a default CopedBeamDesignInfo is returned instead of
        /// reading I-section data. Otherwise the beam's slope angle goes with the section.
        /// </summary>
        private CopedBeamDesignInfo CreateClipAngleCopedBeamInfo(TClipAngleConnector connector)
        {
            if (connector.BeamPlate.Section == null) return new CopedBeamDesignInfo();

            var section = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.BottomFlange);
            return new CopedBeamDesignInfo(
              connector.BeamPlate.Material, CreateCopedDesignInfo(),
              new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot,
                section.kTop, section.kBot, section.k1, section.tw, section.T),
              new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.SxxTop, section.SxxBot,
                section.SyyTop, section.SyyBot, section.Zxx, section.Zyy), connector.SlopeAngle);
        }

        /// <summary>
        /// Uses the same position load as the angle cleat, with the joint type fixed at
        /// BeamToColumnFlange and the support depth and location taken from the connector.
        /// </summary>
        private CopedBeamDesign CreateClipAngleCopedBeamDesign(ConnectorPosition Index, TClipAngleConnector connector)
        {
            return new CopedBeamDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsNZS, m_designer, m_designCode, CreateClipAngleCopedBeamInfo(connector),
                JointType.BeamToColumnFlange, connector.GetSupportDepth(), connector.Location);
        }

        /// <summary>
        /// Builds a load set bound to the shared LoadsCursor that holds only the top share of the
        /// full end plate loads. CalculateConnectorLoads(index) runs before ExecuteMethod, so the
        /// Top* calls inside the lambda come after it. The lambda stores axial, shear, moment,
        /// description and load type at whatever index the cursor reports each time it runs.
        /// </summary>
        MemberDesignLoadsShearConnectionsNZS GetTopGussetEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsNZS loads = new(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsNZS loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsNZS;
            CalculateConnectorLoads(index);
            m_designer.ExecuteMethod(() =>
            {
                int i = m_designer.LoadsCursor.Current;
                loads.Assign(i, loadsFull.Description, loadsFull.TopAxial(), loadsFull.TopShear(),
                               loadsFull.TopMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        /// <summary>
        /// Same steps as the top version, but copies the Bottom* components for the bottom gusset
        /// end plate designer.
        /// </summary>
        MemberDesignLoadsShearConnectionsNZS GetBottomGussetEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsNZS loads = new(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsNZS loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsNZS;
            CalculateConnectorLoads(index);
            m_designer.ExecuteMethod(() =>
            {
                int i = m_designer.LoadsCursor.Current;
                loads.Assign(i, loadsFull.Description, loadsFull.BottomAxial(), loadsFull.BottomShear(),
                               loadsFull.BottomMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        /// <summary>
        /// Same steps again with the Beam* components; the result feeds the beam end plate
        /// designer.
        /// </summary>
        MemberDesignLoadsShearConnectionsNZS GetBeamEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsNZS loads = new(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsNZS loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsNZS;
            CalculateConnectorLoads(index);
            m_designer.ExecuteMethod(() =>
            {
                int i = m_designer.LoadsCursor.Current;
                loads.Assign(i, loadsFull.Description, loadsFull.BeamAxial(), loadsFull.BeamShear(),
                               loadsFull.BeamMoment(), loadsFull.LoadType());
            });
            return loads;
        }

        /// <summary>
        /// The top gusset part uses the outer top bolt rows, spacing and flange distance, plus the
        /// top stiffener material, thickness and weld. The weld length is passed as a lambda, so it
        /// reads TopStiffenerWeldLength each time it is called, not now.
        /// </summary>
        GussetBoltedEndPlateDesign CreateTopGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            var gussetEndPlateInfo = new GussetEndPlateDesignInfo(connector.PlateMaterial, connector.SupportSection, connector.Bolts, 
                new BoltsRowsInfo(connector.BoltOuterTopRow, connector.BoltOuterTopBeamFlangeDistance, connector.BoltOuterTopSpaV, connector.BoltSpaH),
                connector.Width, connector.Thickness, connector.BoltOuterTopBeamFlangeDistance, connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy,
                connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection,
                connector.PlateType, connector.ComponentType);
            gussetEndPlateInfo.AssignGussetInfo(connector.TopStiffenerMaterial, connector.TopStiffenerThickness, connector.TopStiffenerComponentType,
                new WeldedPlateInfo(connector.TopStiffenerWeldSize, connector.TopStiffenerWeld, WeldTypeDraw.Undefined), () => connector.TopStiffenerWeldLength);
            // The zone comes from GetTopEndPlateZoneLocation, so only RightColumn and LeftColumn
            // get past this line.
            return new GussetBoltedEndPlateDesign(GetTopGussetEndPlateLoads(index), m_designer, m_optimizer, m_designCode, GetTopEndPlateZoneLocation(index), gussetEndPlateInfo, connector.SupportPositionType);
        }

        /// <summary>
        /// Mirror of the top version using the outer bottom rows, the bottom stiffener data and
        /// zone 18 or 16.
        /// </summary>
        GussetBoltedEndPlateDesign CreateBottomGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            var gussetEndPlateInfo = new GussetEndPlateDesignInfo(connector.PlateMaterial, connector.SupportSection, connector.Bolts, 
                new BoltsRowsInfo(connector.BoltOuterBottomRow, connector.BoltOuterBottomBeamFlangeDistance, connector.BoltOuterBottomSpaV, connector.BoltSpaH),
                connector.Width, connector.Thickness, connector.BoltOuterBottomBeamFlangeDistance, connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy,
                connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection,
                connector.PlateType, connector.ComponentType);
            gussetEndPlateInfo.AssignGussetInfo(connector.BottomStiffenerMaterial, connector.BottomStiffenerThickness, connector.BottomStiffenerComponentType,
                new WeldedPlateInfo(connector.BottomStiffenerWeldSize, connector.BottomStiffenerWeld, WeldTypeDraw.Undefined), () => connector.BottomStiffenerWeldLength);
            return new GussetBoltedEndPlateDesign(GetBottomGussetEndPlateLoads(index), m_designer, m_optimizer, m_designCode, GetBottomEndPlateZoneLocation(index), gussetEndPlateInfo, connector.SupportPositionType);
        }

        /// <summary>
        /// The beam part uses the inner top bolt rows. In place of stiffener data it gets the web
        /// weld, the top flange weld with its type, the beam section and the beam Fy.
        /// </summary>
        GussetBoltedEndPlateDesign CreateBeamEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            var gussetEndPlateInfo = new GussetEndPlateDesignInfo(connector.PlateMaterial, connector.SupportSection, connector.Bolts, 
                new BoltsRowsInfo(connector.BoltInnerTopRow, connector.BoltInnerTopBeamFlangeDistance, connector.BoltInnerTopSpaV, connector.BoltSpaH),
                connector.Width, connector.Thickness, connector.BoltInnerTopBeamFlangeDistance, connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy,
                connector.MemberBeamSection.tfTop, connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection,
                connector.PlateType, connector.ComponentType);
            gussetEndPlateInfo.AssignBeamInfo(new WeldedPlateInfo(connector.WebWeldSize, connector.WebWeld, WeldTypeDraw.Undefined),
                new WeldedPlateInfo(connector.TopFlangeWeldSize, connector.TopFlangeWeld, connector.TopFlangeWeldType),
                connector.MemberBeamSection, connector.BeamMaterial.Fy);
            return new GussetBoltedEndPlateDesign(GetBeamEndPlateLoads(index), m_designer, m_optimizer, m_designCode, GetBeamEndPlateZoneLocation(index), gussetEndPlateInfo, connector.SupportPositionType);
        }

        /// <summary>
        /// The column zone design receives no loads. It is built from the support section and Fy,
        /// the beam flange and weld data, the plate thickness and the location.
        /// </summary>
        GussetBoltedEndPlateColumnZoneDesign CreateColumnZoneDesigner(BoltedEndPlateConnector connector)
        {
            return new GussetBoltedEndPlateColumnZoneDesign(m_designer, m_optimizer, m_designCode, new ColumnZoneDesignInfo(connector.SupportSection, connector.SupportMaterialFy),
                connector.BeamSectionTf, connector.BeamSectionBfTop, connector.BeamMaterialFy, connector.MemberBeamSection.IsBuiltUp, connector.TopFlangeWeldType, 
                connector.TopFlangeWeldSize, connector.Thickness, connector.Location);
        }

        /// <summary>
        /// Only the right and left column positions have end plate zones. Any other position
        /// throws.
        /// </summary>
        int GetTopEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            // RightColumn gives 12 and LeftColumn gives 14; GetBoltedEndPlateLocation folds these
            // to 19 and 20.
            switch (columnSide)
            {
                case ConnectorPosition.RightColumn:
                    return 12;
                    
                case ConnectorPosition.LeftColumn:
                    return 14;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// The bottom zone is 18 for the right column position and 16 for the left one. Any
        /// other position throws.
        /// </summary>
        int GetBottomEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            switch (columnSide)
            {
                case ConnectorPosition.RightColumn:
                    return 18;

                case ConnectorPosition.LeftColumn:
                    return 16;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Width of the supporting member: flange width bf for an I, side b for a rectangular
        /// hollow section, and diameter d for a round one. Other shapes throw.
        /// </summary>
        private double GetDWPSupportWidth(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape) 
            {
                case SectionShapes.I: 
                    return Connector.SupportPlate.Section.bf;
                case SectionShapes.HSS_RECT:
                    return Connector.SupportPlate.Section.b;
                case SectionShapes.HSS_ROUND:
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
                case SectionShapes.HSS_ROUND:
                    return Connector.SupportPlate.Section.d;
                case SectionShapes.HSS_RECT:
                    return Connector.SupportPlate.Section.a;
                default:
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        private double GetDWPSupportThickness(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    return Connector.IsBeamToColumnFlange() ? Connector.SupportPlate.Section.tf : Connector.SupportPlate.Section.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_ROUND:
                    return Connector.SupportPlate.Section.T;
                default:
                    throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }

        }

        /// <summary>
        /// Follows the same rules as CreateClipAngleCopedBeamInfo: an empty info when there is no
        /// section, otherwise I-section data with the connector's slope angle.
        /// </summary>
        CopedBeamDesignInfo CreateWebSidePlateCopedBeamInfo(TSinglePlateConnector connector)
        {
            if (connector.BeamPlate.Section == null) return new CopedBeamDesignInfo();

            var section = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.BottomFlange);
            return new CopedBeamDesignInfo(
                connector.BeamPlate.Material, CreateCopedDesignInfo(),
                new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot,
                  section.kTop, section.kBot, section.k1, section.tw, section.T),
                new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.SxxTop, section.SxxBot,
                  section.SyyTop, section.SyyBot, section.Zxx, section.Zyy), connector.SlopeAngle);
        }

        CopedBeamDesign CreateWebSidePlateCopedBeamDesign(ConnectorPosition Index, TSinglePlateConnector Connector)
        {
            return new CopedBeamDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsNZS, m_designer, m_designCode, CreateWebSidePlateCopedBeamInfo(Connector),
                 JointType.BeamToColumnFlange, Connector.GetSupportDepth(), Connector.Location);
        }

        /// <summary>
        /// The gusset flag comes from IsSinglePlateConnectedToGussetPlate. The weld Fexx, hole type
        /// and slot come from the shear plate on the beam side.
        /// </summary>
        WebSidePlateDesignInfo CreateWebSidePlateInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new WebSidePlateDesignInfo(connector.ShearPlateBeamMaterial, connector.ShearPlateLeV, connector.ShearPlateLeH,
            connector.DistTopEdge, connector.DistTopGirder, connector.ShearPlateBeam.Weld.Fexx, connector.ShearPlateBeam.HoleType, 
                connector.ShearPlateBeam.VertSlot, connector.PosOfConnection, connector.PlateComponentType,
                IsSinglePlateConnectedToGussetPlate(index));
        }

        /// <summary>
        /// Same rule as IsClipAngleConnectedToGussetPlate: only the right and left column positions are
        /// not on a gusset.
        /// </summary>
        bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition index)
        {
            if (index == ConnectorPosition.RightColumn || index == ConnectorPosition.LeftColumn)
                return false;
            return true;
        }

        /// <summary>
        /// Bolt diameter, area, thread pitch, grade and minimum pretension are copied from
        /// ShearPlateBolt, along with the spacings and the bolt-line-to-weld-line distance.
        /// </summary>
        WebSidePlate.BoltGroupDesignInfo CreateWebSidePlateBoltsInfo(TSinglePlateConnector connector)
        {
            return new WebSidePlate.BoltGroupDesignInfo(
                connector.DistanceBoltLineWeldLine, connector.ShearPlateBolt.Diameter, connector.ShearPlateBolt.Area,
                connector.ShearPlateBolt.PitchOfThread, connector.ShearPlateSpaV,
                connector.ShearPlateSpaH, connector.ShearPlateBolt.Grade,
                connector.ShearPlateBolt.MinimumPretension );
        }

        /// <summary>
        /// Unlike the clip angle version, non-gusset positions pass 0.0 for the plate length,
        /// thickness and Fy and GirderBeamAlignment.Unknown. They also take their edge distances,
        /// hole type and slot from connector-level fields. Gusset-side positions use the beam
        /// plate's own values with empty section data.
        /// </summary>
        BeamDesignInfo CreateWebSidePlateBeamInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            SectionDimensionsInfo dimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo properties = new SectionPropertiesInfo();

            if (!(index is ConnectorPosition.UpperLeftBeam or ConnectorPosition.UpperLeftColumn or ConnectorPosition.UpperRightBeam or ConnectorPosition.UpperRightColumn or ConnectorPosition.LowerRightBeam or ConnectorPosition.LowerRightColumn or ConnectorPosition.LowerLeftBeam or ConnectorPosition.LowerLeftColumn or ConnectorPosition.UpperBeam or ConnectorPosition.LowerBeam))
            {
                var section = connector.BeamPlate.Section;
                var info = new SectionIInfo(section, BuiltUpIFlangePosition.BottomFlange);
                dimensions = new SectionDimensionsInfo(
                       info.d, info.bfTop, info.bfBot, info.tfTop, info.tfBot, info.kTop, info.kBot, info.k1, info.tw, info.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, info.Area, info.Ixx, info.SxxTop, info.SxxBot,
                    info.SyyTop, info.SyyBot, info.Zxx, info.Zyy);

                return new BeamDesignInfo(
                    connector.BeamPlate.Material, dimensions, properties, connector.SkewAngle, connector.SlopeAngle,
                    connector.BeamPlateLeH, connector.BeamPlateLeV, 0.0, 0.0, 0.0, connector.DistTopGirder,
                    connector.BeamPlate.Setback, connector.BeamHoleType, connector.BeamVertSlot, GirderBeamAlignment.Unknown);
            }

            return new BeamDesignInfo(connector.BeamPlate.Material, dimensions, properties, connector.SkewAngle, connector.SlopeAngle, 
                connector.BeamPlate.LeH, connector.BeamPlate.LeV, connector.BeamPlate.L, connector.BeamPlate.tp, connector.BeamPlate.Material.Fy,
                connector.DistTopGirder, connector.BeamPlate.Setback, connector.BeamPlate.HoleType, connector.BeamPlate.VertSlot,
                connector.GirderBeamAlignment); 
        }

        /// <summary>
        /// Supporting member described only by section, material and the flange position the plate
        /// attaches to.
        /// </summary>
        SupportingMemberDesignInfo CreateWebSidePlateSupportInfo(TSinglePlateConnector connector)
        {
            return new SupportingMemberDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material,
                connector.SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Starting values for the optimizer: plate thickness, bolt columns, bolt rows and weld
        /// size. The same four are written back in CreateSinglePlateReport's AfterOptimization.
        /// </summary>
        WebSidePlateOptimizableDesignInfo CreateWebSidePlateOptimizableParametersInfo(TSinglePlateConnector connector)
        {
            return new WebSidePlateOptimizableDesignInfo(connector.ShearPlateTp, connector.ShearPlatencol,
                connector.ShearPlatenrow, connector.ShearPlateWeldSize);
        }

        /// <summary>
        /// Out parameters are read and passed in the same order as in GetClipAngleConnectorLimits.
        /// </summary>
        RGeometricLimits CreateWebSidePlateLimits(TSinglePlateConnector connector)
        {
            connector.GetLimits(out var lmax, out var dmax, out var lmin, out var dmin, out var hmax, out var hmin);
            return new RGeometricLimits(lmax, dmax, lmin, dmin, hmax, hmin);
        }

        /// <summary>
        /// A clip angle connector of the gusset is designed as the part's angle cleat, bolted or welded
        /// on each leg as the connector says, with its sizes copied back after optimization.
        /// </summary>
        protected override object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // The angle cleat gets the loads, the shared designer, optimizer and code, all the
            // info objects, the starting section and length, the limits, the check flags,
            // continuity and location.
            var design = new AngleCleatDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsNZS, m_designer, m_optimizer, m_designCode,
                CreateClipAngleBeamDesignInfo(Index, Connector), CreateClipAngleSupportDesignInfo(Index, Connector), CreateClipAngleDesignInfo(Index, Connector),
                Connector.AngleBeam.Section, Connector.AngleLength, CreateCopedDesignInfo(), Connector.SupportPositionType, GetClipAngleConnectorLimits(Connector),
                Connector.CheckMembersCompatibility, Connector.CheckConnectorFitInBeam, IsContinuous(Index), Connector.Location);

            // Each leg is set up on its own. Bolted gives a bolt group with its rows and columns,
            // and any other connection type is set up as a weld with its weld size.
            if (Connector.BeamConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltBeam(CreateClipAngleBeamBoltDesignInfo(Connector), Connector.AngleBeamNrow, Connector.AngleBeamNcol);
            else
                design.AssignWeldBeam(CreateBeamWeldInfo(Connector), Connector.BeamWeldSize);

            if (Connector.SupportConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltSupport(CreateSupportBoltDesignInfo(Connector), Connector.AngleSupportNrow, Connector.AngleSupportNcol);
            else
                design.AssignWeldSupport(CreateSupportWeldInfo(Connector), Connector.SupportWeldSize);

            design.CopedBeamDesign = CreateClipAngleCopedBeamDesign(Index, Connector);
            // Plain assignment replaces any handler already set. The callback writes the optimized
            // angle section, bolt row counts and weld sizes back onto the connector so it keeps
            // those values.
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
            var design = new WebSidePlateDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsNZS, m_designer, m_optimizer, m_designCode,
                CreateWebSidePlateInfo(Index, Connector), CreateWebSidePlateBoltsInfo(Connector), CreateWebSidePlateBeamInfo(Index, Connector),
                CreateCopedDesignInfo(), CreateWebSidePlateSupportInfo(Connector), CreateWebSidePlateOptimizableParametersInfo(Connector),
                CreateWebSidePlateLimits(Connector), Connector.SupportPositionType, Connector.CheckMembersCompatibility, Connector.CheckConnectorFitInBeam,
                Connector.Location);

            design.CopedBeamDesign = CreateWebSidePlateCopedBeamDesign(Index, Connector);
            // Uses += here, so this handler is added to any already attached.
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
            // Directly welded plates take their loads as BeamDesignLoadsDWPlateNZS rather than the
            // shear connection load type used by the other designs.
            var beamDesignLoads = GetConnectorLoad(Index) as BeamDesignLoadsDWPlateNZS;
            // The gusset plate component type is taken from the brace that owns this position.
            var plateInfo = new GussetDWPlateDesignInfo(Connector.PlateMaterial, Connector.Thickness, Connector.BeamPlate.L, Connector.BeamPlate.Weld.Fexx, m_braces[GetBraceIndex(Index)].GussetPlateComponentType);
            var memberInfo = new MemberDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.Section.Shape, GetDWPSupportThickness(Connector), GetDWPSupportWidth(Connector), GetDWPSupportDepth(Connector),
                Connector.SupportPlate.Section.Shape == SectionShapes.I ?Connector.SupportPlate.Section.k: 0.0, Connector.SupportPlate.Section.Area, Connector.SupportPlate.Section.Sxx,
                Connector.SupportPlate.Section.Shape == SectionShapes.I ?Connector.SupportPlate.Section.r> DesignTolerances.Length : false, Connector.BraceConcentricToPlate);
            // The angle passed is 90 minus the brace slope; for example, a slope of 35 gives 55.
            // The configuration comes from GetGussetConfiguration.
            var directlyWelded = new DirectlyWeldedPlateDesign(beamDesignLoads, m_designer, m_optimizer, m_designCode, plateInfo, memberInfo, 
                Connector.WeldSize, Connector.Location, GetGussetConfiguration(Index), 90.0 - m_braces[GetBraceIndex(Index)].SlopeAngle,
                IsConnectedToBeam(Index), Connector.IsBeamToColumnWeb());
            // Adds the thickness of the plate on the brace side, worked out by
            // GetAttachedPlateThickness.
            directlyWelded.AssignDirectlyBoltedConnectorInfo(GetAttachedPlateThickness(Brace));
            // Only the weld size is copied back after optimization.
            directlyWelded.AfterOptimization = () =>
            {
                Connector.WeldSize = directlyWelded.WeldSize;
            };
            return directlyWelded;
        }

        /// <summary>
        /// Only the right and left column positions get an extended end plate design. Any other
        /// position returns null rather than throwing.
        /// </summary>
        protected override object CreateBoltedEndPlateReport(ConnectorPosition index, BoltedEndPlateConnector Connector)
        {
            // The positions are boxed enum values. ArrayList.Contains compares with Equals, so a
            // boxed position matches by value.
            ArrayList connectors = new ArrayList() {ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn};
            if (!connectors.Contains(index))
                return null;
            // The full designer takes the complete end plate loads, the inner top bolt rows, the
            // beam depth, the position and the beam end plate zone.
            ExtendedBoltedEndPlateDesign fullEndPlateDesigner = new ExtendedBoltedEndPlateDesign(GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsNZS, m_designer, m_optimizer, m_designCode,
                new BoltsRowsInfo(Connector.BoltInnerTopRow, Connector.BoltInnerTopBeamFlangeDistance, Connector.BoltInnerTopSpaV, Connector.BoltSpaH),
                Connector.BoltLeV, Connector.BeamSectionD, index, Connector.SupportPositionType, GetBeamEndPlateZoneLocation(index));
            // The beam part is always created. The gusset parts are added only when the stiffener
            // flags are set at creation time.
            fullEndPlateDesigner.BeamEndPlateDesigner = CreateBeamEndPlateDesigner(index, Connector);
            if (Connector.HasTopStiffener)
            {
                // The top gusset rows are given twice: inside the sub-designer's info and to the
                // full designer through AssignTopGussetInfo. The weld length is again read lazily.
                fullEndPlateDesigner.TopGussetEndPlateDesigner = CreateTopGussetEndPlateDesigner(index, Connector);
                fullEndPlateDesigner.AssignTopGussetInfo(
                    new BoltsRowsInfo(Connector.BoltOuterTopRow, Connector.BoltOuterTopBeamFlangeDistance, Connector.BoltOuterTopSpaV, Connector.BoltSpaH),
                    () => Connector.TopStiffenerWeldLength);
            }
            if (Connector.HasBottomStiffener)
            {
                fullEndPlateDesigner.BottomGussetEndPlateDesigner = CreateBottomGussetEndPlateDesigner(index, Connector);
                fullEndPlateDesigner.AssignBottomGussetInfo(
                    new BoltsRowsInfo(Connector.BoltOuterBottomRow, Connector.BoltOuterBottomBeamFlangeDistance, Connector.BoltOuterBottomSpaV, Connector.BoltSpaH),
                    () => Connector.BottomStiffenerWeldLength);
            }
            // The column zone designer is always attached, whatever the stiffener flags.
            fullEndPlateDesigner.ColumnZoneDesigner = CreateColumnZoneDesigner(Connector);
            // Writes back the plate thickness, the inner bolt rows and the web weld, and puts the
            // single beam flange weld size into both the top and bottom flange welds.
            fullEndPlateDesigner.AfterOptimization += () =>
            {
                Connector.Thickness = fullEndPlateDesigner.EndPlateThickness;
                Connector.BoltInnerTopRow = fullEndPlateDesigner.BeamBoltsRows;
                Connector.TopFlangeWeldSize = fullEndPlateDesigner.BeamFlangeWeldSize;
                Connector.BottomFlangeWeldSize = fullEndPlateDesigner.BeamFlangeWeldSize;
                Connector.WebWeldSize = fullEndPlateDesigner.BeamWebWeldSize;

                // Gusset rows and weld sizes are copied only for the parts created above, so they
                // depend on the stiffener flags at creation time.
                if (fullEndPlateDesigner.TopGussetEndPlateDesigner is not null)
                {
                    Connector.BoltOuterTopRow = fullEndPlateDesigner.TopGussetBoltsRows;
                    Connector.TopStiffenerWeldSize = fullEndPlateDesigner.TopGussetToEndPlateWeldSize; 
                }
                if (fullEndPlateDesigner.BottomGussetEndPlateDesigner is not null)
                {
                    Connector.BoltOuterBottomRow = fullEndPlateDesigner.BottomGussetBoltsRows;
                    Connector.BottomStiffenerWeldSize = fullEndPlateDesigner.BottomGussetToEndPlateWeldSize;
                }
            };
            return fullEndPlateDesigner;
        }

        protected override void UpdateData()
        {
            // Forwards to the delegate given to the constructor.
            m_onUpdateData();
        }

        /// <summary>
        /// The base constructor receives the loads, designer, optimizer, braces and connectors and
        /// runs before any field below is assigned.
        /// </summary>
        public GussetConnectorsDesign(GussetLoadsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
            EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors, DesignParametersNZS designParameters, UpdateDataDelegate OnUpdateData, TOnGetBooleanForIndex OnIsContinuos, TOnGetBooleanForIndex OnIsKConnector)
            : base(loads, designer, optimizer, braces, connectors)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_onUpdateData = OnUpdateData;
            m_onIsContinuous = OnIsContinuos;
            m_onIsKConnector = OnIsKConnector;
            m_braces = braces;
            // Runs only after every field has been assigned, so any override it reaches here sees
            // the designer, optimizer, code, callbacks and braces set.
            CreateObjects();
        }
    }
}
