/*
 * Assembles the AISC designer for a beam whose flanges are welded directly to a supporting member,
 * together with the column panel-zone designer and any transverse, doubler or diagonal stiffener
 * designers that check that panel zone. The constructor only stores the joint, the two design
 * codes, four load sets, the shared designer, the optimizer and the design parameters. Nothing is
 * built until CreateBCFDesign or CreateBCWDesign is called. Those entry points call the private
 * Create helpers, each of which reads the joint's current values into a new info object, and then
 * attach the panel-zone designer to the beam design they return. Only CreateBCFDesign can switch
 * to the AISC 341 seismic classes, which use the seismic loads and the seismic code.
 */
using System;

using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.DirectlyWelded;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// All fields are readonly and set once in the constructor. Each Create call reads the joint's
    /// values at that moment, so changes made to the joint between calls show up in the next design
    /// built.
    /// </summary>
    public class DirectlyWeldedDesignerBuilder
    {
        private readonly ConnectionDesignFramework.Joint.DWJoint m_joint;

        private readonly TDesignCodeAISC            m_designCodeAISC;
        private readonly TDesignCodeAISCSeismic     m_designCodeAISCSeismic;

        /// <summary>
        /// The seismic set feeds only the AISC 341 beam, transverse stiffener and diagonal
        /// stiffener designers in CreateBCFDesign. The plain set feeds every DWDesignAISC.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_seismicLoads, m_loads;
        /// <summary>
        /// The panel-zone sets go to the matching panel-zone designers. The non-seismic transverse
        /// and diagonal stiffener designers also take m_columnPanelZoneLoads, whereas their seismic
        /// counterparts take m_seismicLoads.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_seismicColumnPanelZoneLoads, m_columnPanelZoneLoads;

        private readonly ConnectionDesignFramework.Design.ConnectionDesigner        m_designer;
        private readonly SteelFrameConnectionOptimizer                              m_optimizer;

        private readonly ConnectionDesignFramework.Joint.DesignParametersAISC       m_designParameters;

        /// <summary>
        /// Passed to both diagonal stiffener designers as the beam depth. It is the deeper of the
        /// two beams, or the main beam alone when there is no opposite beam. Example: main d = 21
        /// and opposite d = 24.3 give 24.3; without an opposite beam the result is 21, whatever the
        /// opposite info holds.
        /// </summary>
        private double MaxBeamDepth()
        {
            double maxBeamDepth = m_joint.BeamMemberInfo.d;

            if (m_joint.HasOppositeBeam)
                maxBeamDepth = Math.Max(m_joint.BeamMemberInfo.d, m_joint.OppositeBeamMemberInfo.d);
            return maxBeamDepth;
        }
        /// <summary>
        /// GetLimits returns the plate bounds through out parameters as min/max pairs for length,
        /// width and thickness. They are passed to RGeometricLimits in the same min-then-max order,
        /// so swapping any pair would invert that bound.
        /// </summary>
        private RGeometricLimits GetConnectorLimits()
        {
            double plateMaxLength, plateMinLength, plateMaxWidth, plateMinWidth, plateMaxThickness, plateMinThickness;
            m_joint.GetLimits(out plateMinLength, out plateMaxLength, out plateMinWidth, out plateMaxWidth, out plateMinThickness, out plateMaxThickness);
            return new RGeometricLimits(plateMinLength, plateMaxLength, plateMinWidth, plateMaxWidth, plateMinThickness, plateMaxThickness);
        }

        /// <summary>
        /// Hole type and slot direction are fixed here as Standard and NONE rather than read from
        /// the joint. The section, flange position, material, weld type, slope, skew, setback,
        /// eccentricity and top cope all come straight from the joint.
        /// </summary>
        private BeamDWDesignInfo CreateBeamDWDesignInfo()
        {
            return new BeamDWDesignInfo(m_joint.BeamSection, m_joint.BeamFlangePosition, m_joint.BeamMaterial, m_joint.BeamFlangeWeldType, HoleTypes.Standard, SlotDirection.NONE,
                                        m_joint.SlopeAngle, m_joint.SkewAngle, m_joint.Setback, m_joint.HorizontalEccentricity, m_joint.TopCopeDepth, m_joint.TopCopeLength);
        } 
        private SupportDesignInfo CreateSupportDesignInfo()
        {
            return new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportFlangePosition, m_joint.SupportMaterial);
        }
        private OptimizableDesignInfo CreateOptimizableDesignInfo()
        {
            // Gathers the extension plate thickness and the four extension weld sizes (top and
            // bottom, at the flange and at the column web) into the info object of that name.
            return new OptimizableDesignInfo(m_joint.ExtentionPlateThickness,  m_joint.ExtentionWeldD, m_joint.BottomExtentionWeldD,
                                             m_joint.ExtentionWeldColumnWebSize, m_joint.BottomExtentionWeldColumnWebSize);
        }
        private ExtentionPlateDesignInfo CreateExtentionPlateDesignInfo()
        {
            return new ExtentionPlateDesignInfo(m_joint.TransverseStiffenersLocation, m_joint.IsStiffenersFullDepth, 
                                                m_joint.ExtentionPlateThickness, m_joint.ExtentionWidth, m_joint.ExtentionLength, m_joint.ExtentionPlateCornerClip,
                                                m_joint.Material, m_joint.BeamConnectionType, m_joint.BeamConnectionType, m_joint.BeamConnectionType);
        }
        private ExtentionPlateWeldDesignInfo CreateExtentionPlateWeldDesignInfo()
        {
            // Arguments go in top/bottom pairs, grouped as weld, column-web weld, size, D value,
            // column-web size and column-web D value. The constructor's parameter order must match
            // this pairing.
            return new ExtentionPlateWeldDesignInfo(m_joint.ExtentionWeld, m_joint.BottomExtentionWeld,
                                                    m_joint.ExtentionWeldColumnWeb, m_joint.BottomExtentionWeldColumnWeb,
                                                    m_joint.ExtentionWeldSize, m_joint.BottomExtentionWeldSize,
                                                    m_joint.ExtentionWeldD, m_joint.BottomExtentionWeldD,
                                                    m_joint.ExtentionWeldColumnWebSize, m_joint.BottomExtentionWeldColumnWebSize,
                                                    m_joint.ExtentionWeldColumnWebD, m_joint.BottomExtentionWeldColumnWebD);
        }
        /// <summary>
        /// Combines the joint's RBSa, RBSb and RBSc with the hinge location, the length between
        /// supports, the gravity hinge shear and the IsRBS flag from the design parameters. Each
        /// call builds a new object, so in the seismic path the beam design and the seismic
        /// panel-zone designer each hold their own instance.
        /// </summary>
        private RPlasticHingeInfo CreatePlasticHingeDesingInfo()
        {
            return new RPlasticHingeInfo(m_joint.RBSa, m_joint.RBSb, m_joint.RBSc,
                             m_designParameters.HingeLocationDistance, m_designParameters.LengthBetweenSupports,
                             m_designParameters.GravityPlasticHingeShear, m_designParameters.IsRBS);
        }

        private StiffenerTransverseDesignerAISC CreateTransverseStiffenerDesignerAISC()
        {
            // Returns null when the joint has no transverse stiffeners. Both callers check for
            // that case first and assign nothing.
            if (m_joint.TransverseStiffenersLocation == TransverseStiffenerLocation.None)
                return null;

            StiffenerTransverseDesignerAISC transverseStiffenerDesigner = new StiffenerTransverseDesignerAISC(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCodeAISC,
               m_designParameters, m_joint.SkewAngle, m_joint.TransverseStiffenerInfo);

            // The flange thickness and width passed are the smaller of the top and bottom values.
            // For example, tfTop 0.75 and tfBot 0.625 give 0.625.
            transverseStiffenerDesigner.AssignConnectorInfo(MathExtensions.MathEx.Min(m_joint.BeamSection.tfTop, m_joint.BeamSection.tfBot), MathExtensions.MathEx.Min(m_joint.BeamSection.bfTop, m_joint.BeamSection.bfBot),
                    MomentConnectorTypes.DirectlyWelded);

            // Opposite connector thickness and the flange-force flag are added only when the
            // design parameters report a connection on the other side.
            if (m_designParameters.HasOppositeConnection)
                transverseStiffenerDesigner.AssignOppositeConnectorData(m_joint.LeftBeamConnectorThickness, m_joint.FlangeForcesCoincide);

            // The support's flange width and flange thickness are reduced to the smaller of top
            // and bottom, while its depth and web thickness are passed unchanged.
            transverseStiffenerDesigner.AssignSupportSectionInfo(m_joint.SupportSection.Depth,
                          Math.Min(m_joint.SupportSection.bfTop, m_joint.SupportSection.bfBot), Math.Min(m_joint.SupportSection.tfTop, m_joint.SupportSection.tfBot), m_joint.SupportSection.tw);

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                transverseStiffenerDesigner.AssingDoublerThickness(m_joint.DoublerStiffenerInfo.Thickness);


            return transverseStiffenerDesigner;
        }
        private DiagonalStiffenersDesignerAISC       CreateDiagonalStiffenerDesignerAISC()
        {
            // Built only when the web stiffener type is Diagonal. It takes the panel-zone loads,
            // the support member info and MaxBeamDepth.
            DiagonalStiffenersDesignerAISC diagonalStiffenerDesigner = new DiagonalStiffenersDesignerAISC(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCodeAISC,
                                                                                                        m_designParameters, m_joint.SkewAngle, m_joint.DiagonalStiffenerInfo,
                                                                                                        m_joint.SupportMemberInfo, MaxBeamDepth());
            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                diagonalStiffenerDesigner.AssingDoublerThickness(m_joint.DoublerStiffenerInfo.Thickness);

            return diagonalStiffenerDesigner;
        }
        private StiffenerWebDoublerPlateDesignerAISC CreateDoublerStiffenerDesignerAISC()
        { 
            // Unlike the transverse and diagonal designers, this one takes no loads object and no
            // skew angle.
            return new StiffenerWebDoublerPlateDesignerAISC(m_designer, m_optimizer, m_designCodeAISC, m_designParameters, m_joint.DoublerStiffenerInfo, m_joint.SupportMemberInfo);
        }

        /// <summary>
        /// Only assigns fields. No argument is checked or used here, so a problem with an argument
        /// appears only when a Create method uses it.
        /// </summary>
        public DirectlyWeldedDesignerBuilder(ConnectionDesignFramework.Joint.DWJoint joint, TDesignCodeAISC designCodeAISC, TDesignCodeAISCSeismic designCodeAISCSeismic,
                                             IDesignLoadsMomentConnectionsOnFlangesAISC seismicLoads, IDesignLoadsMomentConnectionsOnFlangesAISC loads,
                                             IDesignLoadsMomentConnectionsOnFlangesAISC seismicColumnPanelZoneLoads, IDesignLoadsMomentConnectionsOnFlangesAISC columnPanelZoneLoads,
                                             ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                             ConnectionDesignFramework.Joint.DesignParametersAISC designParameters)
        {
            m_joint = joint;

            m_designCodeAISC = designCodeAISC;
            m_designCodeAISCSeismic = designCodeAISCSeismic;

            m_seismicLoads = seismicLoads;
            m_loads = loads;
            m_seismicColumnPanelZoneLoads = seismicColumnPanelZoneLoads;
            m_columnPanelZoneLoads = columnPanelZoneLoads;

            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }

        public DWDesignAISC CreateBCFDesign()
        {
            // Seismic classes are used only when SeismicProvisions is set and the framing system
            // is not OMF. For example, SeismicProvisions true with OMF falls through to the AISC
            // 360 path, the same as SeismicProvisions false. The seismic result is returned
            // through the DWDesignAISC return type.
            if (m_designParameters.SeismicProvisions && (m_designParameters.FramingSystem != MomentFrameType.OMF))
            { 
                // Receives the same info objects as the non-seismic design, but with
                // m_seismicLoads and the seismic code. The two delegates let the design call back
                // into the joint's compatibility and fit checks.
                AISC341.Design.TDWDesignAISCSeismic TDWdesign = new AISC341.Design.TDWDesignAISCSeismic(m_seismicLoads, m_designer, m_optimizer, m_designCodeAISCSeismic,
                                                                                                        m_designParameters, m_joint.SupportPositionType, 
                                                                                                        CreateBeamDWDesignInfo(),
                                                                                                        CreateSupportDesignInfo(),
                                                                                                        CreateOptimizableDesignInfo(),
                                                                                                        m_joint.BeamConnectionType,
                                                                                                        CreateExtentionPlateDesignInfo(),
                                                                                                        CreateExtentionPlateWeldDesignInfo(),
                                                                                                        CreatePlasticHingeDesingInfo(),
                                                                                                        GetConnectorLimits(),
                                                                                                        new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckMembersCompatibility),
                                                                                                        new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckConnectorFitInBeam),
                                                                                                        m_joint.Location);

                // This seismic panel-zone designer takes the joint's connector info and its own
                // plastic hinge info, where the AISC 360 panel-zone designer takes the connector
                // type value instead.
                AISC341.Design.ColumnPanelZoneDesignerAISCSeismic seismicColumnPanelZoner = new AISC341.Design.ColumnPanelZoneDesignerAISCSeismic(m_seismicColumnPanelZoneLoads, 
                                                                                                            m_designer, m_optimizer, m_designCodeAISCSeismic, m_designParameters,
                                                                                                            m_joint.BeamMemberInfo, m_joint.SupportMemberInfo,
                                                                                                            m_joint.ColumnPanelZoneInfo,
                                                                                                            m_joint.ConnectorInfo,
                                                                                                            CreatePlasticHingeDesingInfo());
                // Opposite beam data is attached only for a joint with a connection on the other
                // side, here and in both AISC 360 paths.
                if (m_designParameters.HasOppositeConnection)
                    seismicColumnPanelZoner.AssignOppositeData(m_joint.OppositeBeamMemberInfo, m_joint.OppositeConnectorInfo);

                if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                {
                    // Built inline rather than through CreateTransverseStiffenerDesignerAISC, with
                    // m_seismicLoads and the seismic code. It also receives the connector type in
                    // its constructor, but uses the same smaller-of-top-and-bottom flange values,
                    // the same support data and the same doubler handling.
                    AISC341.Design.StiffenerTransverseDesignerAISCSeismic transStig341Designer = new AISC341.Design.StiffenerTransverseDesignerAISCSeismic(m_seismicLoads, 
                                            m_designer, m_optimizer, m_designCodeAISCSeismic, m_designParameters, m_joint.SkewAngle,
                                             MomentConnectorTypes.DirectlyWelded, m_joint.TransverseStiffenerInfo);

                    transStig341Designer.AssignConnectorInfo(Math.Min(m_joint.BeamSection.tfTop, m_joint.BeamSection.tfBot), Math.Min(m_joint.BeamSection.bfTop, m_joint.BeamSection.bfBot),
                                                   MomentConnectorTypes.DirectlyWelded);

                    if (m_designParameters.HasOppositeConnection)
                        transStig341Designer.AssignOppositeConnectorData(m_joint.LeftBeamConnectorThickness, m_joint.FlangeForcesCoincide);

                    transStig341Designer.AssignSupportSectionInfo(m_joint.SupportSection.Depth,
                                  Math.Min(m_joint.SupportSection.bfTop, m_joint.SupportSection.bfBot), Math.Min(m_joint.SupportSection.tfTop, m_joint.SupportSection.tfBot),
                                  m_joint.SupportSection.tw);

                    if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                        transStig341Designer.AssingDoublerThickness(m_joint.DoublerStiffenerInfo.Thickness);

                    // Stiffener and doubler designers are attached to the panel-zone designer, not
                    // to the beam design.
                    seismicColumnPanelZoner.TransverseStiffenerDesignerAISC = transStig341Designer;
                }
                if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                    seismicColumnPanelZoner.DoublerStiffenerDesignerAISC = new AISC341.Design.StiffenerWebDoublerPlateDesignerAISCSeismic(m_designer, m_optimizer, 
                                                                           m_designCodeAISCSeismic, m_designParameters, m_joint.DoublerStiffenerInfo, m_joint.SupportMemberInfo);

                if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                {
                    AISC341.Design.DiagonalStiffenersDesignerAISCSeismic diagonalStiffenerDesigner = new AISC341.Design.DiagonalStiffenersDesignerAISCSeismic(m_seismicLoads, 
                                                                                  m_designer, m_optimizer, m_designCodeAISCSeismic, m_designParameters, m_joint.SkewAngle, 
                                                                                  m_joint.DiagonalStiffenerInfo, m_joint.SupportMemberInfo, MaxBeamDepth());

                    if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                        diagonalStiffenerDesigner.AssingDoublerThickness(m_joint.DoublerStiffenerInfo.Thickness);

                    seismicColumnPanelZoner.DiagonalStiffenersDesignerAISC = diagonalStiffenerDesigner;
                }

                // The panel zone is linked to the seismic beam design only after all of its
                // optional designers have been set.
                TDWdesign.ColumnPanelZoneDesignerSeismic = seismicColumnPanelZoner;

                return TDWdesign;
            }

            // AISC 360 path: the beam design uses m_loads and the non-seismic code, and the
            // panel-zone designer below uses m_columnPanelZoneLoads.
            DWDesignAISC directlyWelded = new DWDesignAISC(m_loads, m_designer, m_optimizer, m_designCodeAISC, m_designParameters, m_joint.SupportPositionType,
                                                                                        CreateBeamDWDesignInfo(), CreateSupportDesignInfo(), CreateOptimizableDesignInfo(),
                                                                                        m_joint.BeamConnectionType, CreateExtentionPlateDesignInfo(), CreateExtentionPlateWeldDesignInfo(), CreatePlasticHingeDesingInfo(),
                                                                                        GetConnectorLimits(), new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckMembersCompatibility),
                                                                                        new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckConnectorFitInBeam), m_joint.Location);

            ColumnPanelZoneDesignerAISC columnPanelZoneDesigner = new ColumnPanelZoneDesignerAISC(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCodeAISC, m_designParameters,
                                                                                                                 m_joint.BeamMemberInfo, m_joint.SupportMemberInfo, m_joint.ColumnPanelZoneInfo, MomentConnectorTypes.DirectlyWelded);
            if (m_designParameters.HasOppositeConnection)
                columnPanelZoneDesigner.AssignOppositeData(m_joint.OppositeBeamMemberInfo, m_joint.OppositeConnectorInfo);

            // Each optional designer is assigned only when the joint calls for it. The web
            // stiffener type is a single value, so a doubler and diagonal stiffeners never both
            // appear, though either can sit alongside transverse stiffeners.
            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                columnPanelZoneDesigner.DoublerStiffenerDesignerAISC = CreateDoublerStiffenerDesignerAISC();

            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                columnPanelZoneDesigner.TransverseStiffenerDesignerAISC = CreateTransverseStiffenerDesignerAISC();

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                columnPanelZoneDesigner.DiagonalStiffenersDesignerAISC = CreateDiagonalStiffenerDesignerAISC();

            directlyWelded.ColumnPanelZoneDesigner = columnPanelZoneDesigner;

            return directlyWelded;
        }
        /// <summary>
        /// Builds the same objects as the non-seismic path of CreateBCFDesign but never checks the
        /// seismic settings. It always returns a plain DWDesignAISC using m_loads, even when
        /// seismic provisions are set.
        /// </summary>
        public DWDesignAISC CreateBCWDesign()
        {
            DWDesignAISC designer = new DWDesignAISC(m_loads, m_designer, m_optimizer, m_designCodeAISC, m_designParameters, m_joint.SupportPositionType,
                                                                                        CreateBeamDWDesignInfo(), CreateSupportDesignInfo(), CreateOptimizableDesignInfo(),
                                                                                        m_joint.BeamConnectionType, CreateExtentionPlateDesignInfo(), CreateExtentionPlateWeldDesignInfo(), CreatePlasticHingeDesingInfo(),
                                                                                        GetConnectorLimits(), new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckMembersCompatibility),
                                                                                        new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckConnectorFitInBeam), m_joint.Location);




            ColumnPanelZoneDesignerAISC columnPanelZoneDesigner = new ColumnPanelZoneDesignerAISC(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCodeAISC, m_designParameters,
                                                                                                                 m_joint.BeamMemberInfo, m_joint.SupportMemberInfo, m_joint.ColumnPanelZoneInfo, MomentConnectorTypes.DirectlyWelded);
            if (m_designParameters.HasOppositeConnection)
                columnPanelZoneDesigner.AssignOppositeData(m_joint.OppositeBeamMemberInfo, m_joint.OppositeConnectorInfo);

            // Optional designers are attached here transverse first, then doubler, then diagonal,
            // each under the same condition as in CreateBCFDesign.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                columnPanelZoneDesigner.TransverseStiffenerDesignerAISC = CreateTransverseStiffenerDesignerAISC();

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                columnPanelZoneDesigner.DoublerStiffenerDesignerAISC = CreateDoublerStiffenerDesignerAISC();

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                columnPanelZoneDesigner.DiagonalStiffenersDesignerAISC = CreateDiagonalStiffenerDesignerAISC();

            designer.ColumnPanelZoneDesigner = columnPanelZoneDesigner;

            return designer;
        }
    }
}
