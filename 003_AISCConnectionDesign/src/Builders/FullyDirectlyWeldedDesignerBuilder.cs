/*
 * Builds a DWDesignAISC for a fully directly welded beam-to-support joint from the fields of a
 * FullyDWJoint. CreateBCFDesign first builds the top-level design. It then builds a column
 * panel-zone designer, adding opposite-beam data and doubler, transverse or diagonal stiffener
 * designers as the joint settings require. Next it builds a flange-and-web weld designer, with
 * haunch data for haunched beams, and attaches both sub-designers to the design. m_loads feeds the
 * top-level and weld designers, while m_columnPanelZoneLoads feeds the panel-zone, transverse and
 * diagonal stiffener designers. Weld sizes enter as joint WeldD values converted by
 * WeldTools.WeldDToWeldSize and return through WeldSizeToWeldD in the AfterOptimization handler.
 * Each Create method reads the joint afresh, so every call returns new info objects.
 */
using System;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.DirectlyWelded;
using AISCConnectionDesign.AISC360.Design.FullyWeldedFlangesAndWeb;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using MemberDesignInfo = AISCConnectionDesign.AISC360.Design.FullyWeldedFlangesAndWeb.MemberDesignInfo;

namespace AISCConnectionDesign.Builders
{
    //Responsibility: to build the designer for a fully directly welded joint
    public class FullyDirectlyWeldedDesignerBuilder
    {
        private readonly FullyDWJoint                              m_joint;
        private readonly TDesignCodeAISC                           m_designCodeAISC;
        /// <summary>
        /// Both load fields share one interface type but play different roles. This one drives the
        /// top-level design and the flange-and-web weld designer.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        /// <summary>
        /// Passed only to the panel-zone designer and the transverse and diagonal stiffener
        /// designers. The doubler plate designer is built without loads.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_columnPanelZoneLoads;
        private readonly ConnectionDesigner                        m_designer;
        private readonly SteelFrameConnectionOptimizer             m_optimizer;
        private readonly DesignParametersAISC                      m_designParameters;

        /// <summary>
        /// Creates the builder
        /// </summary>
        public FullyDirectlyWeldedDesignerBuilder(FullyDWJoint joint, TDesignCodeAISC designCodeAISC, IDesignLoadsMomentConnectionsOnFlangesAISC loads, IDesignLoadsMomentConnectionsOnFlangesAISC columnPanelZoneLoads,
                                                  ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAISC designParameters)
        {
            m_joint = joint;
            m_designCodeAISC = designCodeAISC;
            m_loads = loads;
            m_columnPanelZoneLoads = columnPanelZoneLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }

        /// <summary>
        /// Creates the designer
        /// </summary>
        public DWDesignAISC CreateBCFDesign()
        {
            // The top-level design gets beam, support and geometric-limit data here. Its
            // panel-zone and weld sub-designers are set on it only after construction, further
            // down.
            DWDesignAISC design = new DWDesignAISC(m_loads, m_designer, m_optimizer, m_designCodeAISC, m_designParameters,
                m_joint.SupportPositionType, CreateBeamDWDesignInfo(), CreateSupportDesignInfo(),
                GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, 0);

            //Create Designers
            RBeamIInfo beamInfo = CreateBeamMemberInfo();
            // For tapered beams this comes from the joint's SlopeAngleBottomFlange; for other beam
            // types it is whatever the five-argument RBeamIInfo constructor sets. The same value
            // goes to the weld designer, so both sub-designers use one bottom-flange slope.
            double slopeAngleBottomFlange = beamInfo.SlopeAngleBottomFlange;
            ColumnPanelZoneDesignerAISC colDesigner = new ColumnPanelZoneDesignerAISC(m_columnPanelZoneLoads,
                                                      m_designer, m_optimizer, m_designCodeAISC, m_designParameters,
                                                      beamInfo, CreateSupportMemberInfo(), CreateColumnPanelZoneInfo(), MomentConnectorTypes.DirectlyWelded);

            // This is keyed on the design parameters, not on the joint's HasOppositeBeam flag.
            if(m_designParameters.HasOppositeConnection)
                colDesigner.AssignOppositeData(CreateOppositeBeamMemberInfo(), CreateOppositeConnectorInfo());

            // The doubler and diagonal branches test the same enum, so at most one of them runs.
            // The transverse branch is independent and can combine with either.
            if(m_joint.WebPanelZoneStiffenersType == WebStiffenerType.IndividualDoubler)
                colDesigner.DoublerStiffenerDesignerAISC = CreateDoublerStiffenerDesignerAISC();

            if(m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                colDesigner.TransverseStiffenerDesignerAISC = CreateTransverseStiffenerDesignerAISC();

            if(m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                colDesigner.DiagonalStiffenersDesignerAISC = CreateDiagonalStiffenerDesignerAISC();

            // Assigned after all optional stiffener designers are set, so the design receives a
            // fully built panel-zone designer.
            design.ColumnPanelZoneDesigner = colDesigner;

            //Construct directly welds designer
            var flangesDesigner = new FullyWeldedFlangesAndWebDesignAISC(m_loads, m_designer, m_optimizer, m_designCodeAISC, 
                                    m_joint.SupportPositionType, CreateBeamMemberDesignInfo(slopeAngleBottomFlange), CreateTopFlangeWeldInfo(), 
                                    CreateBottomFlangeWeldInfo(), CreateWebWeldInfo(), CreateOptimizableWeldInfo(), m_joint.SupportMaterial.Fy); 

            // Only haunched beams get haunch data. Tapered beams are handled by the tapered
            // MemberDesignInfo overload instead.
            if(m_joint.BeamType == MemberSectionType.Haunched)
                flangesDesigner.AssignBeamHaunchInfo(CreateHaunchDesignInfo(),
                                CreateHaunchFlangeWeldInfo(), CreateHaunchWebWeldInfo());

            design.DirectlyWeldsDesigner = flangesDesigner;

            // Uses +=, so this adds to any handlers the design already has rather than replacing
            // them. All five weld sizes are written back whatever the beam type, including the
            // haunch welds.
            design.AfterOptimization += () =>
            {
                //keep changes
                m_joint.BeamTopFlangeWeldD = WeldTools.WeldSizeToWeldD(design.TopFlangeWeldSize);
                m_joint.BeamBottomFlangeWeldD = WeldTools.WeldSizeToWeldD(design.BottomFlangeWeldSize);
                m_joint.BeamWebWeldD = WeldTools.WeldSizeToWeldD(design.WebWeldSize);
                m_joint.HaunchFlangeWeldD = WeldTools.WeldSizeToWeldD(design.HaunchFlangeWeldSize);
                m_joint.HaunchToBeamWeldD = WeldTools.WeldSizeToWeldD(design.HaunchWebWeldSize);
            };

            return design;
        }

        /// <summary>
        /// Gets connector design edge distances
        /// </summary>
        private RGeometricLimits GetConnectorLimits()
        {
            // The joint fills six limits through out parameters, and they are passed to
            // RGeometricLimits in the same order.
            m_joint.GetLimits(out double minei, out double mining, out double stiffeningspaci, out double mmain, out double mmain2, out double smin);
            return new RGeometricLimits(minei, mining, stiffeningspaci, mmain, mmain2, smin);
        }

        /// <summary>
        /// Creates transverse stiffener info
        /// </summary>
        private RStiffenerTransverseInfo CreateTransverseStiffenerInfo()
        {
            // A full-depth stiffener's first dimension is the clear depth between flanges, d minus
            // both flange thicknesses. For example, d=400 with tfTop=tfBot=20 gives 360. Otherwise
            // StiffenersLength is used.
            RRectangularFixedPlateInfo plateInfo = new RRectangularFixedPlateInfo(m_joint.IsStiffenersFullDepth ? (m_joint.SupportSection.d - m_joint.SupportSection.tfTop - m_joint.SupportSection.tfBot) : m_joint.StiffenersLength,
                                                    m_joint.StiffenersWidth, m_joint.StiffenersTp, m_joint.StiffenersMaterial);

            // The stored WeldD is converted to a weld size before it reaches the designer. The
            // same applies to the other stiffener welds.
            RWeldInfo weldInfo = new RWeldInfo(m_joint.StiffenersWeld, m_joint.StiffenerWeldType, WeldTools.WeldDToWeldSize(m_joint.StiffenersWeldD));
            return new RStiffenerTransverseInfo(plateInfo, weldInfo, m_joint.StiffenersCornerClipLength, m_joint.StiffenersCornerClipWidth, m_joint.TransverseStiffenersLocation, m_joint.IsStiffenersFullDepth);
        }

        /// <summary>
        /// Creates doubler stiffener info
        /// </summary>
        private RStiffenerDoublerInfo CreateDoublerStiffenerInfo()
        {
            // The first plate dimension is the support depth and the second is the depth minus
            // kTop and kBot. For example, Depth=400 with kTop=kBot=35 gives 330.
            RRectangularFixedPlateInfo plateInfo = new RRectangularFixedPlateInfo(m_joint.SupportSection.Depth, m_joint.SupportSection.Depth - m_joint.SupportSection.kTop - m_joint.SupportSection.kBot,
                                                        m_joint.WebStiffenerTp, m_joint.WebStiffenerMaterial);
            RWeldInfo weldInfo = new RWeldInfo(m_joint.WebStiffenerWeld, m_joint.WebStiffenerWeldType, WeldTools.WeldDToWeldSize(m_joint.WebStiffenerWeldD));
            // The doubler material's yield stress is passed separately from the plate info, next
            // to the doubler count and the flush flag.
            return new RStiffenerDoublerInfo(plateInfo, weldInfo, m_joint.NumberOfDoublers, m_joint.WebStiffenerMaterial.Fy, m_joint.DoublersFlush);
        }

        /// <summary>
        /// Creates diagonal stiffener info
        /// </summary>
        private RDiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            // Diagonal stiffeners reuse the web stiffener width, thickness, material and weld
            // fields that the doubler plates also read.
            RRectangularFixedPlateInfo plateInfo = new RRectangularFixedPlateInfo(m_joint.DiagonalStiffenerLength,
                                                    m_joint.WebStiffenerWidth, m_joint.WebStiffenerTp, m_joint.WebStiffenerMaterial);
            RWeldInfo weldInfo = new RWeldInfo(m_joint.WebStiffenerWeld, m_joint.WebStiffenerWeldType, WeldTools.WeldDToWeldSize(m_joint.WebStiffenerWeldD));
            return new RDiagonalStiffenersInfo(plateInfo, weldInfo, m_joint.WebStiffenerCornerClipLength, m_joint.WebStiffenerCornerClipWidth, m_joint.DiagonalStiffenerSlopeAngle);
        }

        /// <summary>
        /// Create beam member info
        /// </summary>
        private BeamDWDesignInfo CreateBeamDWDesignInfo()
        {
            // Hole type and slot direction are fixed constants here, not values read from the
            // joint.
            return new BeamDWDesignInfo(m_joint.BeamSection, m_joint.BeamFlangePosition, m_joint.BeamMaterial,
                            m_joint.BeamTopFlangeWeldType, HoleTypes.Standard, SlotDirection.Direction11, 
                            m_joint.SlopeAngle, m_joint.SkewAngle, m_joint.Setback, m_joint.HorizontalEccentricity, 0, 0);
        }

        /// <summary>
        /// Create support info
        /// </summary>
        private SupportDesignInfo CreateSupportDesignInfo()
        {
            return new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportFlangePosition,
                                                m_joint.SupportMaterial);
        }

        /// <summary>
        /// Create SectionIInfo
        /// </summary>
        private SectionIInfo CreateBeamSectionInfo()
        {
            // Only Tapered beams use the tapered section. Prismatic and Haunched beams both use
            // BeamSection.
            if(m_joint.BeamType == MemberSectionType.Tapered)
            {
                return new SectionIInfo(m_joint.BeamSectionTapered, m_joint.BeamFlangePosition);
            }

            return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        }

        /// <summary>
        /// Creates SectionIInfo
        /// </summary>
        private SectionIInfo CreateOppositeBeamSectionInfo()
        {
            // The opposite beam's section depends on LeftBeamType. Its flange position still comes
            // from BeamFlangePosition.
            if(m_joint.LeftBeamType == MemberSectionType.Tapered)
            {
                return new SectionIInfo(m_joint.LeftBeamSectionTapered, m_joint.BeamFlangePosition);
            }

            return new SectionIInfo(m_joint.LeftBeamSection, m_joint.BeamFlangePosition);
        }

        /// <summary>
        /// Creates beam member info
        /// </summary>
        private RBeamIInfo CreateBeamMemberInfo()
        {
            // The tapered overload takes the bottom-flange slope and initial depth. The other
            // overload takes the beam type instead.
            if(m_joint.BeamType==MemberSectionType.Tapered)
                return new RBeamIInfo(CreateBeamSectionInfo(), m_joint.BeamMaterial, m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.SlopeAngleBottomFlange, m_joint.BeamInitialDepth);
        
            return new RBeamIInfo(CreateBeamSectionInfo(), m_joint.BeamMaterial, m_joint.SkewAngle, 
                                  m_joint.SlopeAngle, m_joint.BeamType);
        }

        /// <summary>
        /// Creates opposite beam member info
        /// </summary>
        private RBeamIInfo CreateOppositeBeamMemberInfo()
        {
            // Mirrors CreateBeamMemberInfo using the Left* fields and
            // OppositeSlopeAngleBottomFlange.
            if(m_joint.LeftBeamType==MemberSectionType.Tapered)
                return new RBeamIInfo(CreateOppositeBeamSectionInfo(), m_joint.LeftBeamMaterial, m_joint.LeftBeamSkewAngle, 
                                      m_joint.LeftBeamSlopeAngle, m_joint.OppositeSlopeAngleBottomFlange, m_joint.LeftBeamInitialDepth);

            return new RBeamIInfo(CreateOppositeBeamSectionInfo(), m_joint.LeftBeamMaterial, m_joint.LeftBeamSkewAngle, 
                                  m_joint.LeftBeamSlopeAngle, m_joint.LeftBeamType);
        }

        /// <summary>
        /// Create opposite connector info
        /// </summary>
        private OppositeConnectorInfo CreateOppositeConnectorInfo()
        {
            // Passes the left connector's type, its thickness and its weld converted from WeldD to
            // a weld size.
            return new OppositeConnectorInfo(m_joint.LeftBeamConnectorType, 
                m_joint.LeftConnectorThickness, WeldTools.WeldDToWeldSize(m_joint.LeftConnectorWeldD));
        }
        
        
        /// <summary>
        /// Creates support info
        /// </summary>
        private RSupportInfo CreateSupportMemberInfo()
        {
            return new RSupportInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportPositionType);
        }

        /// <summary>
        /// Creates column panel zone info
        /// </summary>
        private RColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            // FlangeForcesCoincide is evaluated once, when this info is built. The left beam's
            // slope angle is passed, but not the main beam's.
            return new RColumnPanelZoneInfo(m_joint.WebPanelZoneStiffenersType, m_joint.DoublerLocation, m_joint.TransverseStiffenersLocation,
                                            m_joint.RightArm, m_joint.LeftArm, m_joint.LeftBeamSlopeAngle, m_joint.HasOppositeBeam, FlangeForcesCoincide(), m_joint.CenteredBeamMembers);
        }

        /// <summary>
        /// Determines if the left and right arms are equal
        /// </summary>
        private bool FlangeForcesCoincide()
        {
            // Compares the arms within the design code's length tolerance, not by exact equality.
            // Arms of 300 and 300.0000001 count as equal if that difference is below the
            // tolerance.
            return MathExtensions.MathEx.IsEqual(m_joint.LeftArm, m_joint.RightArm, TDesignCodeAISC.ToleranceForLengths());
        }

        /// <summary>
        /// Create transverse stiffener designer
        /// </summary>
        private StiffenerTransverseDesignerAISC CreateTransverseStiffenerDesignerAISC()
        {
            // Returns null when no transverse stiffeners are set. CreateBCFDesign checks the same
            // condition before calling this method.
            if(m_joint.TransverseStiffenersLocation == TransverseStiffenerLocation.None)
                return null;

            StiffenerTransverseDesignerAISC currentDesigner = new StiffenerTransverseDesignerAISC(m_columnPanelZoneLoads,
                                                                 m_designer, m_optimizer, m_designCodeAISC, m_designParameters, m_joint.SkewAngle,
                                                                 CreateTransverseStiffenerInfo());

            // Uses the smaller beam flange thickness and the smaller flange width. For example,
            // tfTop=16 and tfBot=12 give 12.
            currentDesigner.AssignConnectorInfo(MathExtensions.MathEx.Min(m_joint.BeamSection.tfTop, m_joint.BeamSection.tfBot),
                                                MathExtensions.MathEx.Min(m_joint.BeamSection.bfTop, m_joint.BeamSection.bfBot), MomentConnectorTypes.DirectlyWelded); 


            if(m_designParameters.HasOppositeConnection)
            {
                // Opposite connector thickness and the arm-coincidence flag are sent only when the
                // parameters report an opposite connection.
                currentDesigner.AssignOppositeConnectorData(m_joint.LeftConnectorThickness, FlangeForcesCoincide());
            }

            // Passes support depth, the smaller flange width, the smaller flange thickness and the
            // web thickness, in that order.
            currentDesigner.AssignSupportSectionInfo(m_joint.SupportSection.Depth, Math.Min(m_joint.SupportSection.bfTop, m_joint.SupportSection.bfBot),
                                                    Math.Min(m_joint.SupportSection.tfTop, m_joint.SupportSection.tfBot), m_joint.SupportSection.tw);

            if(m_joint.WebPanelZoneStiffenersType == WebStiffenerType.IndividualDoubler)
            {
                // Builds a full doubler info only to read its Thickness, so the stiffener designer
                // accounts for doubler plates on the web.
                currentDesigner.AssingDoublerThickness(CreateDoublerStiffenerInfo().Thickness);
            }

            return currentDesigner;
        }

        /// <summary>
        /// Creates diagonal stiffener designer
        /// </summary>
        private DiagonalStiffenersDesignerAISC CreateDiagonalStiffenerDesignerAISC()
        {
            // The diagonal designer gets the deepest connected beam from MaxBeamDepth, and a fresh
            // support info object.
            DiagonalStiffenersDesignerAISC stiffenerDesigner = new DiagonalStiffenersDesignerAISC(m_columnPanelZoneLoads,
                                        m_designer, m_optimizer, m_designCodeAISC, m_designParameters, m_joint.SkewAngle,
                                        CreateDiagonalStiffenerInfo(), CreateSupportMemberInfo(), MaxBeamDepth());

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.IndividualDoubler)
            {
                stiffenerDesigner.AssingDoublerThickness(m_joint.WebStiffenerTp);
            }

            return stiffenerDesigner;
        }

        /// <summary>
        /// Creates doubler stiffener designer
        /// </summary>
        private StiffenerWebDoublerPlateDesignerAISC CreateDoublerStiffenerDesignerAISC()
        {
            return new StiffenerWebDoublerPlateDesignerAISC(m_designer, m_optimizer, m_designCodeAISC, m_designParameters,
                                                            CreateDoublerStiffenerInfo(), CreateSupportMemberInfo());
        }

        /// <summary>
        /// Gets max beam depth from beams
        /// </summary>
        private double MaxBeamDepth()
        {
            // With an opposite beam, the larger of the two BeamSection depths is returned. For
            // example, 500 and 450 give 500. Tapered sections are not consulted here.
            if (m_joint.HasOppositeBeam)
                return Math.Max(m_joint.BeamSection.Depth, m_joint.LeftBeamSection.Depth);

            return m_joint.BeamSection.Depth;
        }

        /// <summary>
        /// Creates MemberDesignInfo
        /// </summary>
        private MemberDesignInfo CreateBeamMemberDesignInfo(double slopeAngleBottomFlange)
        {
            // Tapered beams use the tapered section and add the initial depth. Both overloads
            // receive the bottom-flange slope taken from RBeamIInfo.
            if(m_joint.BeamType == MemberSectionType.Tapered)
                return new MemberDesignInfo(m_joint.BeamSectionTapered, m_joint.BeamType, m_joint.BeamFlangePosition,
                                            m_joint.BeamMaterial, m_joint.BeamInitialDepth, m_joint.SlopeAngle, m_joint.SkewAngle,
                                            slopeAngleBottomFlange);

            return new MemberDesignInfo(m_joint.BeamSection, m_joint.BeamType, m_joint.BeamFlangePosition, m_joint.BeamMaterial,
                                        m_joint.SlopeAngle, m_joint.SkewAngle, slopeAngleBottomFlange);
        }

        /// <summary>
        /// Creates MemberDesignInfo
        /// </summary>
        private MemberDesignInfo CreateSupportMemberDesignInfo()
        {
            return new MemberDesignInfo(m_joint.SupportSection, MemberSectionType.Prismatic, m_joint.SupportFlangePosition, m_joint.SupportMaterial,0,0,0);
        }

        /// <summary>
        /// Gets haunch tf
        /// </summary>
        private double HaunchTf(Section haunchSection)
        {
            // I-shaped haunches use bottom-flange values, and other shapes use tf and bf. HaunchBf
            // below follows the same rule.
            if (haunchSection.Shape == SectionShapes.I)
                return haunchSection.tfBot;

            return haunchSection.tf;
        }

        /// <summary>
        /// Gets haunch bf
        /// </summary>
        private double HaunchBf(Section haunchSection)
        {
            if (haunchSection.Shape == SectionShapes.I)
                return haunchSection.bfBot;

            return haunchSection.bf;
        }

        /// <summary>
        /// Creates HaunchDesignInfo
        /// </summary>
        private HaunchDesignInfo CreateHaunchDesignInfo()
        {
            // The bottom-flange slope here is read directly from the joint, not from RBeamIInfo as
            // in the weld designer's member info.
            return new HaunchDesignInfo(HaunchTf(m_joint.HaunchSection), m_joint.HaunchSection.tw, HaunchBf(m_joint.HaunchSection),
                                        m_joint.HaunchInitialDepth, m_joint.HaunchLength, m_joint.SlopeAngleBottomFlange, m_joint.CompressionAtHaunchFlange);
        }

        /// <summary>
        /// Creates WeldDesignInfo for top flange
        /// </summary>
        private WeldDesignInfo CreateTopFlangeWeldInfo()
        {
            return new WeldDesignInfo(m_joint.BeamTopFlangeWeldType, m_joint.BeamTopFlangeWeld.Fexx);
        }

        /// <summary>
        /// Creates WeldDesignInfo for bottom flange
        /// </summary>
        private WeldDesignInfo CreateBottomFlangeWeldInfo()
        {
            return new WeldDesignInfo(m_joint.BeamBottomFlangeWeldType, m_joint.BeamBottomFlangeWeld.Fexx);
        }

        /// <summary>
        /// Creates WeldDesignInfo for web
        /// </summary>
        private WeldDesignInfo CreateWebWeldInfo()
        {
            // The web weld is always drawn as a double fillet; only the electrode strength Fexx
            // comes from the joint. The haunch-to-beam web weld below works the same way.
            return new WeldDesignInfo(WeldTypeDraw.FilletDouble, m_joint.BeamWebWeld.Fexx);
        }

        /// <summary>
        /// Creates WeldDesignInfo for haunch flange
        /// </summary>
        private WeldDesignInfo CreateHaunchFlangeWeldInfo()
        {
            return new WeldDesignInfo(m_joint.HaunchFlangeWeldType, m_joint.HaunchFlangeWeld.Fexx);
        }

        /// <summary>
        /// Creates WeldDesignInfo for haunch to beam web
        /// </summary>
        private WeldDesignInfo CreateHaunchWebWeldInfo()
        {
            return new WeldDesignInfo(WeldTypeDraw.FilletDouble, m_joint.HaunchToBeamWeld.Fexx);
        }

        /// <summary>
        /// Creates optimizable weld sizes
        /// </summary>
        private OptimizableWeldDesignInfo CreateOptimizableWeldInfo()
        {
            // Order is top flange, bottom flange, web, haunch flange, haunch-to-beam. These are
            // the same five joint fields the AfterOptimization handler writes back through the
            // reverse conversion.
            return new OptimizableWeldDesignInfo(WeldTools.WeldDToWeldSize(m_joint.BeamTopFlangeWeldD),
                                                   WeldTools.WeldDToWeldSize(m_joint.BeamBottomFlangeWeldD),
                                                   WeldTools.WeldDToWeldSize(m_joint.BeamWebWeldD),
                                                   WeldTools.WeldDToWeldSize(m_joint.HaunchFlangeWeldD),
                                                   WeldTools.WeldDToWeldSize(m_joint.HaunchToBeamWeldD));
        }
    }
}
