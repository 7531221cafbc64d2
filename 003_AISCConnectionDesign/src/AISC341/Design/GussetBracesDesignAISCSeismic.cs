/*
 * Builds the seismic versions of the per-connector design objects for the braces at a gusset
 * joint, using a base gusset-brace design class for everything else. The constructor stores the
 * design codes, seismic gusset data, parameters and brace map, then runs the base object creation
 * explicitly once those fields are set. Each report factory copies geometry, materials and bolt or
 * weld data from a connector or brace into info records, builds a design object around the loads
 * for that brace position, and returns it untyped. Each factory also subscribes to
 * AfterOptimization so that optimized sizes are written back onto the same connector or brace
 * object.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using Bentley.GeometryNET;
using General.Data;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.AISC360.Design.SplicePlates;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
using AISCConnectionDesign.AISC360.Design.Branch;
using AISCConnectionDesign.AISC360.Design.Branches;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.AISC341.Design
{
    public class GussetBracesDesignAISCSeismic : GussetBracesDesignAISC
    {
        /// <summary>
        /// Private copies of collaborators that the constructor also passes to the base class, so
        /// the overrides below can hand them to the seismic design objects. The seismic code,
        /// seismic gusset data and brace map are kept here and are not all passed to the base
        /// constructor.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        private readonly TDesignCodeAISCSeismic m_designCodeSeismic;
        private readonly TGussetJointSeismicDesignData m_gussetSeismicData;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        /// <summary>
        /// Brace data keyed by position; the factories read rotation, slope, adjacent connectors
        /// and unbraced length from it with the same Index they receive.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;


        /// <summary>
        /// DesignCodeAISCSeismic and GussetSeismicData go only into this class's fields, while the
        /// other arguments also go to the base constructor.
        /// </summary>
        public GussetBracesDesignAISCSeismic(IGussetDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic,
            EnumDictionary<BracePosition, TBraceDXF> Braces, TOnGetBooleanForIndex OnIsKConnector, TGussetJointSeismicDesignData GussetSeismicData, DesignParametersAISC DesignParameters, JointType jointType)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, Braces, OnIsKConnector, DesignParameters, jointType)
        {
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;            m_designCodeSeismic = DesignCodeAISCSeismic;
            m_gussetSeismicData = GussetSeismicData;
            m_designParameters = DesignParameters;
            m_braces = Braces;
            // Runs the base creation only after every field above is assigned, so base logic that
            // reaches back into the overrides finds the seismic code, data and brace map already
            // set.
            base.CreateObjects();
        }

        /// <summary>
        /// Left empty so that a virtual call to CreateObjects, such as one made while the base
        /// class is being built, creates nothing before this class's fields exist; the real work
        /// happens through the explicit base call in the constructor.
        /// </summary>
        protected override void CreateObjects()
        {
        }
#region Connectors
        /// <summary>
        /// Supplies the seismic gusset data injected at construction to base logic that asks for it
        /// through this override.
        /// </summary>
        protected override TGussetJointSeismicDesignData GetGussetSeismicData()
        {
            return m_gussetSeismicData;
        }

        /// <summary>
        /// Unlike the splice plate, directly bolted and brace factories, this one passes only the
        /// non-seismic design code to its seismic design object. The claw angle info combines the
        /// beam-side angle's horizontal edge distance with the support-side angle's vertical edge
        /// distance.
        /// </summary>
        protected override object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector)
        {
            var clawAngleDesign = new ClawAngleDesignSeismic(GetFlangeLoad(Index),
                m_designer, m_optimizer, m_designCode, m_designParameters,
                new BoltsClawAngleDesignInfo(Connector.Bolt.Diameter, Connector.Bolt.Area, Connector.Bolt.PitchOfThread, Connector.Bolt.IsPreStressed, Connector.Bolt.MinimumPretension, Connector.Bolt.Grade, Connector.Bolt.Threads, Connector.Bolt.SlipClass, Connector.SpaH, Connector.SpaH, Connector.Gage),
                new ClawAngleDesignInfo(Connector.AngleBeam.Material, Connector.AngleBeam.HoleType, GetClawAngleSlotDirectionBraceSide(Connector), Connector.AngleBeam.LeH, Connector.AngleSupport.LeV, Connector.AngleBeam.Section.Shape, Connector.LongSideOverGusset),
                new GussetClawAngleDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType, GetGussetSlotDirection(Connector), Connector.SupportPlate.tp, Connector.SupportPlate.LeH),
                new BraceClawAngleDesignInfo(Connector.BeamPlate.Material, Connector.BeamPlate.HoleType, GetBraceSlotDirection(Connector), Connector.BeamPlate.Section.Shape, Connector.BeamPlate.Section.Depth, Connector.BeamPlate.Section.tf, Connector.BeamPlate.Section.bf, Connector.BeamPlate.Section.Area, Connector.BeamPlate.LeH, Connector.BeamPlate.Setback),
                new ClawAngleOptimizableDesignInfo(Connector.AngleBeam.Section, Connector.AngleBeam.ncol),
                Connector.Location);
            // The optimizer produces one angle section and one longitudinal bolt-row count. Both
            // are copied to the beam-side and support-side angles, so the pair stays identical
            // after optimization.
            clawAngleDesign.AfterOptimization += delegate
            {
                Connector.AngleBeam.Section = clawAngleDesign.AngleSection;
                Connector.AngleSupport.Section = clawAngleDesign.AngleSection;
                Connector.AngleBeam.ncol = clawAngleDesign.BoltsRowsLongitudinally;
                Connector.AngleSupport.ncol = clawAngleDesign.BoltsRowsLongitudinally;
            };
            return clawAngleDesign;
        }

        protected override object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector)
        {
            // For rectangular HSS braces the top flange thickness and top k are used, and for
            // other shapes the single tf and k are used. Bottom-flange values come from separate
            // helpers, so a section with different top and bottom values is described correctly.
            var spliceDesign = new SplicePlatesDesignSeismic(GetWebLoad(Index),
                m_designer, m_optimizer, m_designCode, m_designCodeSeismic, m_designParameters,
                new BoltsSplicePlateDesignInfo(Connector.Bolt.Diameter, Connector.Bolt.Area, Connector.Bolt.PitchOfThread, Connector.Bolt.IsPreStressed, Connector.Bolt.MinimumPretension, Connector.Bolt.Grade, Connector.Bolt.Threads, Connector.Bolt.SlipClass, Connector.SpaH, Connector.SpaV),
                new SplicePlateDesignInfo(Connector.Material, Connector.HoleType, GetSplicePlateSlotDirection(Connector), Connector.LeH, Connector.LeV, Connector.Eccentricity, Connector.DoubleConnector),
                new GussetSplicePlateDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType, GetGussetSlotDirection(Connector), Connector.SupportPlate.tp, Connector.SupportPlate.LeH),
                new BraceSplicePlateDesignInfo(Connector.BeamPlate.Material, Connector.BeamPlate.HoleType, GetBraceSlotDirection(Connector), Connector.BeamPlate.Section.Shape, Connector.BeamPlate.Section.d, Connector.BeamPlate.Section.tw,
                Connector.BeamPlate.Section.Shape == SectionShapes.HSS_RECT ? Connector.BeamPlate.Section.tfTop : Connector.BeamPlate.Section.tf, GetSplicePlateBraceBottomFlangeThickness(Connector),  Connector.BeamPlate.Section.Shape == SectionShapes.HSS_RECT ? Connector.BeamPlate.Section.kTop : Connector.BeamPlate.Section.k,
                GetSplicePlateBraceBottomK(Connector), Connector.BeamPlate.Section.Area, Connector.BeamPlate.LeH, Connector.BeamPlate.Setback, IsWeldedMember(Connector)),
                new SplicePlateOptimizableDesignInfo(Connector.BoltsNRow, Connector.BoltsNCol, Connector.SplicePlate.tp), Connector.Location);
            // Writes the optimized plate thickness and bolt layout back. Transverse rows map to
            // BoltsNRow and longitudinal rows map to BoltsNCol.
            spliceDesign.AfterOptimization += delegate
            {
                Connector.SplicePlate.tp = spliceDesign.PlateThickness;
                Connector.BoltsNRow = spliceDesign.BoltsRowsTransversely;
                Connector.BoltsNCol = spliceDesign.BoltsRowsLongitudinally;
            };
            return spliceDesign;
        }

        protected override object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector)
        {
            // Brace depth, width, thickness and area are read through helpers that take the brace
            // rotation, so a rotated section gives in-plane and out-of-plane values. The member
            // setback is used only for round-plate connectors and is 0.0 for all others. Gusset
            // vertices are converted to an upper-right reference before being passed on.
            DirectlyBoltedDesignAISC directlyBoltedDesign = new DirectlyBoltedDesignAISCSeismic(GetWebLoad(Index),
                m_designer, m_optimizer, m_designCode, m_designCodeSeismic, m_designParameters,
                new DirectlyBoltedAttachedPlateInfo(GetBraceTabPlateMaterial(Connector, Index), Connector.BeamPlate.HoleType, GetBraceTabSlotDirection(Connector), Connector.BeamPlate.LeH, Connector.BeamPlate.LeV, GetBoltedPlateConnectionType(Connector), GetBoltedPlateMaxBoltRows(Connector)),
                new DirectlyBoltedBraceInfo(Connector.BeamPlate.Material, GetBraceSectionDepth(Connector, m_braces[Index].Rotation), GetBraceSectionWidth(Connector, m_braces[Index].Rotation), GetBraceSectionThickness(Connector, m_braces[Index].Rotation), GetBraceSectionArea(Connector, m_braces[Index].Rotation),
                m_braces[Index].SlopeAngle, Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).ConnectedMemberSetback : 0.0, Connector.BeamPlate.Section.Shape),
                new DirectlyBoltedGussetPlateInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType, GetGussetSlotDirection(Connector),
                Connector.SupportPlate.tp, Connector.SupportPlate.LeH, Connector.SupportPlate.LeV, GetConvertedVertexesToUpperRightReference(Index)),
                new BoltGroupBraceDesignInfo(Connector.Bolt, Connector.SpaH, Connector.SpaV),
                new DirectlyBoltedOptimizableDesignInfo(Connector.BoltsNCol, Connector.BoltsNRow, GetBraceAttachedPlateThickness(Connector), GetEndTeeConnectorCapPlateThickness(Connector)),
                new HollowBraceOptimizableWeldParameters(GetBoltedPlateWeldD(Connector), GetTeeStemToFlangeWeldD(Connector), GetBoltedPlateWeldLength(Connector)), Connector.Location,
                m_braces[Index].SlopeAngle, GetGussetConfiguration(Index));

            // Tee and cap-plate data apply only to rectangular or circular HSS braces whose end
            // connection is Tee, Welded or GussetPlate. In these cases the cap width, cap
            // thickness and tee type helpers must return values, because reading .Value on an
            // empty nullable throws InvalidOperationException.
            if ((Connector.BeamPlate.Section.Shape == SectionShapes.HSS_RECT || Connector.BeamPlate.Section.Shape == SectionShapes.HSS_CIRC) && GetBoltedPlateConnectionType(Connector).HasValue &&
                (GetBoltedPlateConnectionType(Connector).Value == HollowSectionEndConnectionType.Tee
                || GetBoltedPlateConnectionType(Connector).Value == HollowSectionEndConnectionType.Welded
                || GetBoltedPlateConnectionType(Connector).Value == HollowSectionEndConnectionType.GussetPlate))
            {
                    directlyBoltedDesign.AssignTeeCapInfo(new TeeCapPlateInfo((Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial : null),
                        GetEndTeeConnectorCapPlateTransversalWidth(Connector).Value, GetEndTeeConnectorCapPlateThickness(Connector).Value),
                        GetEndTeeConnectorRolledSectionDepth(Connector), GetEndTeeConnectorRolledSectionStemThickness(Connector), GetEndTeeConnectorRolledSectionK(Connector), GetBoltedPlateTeeConnectorType(Connector).Value);
            }

            // For round-plate connectors, weld data are assigned only when the connection type
            // lies between Tee and SlottedGussetCleatAssembly in enum order, so the result depends
            // on how that enum is ordered. A missing weld gives an Fexx of 0.0.
            if (Connector is BoltedRoundPlateConnector && GetBoltedPlateConnectionType(Connector).HasValue)
            {
                if (GetBoltedPlateConnectionType(Connector).Value >= HollowSectionEndConnectionType.Tee && GetBoltedPlateConnectionType(Connector).Value <= HollowSectionEndConnectionType.SlottedGussetCleatAssembly)
                    directlyBoltedDesign.AssignWeldsInfo(new DirectlyBoltedWeldsInfo(GetBoltedPlateWeld(Connector) != null ? GetBoltedPlateWeld(Connector).Fexx : 0.0, (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).EndConnectorBraceWeldClearance : 0.0),
                        (Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).TeeStemFlangeWeldType : (WeldTypeDraw)(-1))));
            }
            else if (Connector is BoltedPlateRoundBarConnector)
                directlyBoltedDesign.AssignWeldsInfo(new DirectlyBoltedWeldsInfo(GetBoltedPlateWeld(Connector) != null ? GetBoltedPlateWeld(Connector).Fexx : 0.0, (Connector is BoltedPlateRoundBarConnector ? (Connector as BoltedPlateRoundBarConnector).WeldClearance : 0.0), WeldTypeDraw.Bottom));

            // Cover-plate thickness, material strengths, modulus, splice gap and component type
            // are passed only for slotted gusset cleat assemblies and gusset plate end
            // connections. The component type goes through an int cast to convert between the two
            // enum types.
            if (Connector is BoltedRoundPlateConnector && GetBoltedPlateConnectionType(Connector).HasValue && (GetBoltedPlateConnectionType(Connector).Value == HollowSectionEndConnectionType.SlottedGussetCleatAssembly
            || GetBoltedPlateConnectionType(Connector).Value == HollowSectionEndConnectionType.GussetPlate))
            {
                directlyBoltedDesign.AssignCoverPlateInfo(Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesThickness : 0.0,
                    Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fy : 0.0, Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.Fu : 0.0,
                    Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlateMaterial.E : 0.0, Connector is BoltedRoundPlateConnector ? (Connector as BoltedRoundPlateConnector).CoverPlatesSpliceGap : 0.0,
                    (PlateComponentType)(Connector is BoltedRoundPlateConnector ? (int)(Connector as BoltedRoundPlateConnector).CoverPlateComponentType : 0));
            }


            // Adjacent column and beam connectors are optional. A missing one gives a null
            // material, a 0.0 thickness and a not-welded flag. The gusset-to-beam flag passed here
            // is simply whether a beam connector exists.
            directlyBoltedDesign.AssignGussetCleatAssemblySpecialInfo(
                    new AdjacentMembersDesignInfo(m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.Material : null, m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.Material : null,
                    m_braces[Index].ConnectorToColumn != null ? m_braces[Index].ConnectorToColumn.SupportPlate.tp : 0.0, m_braces[Index].ConnectorToBeam != null ? m_braces[Index].ConnectorToBeam.SupportPlate.tp : 0.0, m_braces[Index].ConnectorToColumn != null ? IsWeldedMember(m_braces[Index].ConnectorToColumn as TDirectlyBoltedConnector) : false,
                    m_braces[Index].ConnectorToBeam != null ? IsWeldedMember(m_braces[Index].ConnectorToBeam as TDirectlyBoltedConnector) : false), m_braces[Index].UnbracedLength, m_braces[Index].CenterLastPoint, m_braces[Index].ConnectorToBeam != null, m_braces[Index].SectionCG, GetCentroidPositionFactor(m_braces[Index].Rotation));
            // Writes the optimized bolt counts back for every directly bolted connector. For
            // round-plate connectors the optimized tab thickness also has to land on a
            // type-specific property.
            directlyBoltedDesign.AfterOptimization += delegate 
            {
                Connector.BoltsNRow = directlyBoltedDesign.BoltsRowsTransversely;
                Connector.BoltsNCol = directlyBoltedDesign.BoltsRowsLongitudinally;
                if (Connector is BoltedRoundPlateConnector)
                {
                    // Only Tee and Slotted are mapped. Tee updates the tee stem thickness and
                    // Slotted updates the end plate thickness. Any other connection type,
                    // including Welded or GussetPlate, makes the handler throw ArgumentException
                    // when optimization finishes.
                    switch ((Connector as BoltedRoundPlateConnector).ConnectionType)
                    {
                        case HollowSectionEndConnectionType.Tee:
                            (Connector as BoltedRoundPlateConnector).TeeStemPlateThickness = directlyBoltedDesign.TabPlateThickness;
                            break;
                        case HollowSectionEndConnectionType.Slotted:
                            (Connector as BoltedRoundPlateConnector).EndPlateThickness = directlyBoltedDesign.TabPlateThickness;
                            break;
                        default:
                            throw new ArgumentException("Connection type should be slotted or tee");
                    }
                    // These outputs are nullable. The existing weld size and slotted weld length
                    // are kept unless the design produced a value.
                    if (directlyBoltedDesign.ConnectorToBraceWeldD.HasValue)
                        (Connector as BoltedRoundPlateConnector).WeldD = directlyBoltedDesign.ConnectorToBraceWeldD.Value;
                    if (directlyBoltedDesign.SlottedBraceFilletWeldLength.HasValue)
                        (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength = directlyBoltedDesign.SlottedBraceFilletWeldLength.Value;
                }
            };
            // Inner block shear is ignored only when the brace at this position is a
            // TDirectBraceT; for every other brace it stays in the checks.
            directlyBoltedDesign.NegglectInnerBlockShear = GetBrace(Index) is TDirectBraceT;
            return directlyBoltedDesign;
        }

        /// <summary>
        /// Uses the general welded-branch design with the non-seismic code only, not a seismic
        /// variant. The last flag marks rectangular HSS braces whose corner radius is below the
        /// length tolerance, meaning sharp corners.
        /// </summary>
        protected override object CreateFilletWeldReport(BracePosition Index, TFilletWeldConnector Connector)
        {
            var designer = new DirectlyWeldedBranchDesign(GetWebLoad(Index),
                m_designer, m_optimizer, m_designCode,
                new GussetDWBranchDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.tp),
                new WeldedBranchDesignInfo(Connector.BeamPlate.Material, GetBraceAttachedPlateThickness(Connector), GetBraceAttachedPlateDepth(Connector, Connector.RotationAngle),
                Connector.HeelWeldL, Connector.ToeWeldL, Connector.s, Connector.BeamPlate.Section.Shape, 0, Connector.WeldSize, Connector.Weld.Fexx, Connector.BeamPlate.Section.Shape == SectionShapes.HSS_RECT && Connector.BeamPlate.Section.r < DesignTolerances.Length),
                new WeldedBraceOptimizableDesignInfo(Connector.HeelWeldL, Connector.ToeWeldL), Connector.Location);
            // Reinforcement data are added only when the brace is reinforced and the frame is an
            // SCBF; other bracing systems ignore the reinforcement plates even if they are set.
            if (m_braces[Index].IsReinforced && m_designParameters.BracingSystem == BracedFrameType.SCBF)
            {
                designer.AssignReinforcementInfo(m_braces[Index].ReinforcementThickness, m_braces[Index].ReinforcementWidth);
            }
            // Copies the optimized heel and toe weld lengths back onto the connector.
            designer.AfterOptimization += delegate
            {
                Connector.HeelWeldL = designer.HeelWeldLength;
                Connector.ToeWeldL = designer.ToeWeldLength;
            };
            return designer;
        }

        /// <summary>
        /// The attached plate thickness is multiplied by a factor chosen by section shape, so
        /// double sections get a corrected thickness. The unbraced length is passed twice from
        /// different sources: from the seismic gusset data for the additional geometry, and from
        /// the brace itself as a separate argument. The flag after the two zeros tells the design
        /// whether the brace is directly bolted.
        /// </summary>
        protected override object CreateBraceReport(BracePosition Index, TBrace Brace, TConnector Connector)
        {
            var designer = new BranchDesignSeismic(GetBracesLoad(Index), m_designer, m_optimizer, m_designCode, m_designCodeSeismic, m_designParameters,
                new BranchGeometryInfo(Brace.Material, GetSectionInPlaneDepth(Brace), GetSectionOutOfPlaneWidth(Brace), GetDoubleSectionCorrectionFactorForThickness(Brace.SectionShape) * GetBraceAttachedPlateThickness(Connector),
                Brace.SectionArea, Brace.SectionShape, GetBraceRtotation(Brace.Rotation), GetBraceSectionFlangeThickness(Brace.Section),
                GetBraceSectionWebThickness(Brace.Section), GetBraceSectionK(Brace.Section)),
                new GussetGeometryInfo(Brace.GussetPlate.Material, Brace.GussetPlate.tp, CreateGussetDispersionLengths(Index)),
                new BranchGussetAdditionalGeometryInfo(Brace.Material, Brace.MinRadiusOfGyration, Brace.RadiusOfGyrationXX, Brace.RadiusOfGyrationYY, Brace.FreeEdgeDistance, Brace.WithStiffener, m_gussetSeismicData.BracesUnbracedLength(Index), Brace.DistanceToCenterLastPoint),
                new AdjacentChordDesignInfo(Brace.ConnectorToColumn != null ? Brace.ConnectorToColumn.SupportPlate.Material : null,
                    Brace.ConnectorToBeam != null ? Brace.ConnectorToBeam.SupportPlate.Material : null,
                    GetSupporttp(Brace), GetBeamtp(Brace),
                    Brace.ConnectorToColumn != null ? IsWeldedMember(Brace.ConnectorToColumn as TDirectlyBoltedConnector) : false,
                    Brace.ConnectorToBeam != null ? IsWeldedMember(Brace.ConnectorToBeam as TDirectlyBoltedConnector) : false),
                new ReinforcementOptimizableInfo(Brace.ReinforcementThickness, Brace.ReinforcementWidth, Brace.ReinforcementLength),
                Brace.UnbracedLength, 0, 0, Connector is TDirectlyBoltedConnector, GetGussetConfiguration(Index), Brace.Location);

            // Uses the same SCBF-only condition as the fillet weld factory, so both design objects
            // see reinforcement under identical rules.
            if (Brace.IsReinforced && m_designParameters.BracingSystem == BracedFrameType.SCBF)
            {
                designer.AssignReinforcement(new ReinforcementPlateDesignInfo(Brace.Material, Brace.ReinforcementLength, Brace.ReinforcementWidth, Brace.ReinforcementThickness, Brace.ReinforcementWeldSize, Brace.ReinforcementWeld.Fexx, Brace.SectionShape));
            }
            // Claw-angle and splice-plate details of a clawed spliced brace are added separately,
            // depending on which of the two it actually has.
            if (Brace is TClawedSplicedBrace)
            {
                var clawSpliceBrace = Brace as TClawedSplicedBrace;
                if (clawSpliceBrace.WithClawAngles)
                {
                    // Angle leg order follows LongSideOverGusset. When it is true, leg a is passed
                    // first and leg b second; when it is false, the legs are swapped. Leg sizes
                    // come from the connector passed in, while bolt counts and spacing come from
                    // the brace's own claw angles.
                    designer.AssignClawedMemberFlangeAdditionalInfo(new ClawedMemberAdditionalFlangeInfo(
                        clawSpliceBrace.ClawAngles.AngleBeam.ncol, clawSpliceBrace.ClawAngles.AngleBeam.nrow, clawSpliceBrace.ClawAngles.BeamPlate.Section.tf, clawSpliceBrace.ClawAngles.BeamPlate.Section.bf, clawSpliceBrace.ClawAngles.Bolt.Diameter,
                            clawSpliceBrace.ClawAngles.SpaH, clawSpliceBrace.ClawAngles.BeamPlate.HoleType, clawSpliceBrace.ClawAngles.BeamPlate.VertSlot, clawSpliceBrace.ClawAngles.Section.Shape, clawSpliceBrace.ClawAngles.LeH, clawSpliceBrace.ClawAngles.LeV, 
                            clawSpliceBrace.ClawAngles.LongSideOverGusset ? (Connector as TClawAngleConnector).AngleBeam.Section.a : (Connector as TClawAngleConnector).AngleBeam.Section.b, clawSpliceBrace.ClawAngles.LongSideOverGusset ? (Connector as TClawAngleConnector).AngleBeam.Section.b : (Connector as TClawAngleConnector).AngleBeam.Section.a, clawSpliceBrace.ClawAngles.Gage));
                }
                // The web data repeat the splice-plate bolt layout, spacing, edge distances and
                // brace web thickness so the brace design can check the web of the clawed member.
                if (clawSpliceBrace.WithSplicePlates)
                    designer.AssignClawedMemberWebAdditionalInfo(new ClawedMemberAdditionalWebInfo(
                        clawSpliceBrace.SplicePlates.BoltsNRow, clawSpliceBrace.SplicePlates.BoltsNCol, clawSpliceBrace.SplicePlates.BeamPlate.Section.tw, clawSpliceBrace.SplicePlates.Bolt.Diameter,
                        clawSpliceBrace.SplicePlates.SpaH, clawSpliceBrace.SplicePlates.SpaV, clawSpliceBrace.SplicePlates.BeamPlate.HoleType, clawSpliceBrace.SplicePlates.BeamPlate.VertSlot,
                        clawSpliceBrace.SplicePlates.LeH, clawSpliceBrace.SplicePlates.LeV));
            }
            // These type tests are independent ifs, so a connector that matches more than one type
            // receives each matching block of additional info.
            if (Connector is TDirectlyBoltedConnector)
            {
                var boltedConnector = Connector as TDirectlyBoltedConnector;
                designer.AssignDirectlyBoltedAdditionalInfo(new DirectlyBoltedMemberAdditionalInfo(boltedConnector.BoltsNCol, boltedConnector.BoltsNRow,
                    boltedConnector.Bolt.Diameter, GetBraceAttachedPlateThickness(boltedConnector), GetBraceOutstandingLegThickness(boltedConnector), boltedConnector.SpaH, boltedConnector.LeH, boltedConnector.BeamPlate.HoleType, GetBraceTabSlotDirection(boltedConnector)));
            }

            // The heel and toe weld lengths and the weld spacing from the fillet weld connector
            // let the brace design check the welded end of the member.
            if (Connector is TFilletWeldConnector)
            {
                var weldedConnector = Connector as TFilletWeldConnector;
                designer.AssignDirectlyWeldedAdditionalInfo(new DirectlyWeldedMemberAdditionalInfo(weldedConnector.HeelWeldL, weldedConnector.ToeWeldL, weldedConnector.s,
                    GetBraceOutstandingLegThickness(weldedConnector)));
            }

            // Round-plate connectors also pass their connection type, end plate thickness and
            // slotted weld length so the brace design can check hollow-section ends.
            if (Connector is BoltedRoundPlateConnector)
            {
                var roundBoltedConnector = Connector as BoltedRoundPlateConnector;

                designer.AssignHollowBoltedMemberAdditionalInfo(new HollowBoltedMemberAdditionalInfo(roundBoltedConnector.BoltsNRow, roundBoltedConnector.BoltsNCol,
                    roundBoltedConnector.ConnectionType, roundBoltedConnector.EndPlateThickness,
                    roundBoltedConnector.Bolt.Diameter, roundBoltedConnector.SlottedPlateWeldLength, roundBoltedConnector.SpaH, roundBoltedConnector.LeH, roundBoltedConnector.BeamPlate.HoleType, roundBoltedConnector.BeamPlate.VertSlot));
            }
            // The handler always overwrites the brace's reinforcement width, length and thickness,
            // whether or not reinforcement was assigned above. The reinforcement length is taken
            // from the design's weld length.
            designer.AfterOptimization += delegate
            {
                Brace.ReinforcementWidth = designer.PlateWidth;
                Brace.ReinforcementLength = designer.WeldLength;
                Brace.ReinforcementThickness = designer.PlateThickness;
            };
            return designer;
        }
#endregion
    }
}
