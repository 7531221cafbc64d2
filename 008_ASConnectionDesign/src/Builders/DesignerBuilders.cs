/*
 * Turns a stored joint model into ready-to-run design objects for five connection types: a welded
 * beam-to-column moment connection, directly welded column and beam splices, and flange-plate
 * column and beam splices. Each builder keeps the joint, loads, shared connection designer,
 * optimizer and design code from its constructor. CreateDesigner then reads the joint's current
 * values into freshly built info objects, constructs the design object and attaches optional parts
 * according to joint flags. For the welded beam-to-column and flange-plate builders it also
 * registers an AfterOptimization callback that copies optimized sizes back into the same joint
 * instance.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedSplice;
using ColumnSplice = ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice;
using BeamSplice = ASConnectionDesign.AS4100_1998.Design.FlangePlateBeamSplice;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;
using ASConnectionDesign.AS4100_1998.Design.WeldedBeamToColumn;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using ASConnectionDesign.AS4100_1998.Design;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Builds a WeldedBeamToColumnDesign whose column panel-zone check carries transverse
    /// stiffener, doubler plate or diagonal stiffener sub-designs, chosen from the joint's
    /// stiffener settings.
    /// </summary>
    class WeldedBeamToColumnBuilder
    {
        int m_location;
        readonly DesignCodeAS m_designCode;
        /// <summary>
        /// The joint is read by every Create method and is also written to by the AfterOptimization
        /// handler registered in CreateDesigner, so it must outlive the returned designer.
        /// </summary>
        readonly DWJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MomentConnectionsLoadsAS m_designLoads;
        /// <summary>
        /// Every call builds a new snapshot from the joint's current beam section, material, skew
        /// and slope angles, horizontal eccentricity and flange position, so joint edits made
        /// between calls show up in the next snapshot.
        /// </summary>
        BeamDesignInfo CreateBeamDesignInfo()
        {
            BeamDesignInfo info = new BeamDesignInfo(
                    m_joint.BeamSection,
                    m_joint.BeamMaterial,
                    m_joint.SkewAngle,
                    m_joint.SlopeAngle,
                    m_joint.HorizontalEccentricity,
                    m_joint.BeamFlangePosition
                );
            return info;
        }


        /// <summary>
        /// Packs the supporting member's section, material, position type and flange position the
        /// same way, reading from the joint at call time.
        /// </summary>
        SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            SupportingMemberDesignInfo info = new SupportingMemberDesignInfo(
                            m_joint.SupportSection,
                            m_joint.SupportMaterial,
                            m_joint.SupportPositionType,
                            m_joint.SupportFlangePosition
                );
            return info;
        }

        /// <summary>
        /// Reads weld strength and yield stress through the nested StiffenersWeld and
        /// StiffenersMaterial objects, so both must be non-null. This is only called when
        /// TransverseStiffenersLocation is not None.
        /// </summary>
        TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
            TransverseStiffenersInfo info = new TransverseStiffenersInfo(
                            m_joint.TransverseStiffenersLocation,
                            m_joint.IsStiffenersFullDepth,
                            m_joint.StiffenersTp,
                            m_joint.StiffenersWidth,
                            m_joint.TransStiffenerLength,
                            m_joint.StiffenersWeldSize,
                            m_joint.StiffenersWeld.Fexx,
                            m_joint.StiffenerWeldType,
                            m_joint.StiffenersMaterial.Fy,
                            m_joint.StiffenersCornerClipWidth,
                            m_joint.StiffenersPlateType
                );
            return info;
        }
        /// <summary>
        /// Dereferences WebStiffenerMaterial for its yield stress and is reached only when the web
        /// panel-zone stiffener type is Doubler.
        /// </summary>
        DoublerWebPlatesInfo CreateWebDoublerPlatesInfo()
        {
            DoublerWebPlatesInfo info = new DoublerWebPlatesInfo(
                            m_joint.DoublerLocation,
                            m_joint.DoublersFlush,
                            m_joint.WebStiffenerTp,
                            m_joint.PanelZoneStiffenerLength,
                            m_joint.WebStiffenerWebWeldSize,
                            m_joint.WebStiffenerWeldSize,
                            m_joint.WebStiffenerMaterial.Fy,
                            m_joint.WebStiffenerWebWeldType,
                            m_joint.WebStiffenerWeldType,
                            m_joint.WebStiffenerPlateType
                );
            return info;
        }
        /// <summary>
        /// Geometry, weld size, yield stress, clip length, slope and electrode strength come from
        /// the joint's DiagonalStiffenerInfo. Weld type, full-length flag, weld length and plate
        /// type come from the joint's general web-stiffener fields. It is reached only for the
        /// Diagonal stiffener type.
        /// </summary>
        DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            DiagonalStiffenersInfo info = new DiagonalStiffenersInfo(
                            m_joint.DiagonalStiffenerInfo.Thickness,
                            m_joint.DiagonalStiffenerInfo.Width,
                            m_joint.DiagonalStiffenerInfo.Length,
                            m_joint.DiagonalStiffenerInfo.WeldSize,
                            m_joint.DiagonalStiffenerInfo.MaterialFy,
                            m_joint.DiagonalStiffenerInfo.CornerClipLength,
                            m_joint.DiagonalStiffenerInfo.SlopeAngle,
                            m_joint.DiagonalStiffenerInfo.WeldFexx,
                            m_joint.WebStiffenerWeldType,
                            m_joint.WebShearStiffenerWeldedFullLength,
                            m_joint.WebStiffenerWeldLength,
                            m_joint.WebStiffenerPlateType
                );
            return info;
        }

        /// <summary>
        /// Combines support and beam data with the flange weld and stiffener settings. The same
        /// BeamFlangeWeldSize fills two consecutive parameters, and so does BeamFlangeWeldType.
        /// Each call returns a separate instance, so the panel-zone designer and each stiffener
        /// sub-designer hold their own copies.
        /// </summary>
        ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            ColumnPanelZoneInfo info = new ColumnPanelZoneInfo(
                            m_joint.SupportSection,
                            m_joint.BeamSection,
                            m_joint.SupportMaterial,
                            m_joint.BeamMaterial,
                            m_joint.BeamFlangeWeldSize,
                            m_joint.BeamFlangeWeldSize,
                            m_joint.TransverseStiffenersLocation,
                            m_joint.WebPanelZoneStiffenersType,
                            m_joint.BeamFlangePosition,
                            m_joint.SupportFlangePosition,
                            m_joint.IsColumnEnd,
                            m_joint.BeamConnectorType,
                            m_joint.BeamFlangeWeldType,
                            m_joint.BeamFlangeWeldType,
                            m_joint.BeamWebWeldType,
                            m_joint.ColumnEndDistance
                );
            return info;
        }

        /// <summary>
        /// The transverse stiffener design needs the loads as well as the stiffener and panel-zone
        /// data, plus the beam connector type.
        /// </summary>
        TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            return new TransverseStiffenersDesign(
                    m_designLoads, 
                    m_designer,
                    m_designCode,
                    CreateTransverseStiffenerInfo(),
                    CreateColumnPanelZoneInfo(),
                    m_joint.BeamConnectorType
                );
        }
        /// <summary>
        /// Unlike the other two sub-designs, the doubler plate design receives no design loads.
        /// </summary>
        DoublerWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            return new DoublerWebPlatesDesign(
                    m_designer,
                    m_designCode,
                    CreateColumnPanelZoneInfo(),
                    CreateWebDoublerPlatesInfo()
                );
        }
        DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(
                    m_designLoads,
                    m_designer,
                    m_designCode,
                    CreateDiagonalStiffenerInfo(),
                    CreateColumnPanelZoneInfo()
                );
        }

        /// <summary>
        /// Attaches sub-designs according to the joint. Transverse stiffeners are decided on their
        /// own, so they can sit alongside a doubler or a diagonal stiffener. Doubler and Diagonal
        /// are two values of one enum, so at most one of them is attached.
        /// </summary>
        ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            ColumnPanelZoneDesign designer = new ColumnPanelZoneDesign(
                m_designLoads,
                m_designer,
                m_designCode,
                CreateColumnPanelZoneInfo()
            );
            // With location None the TransverseStiffenersDesigner property is left as the
            // constructor set it.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                designer.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }
            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                designer.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
            }
            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
                designer.DiagonalStiffenersDesigner = CreateDiagonalStiffenerDesigner();
            }
            return designer;
        }
        /// <summary>
        /// Seeds the optimizable flange and web weld sizes from the joint's current values. These
        /// are the same fields the AfterOptimization handler later overwrites.
        /// </summary>
        WeldedBeamToColumnOptimizableDesignInfo CreateOptimizableParameters()
        {
            WeldedBeamToColumnOptimizableDesignInfo optimizable = new WeldedBeamToColumnOptimizableDesignInfo(
                m_joint.BeamFlangeWeldSize,
                m_joint.BeamWebWeldSize
            );
            return optimizable;
        }
        /// <summary>
        /// Stores references only. Nothing is built until CreateDesigner is called.
        /// </summary>
        public WeldedBeamToColumnBuilder(
            DWJoint joint, 
            MomentConnectionsLoadsAS designLoads, 
            ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, 
            DesignCodeAS designCode, 
            DesignParametersAS designParameters,
            int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
        }
        /// <summary>
        /// Construction order: create the main design, apply any user-given weld strengths, attach
        /// the panel-zone designer, hand a second optimizable-parameters object to it, then
        /// subscribe the write-back handler.
        /// </summary>
        public WeldedBeamToColumnDesign CreateDesigner()
        {
            WeldedBeamToColumnDesign beamToColumnDesigner = new WeldedBeamToColumnDesign(
                       m_designer,
                       m_optimizer,
                       m_designCode,
                       m_designLoads,
                       CreateOptimizableParameters(),
                       CreateBeamDesignInfo(),
                       CreateSupportingMemberDesignInfo(),
                       m_joint.SupportPositionType
                   );

            // A user-specified electrode strength is applied only for the
            // FieldWeldByUserSpecifiedStrength type. It is read from BeamFlangeWeld.Fexx, so
            // BeamFlangeWeld must be set in that case. For other weld types the designer keeps its
            // own strength.
            if (m_joint.BeamFlangeWeldType == WeldTypeDraw.FieldWeldByUserSpecifiedStrength)
            {
                beamToColumnDesigner.AssignFlangeWeldStrength(m_joint.BeamFlangeWeld.Fexx);
            }

            // Same rule for the web weld: the strength is read from BeamWebWeld.Fexx only when the
            // web weld type asks for a user-specified strength.
            if (m_joint.BeamWebWeldType == WeldTypeDraw.FieldWeldByUserSpecifiedStrength)
            {
                beamToColumnDesigner.AssignWebWeldStrength(m_joint.BeamWebWeld.Fexx);
            }

            // The panel-zone designer is attached before the next call, which passes the
            // optimizable weld parameters on to it.
            beamToColumnDesigner.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
            // This is a new instance from CreateOptimizableParameters, not the object given to the
            // constructor, although both start from the same joint weld sizes.
            beamToColumnDesigner.AssignWeldOptimizableParametersToColumnPanelDesigner(CreateOptimizableParameters()); 
            // Subscribes with +=, so any handlers already attached keep running. When it fires,
            // the designer's final flange and web weld sizes replace the joint's values, and later
            // builds start from them.
            beamToColumnDesigner.AfterOptimization += () =>
            {
                m_joint.BeamFlangeWeldSize = beamToColumnDesigner.FlangeWeldSize;
                m_joint.BeamWebWeldSize = beamToColumnDesigner.WebWeldSize;
            };

            return beamToColumnDesigner;
        }
    }



    /// <summary>
    /// Builds a DirectlyWeldedSpliceDesign for a column splice from the column's I-section data,
    /// material and the splice location. No handler is registered, so the joint is not updated by
    /// optimization.
    /// </summary>
    class DirectlyWeldedCSDesignerBuilder
    {
        int m_location;
        readonly DesignCodeAS m_designCode;
        readonly DirectlyWeldedColumnSpliceJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersAS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MemberDesignLoadsMomentConnectionsAS m_designLoads;

        /// <summary>
        /// Wraps the column section with its flange position into the I-section descriptor that
        /// ColumnInfo pairs with the material.
        /// </summary>
        SteelFrameConnectionElements.Design.SectionIInfo MemberSection()
        {
            SteelFrameConnectionElements.Design.SectionIInfo section = new SteelFrameConnectionElements.Design.SectionIInfo(
                    m_joint.ColumnSection,
                    m_joint.ColumnFlangePosition
                );
            return section;
        }

        MemberInfo ColumnInfo()
        {
            MemberInfo info = new MemberInfo(
                    MemberSection(), m_joint.ColumnMaterial
                );
            return info;
        }

        public DirectlyWeldedCSDesignerBuilder(
           DirectlyWeldedColumnSpliceJoint joint,
           MemberDesignLoadsMomentConnectionsAS designLoads,
           ConnectionDesigner designer,
           SteelFrameConnectionOptimizer optimizer,
           DesignCodeAS designCode,
           DesignParametersAS designParameters,
           int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;

        }

        /// <summary>
        /// The location index is passed straight through to the design, together with the design
        /// parameters.
        /// </summary>
        public IDesign CreateDesigner()
        {
            return new DirectlyWeldedSpliceDesign(
                m_designLoads,
                m_designer,
                m_optimizer,
                m_designCode,
                m_designParameters,
                ColumnInfo(),
                m_location
            );
        }
    }

    /// <summary>
    /// Builds the same DirectlyWeldedSpliceDesign as the column builder, but describes the member
    /// with the beam's section, flange position and material.
    /// </summary>
    class DirectlyWeldedBSDesignerBuilder
    {
        int m_location;
        readonly DesignCodeAS m_designCode;
        readonly DirectlyWeldedBeamSpliceJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersAS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MemberDesignLoadsMomentConnectionsAS m_designLoads;

        SteelFrameConnectionElements.Design.SectionIInfo MemberSection()
        {
            SteelFrameConnectionElements.Design.SectionIInfo section = new SteelFrameConnectionElements.Design.SectionIInfo(
                    m_joint.BeamSection,
                    m_joint.BeamFlangePosition
                );
            return section;
        }

        /// <summary>
        /// Pairs a new I-section descriptor from MemberSection with the beam material on each call.
        /// </summary>
        MemberInfo BeamInfo()
        {
            MemberInfo info = new MemberInfo(
                    MemberSection(), m_joint.BeamMaterial
                );
            return info;
        }

        public DirectlyWeldedBSDesignerBuilder(
           DirectlyWeldedBeamSpliceJoint joint,
           MemberDesignLoadsMomentConnectionsAS designLoads,
           ConnectionDesigner designer,
           SteelFrameConnectionOptimizer optimizer,
           DesignCodeAS designCode,
           DesignParametersAS designParameters,
           int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }
        /// <summary>
        /// The design call is identical to the column splice version apart from the member
        /// description.
        /// </summary>
        public IDesign CreateDesigner()
        {
            return new DirectlyWeldedSpliceDesign(
                m_designLoads,
                m_designer,
                m_optimizer,
                m_designCode,
                m_designParameters,
                BeamInfo(),
                m_location
            );
        }
    }



    /// <summary>
    /// Builds a FlangePlateCSFullDesign with top and bottom design infos that share bolt, hole and
    /// plate data but differ in column section and material. Optimized plate thickness, bolt rows,
    /// bolt columns and weld size are written back to the joint.
    /// </summary>
    class FlangePlateCSDesignerBuilder
    {
        int m_location;
        readonly DesignCodeAS m_designCode;
        readonly FlangePlateColumnSpliceSimpleJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersAS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS m_designLoads;

        /// <summary>
        /// Bolt spec, thread pitch, spacings within and between bolt groups in both directions, and
        /// minimum pretension. The same values describe both column sides.
        /// </summary>
        ColumnSplice.BoltInfo BoltInfo()
        {

            ColumnSplice.BoltInfo info = new ColumnSplice.BoltInfo(
                m_joint.Bolts,
                m_joint.Bolts.PitchOfThread,
                m_joint.FlangePlateSpaLongitudinal,
                m_joint.FlangePlateSpaTransversal,
                m_joint.FlangePlateSpaLongitudinalBetweenGroups,
                m_joint.FlangePlateSpaTransversalBetweenGroups,
                m_joint.Bolts.MinimumPretension
                );
            return info;
        }

        /// <summary>
        /// Weld width is the plate length on the welded side less half the setback; for example, a
        /// length of 200 and a setback of 10 give 195. Used only when the plate is welded at one
        /// side.
        /// </summary>
        ColumnSplice.FilletWeldsInfo FilletsWeldsInfo()
        {
            double weldWidth = m_joint.FlangePlateLengthOnWeldedSide - m_joint.Setback / 2;
            ColumnSplice.FilletWeldsInfo info = new ColumnSplice.FilletWeldsInfo(
                    m_joint.FlangePlateWeld,
                    m_joint.WeldsArrangeF,
                    weldWidth,
                    m_joint.FlangePlateWidth
                );
            return info;
        }

        /// <summary>
        /// Plate-side edge distances, slot and hole type are taken directly from the joint, unlike
        /// the member-side distances that BeamHoleInfo derives.
        /// </summary>
        ColumnSplice.HoleInfo PlateHoleInfo()
        {
            ColumnSplice.HoleInfo info = new ColumnSplice.HoleInfo(
                m_joint.FlangePlateLeTransversal,
                m_joint.FlangePlateLeLongitudinal,
                m_joint.FlangePlateVertSlot,
                m_joint.FlangePlateHoleType);
            return info;
        }


        /// <summary>
        /// Derives member-side edge distances from bolt layout and flange width. With more than two
        /// columns, transSpace spans the outermost bolts. For example, Ncol 4, spacing 70 and group
        /// spacing 140 give (2-1)*2*70+140 = 280. With two or fewer columns it is one spacing.
        /// </summary>
        ColumnSplice.HoleInfo BeamHoleInfo()
        {
            double transSpace;
            if (m_joint.FlangePlateNcol > 2)
            {
                transSpace = (m_joint.FlangePlateNcol / 2 - 1) * 2 * m_joint.FlangePlateSpaTransversal + m_joint.FlangePlateSpaTransversalBetweenGroups;
            }
            else
            {
                transSpace = m_joint.FlangePlateSpaTransversal;
            }

            // The remaining flange width is split equally per side. A 300 wide flange with
            // transSpace 280 gives (300-280)/2 = 10. The top column's width is used here, and this
            // result feeds both top and bottom design infos.
            double leTransversal = (TopColumnInfo().MinFlangeWidth - transSpace) / 2;

            double leLongitudinal;
            // Welded at one side: bolt group distance to centre less half the setback. Otherwise
            // it is half the gap between groups after the setback; for example, (120-10)/2 = 55.
            if (m_joint.WeldedAtOneSide)
            {
                leLongitudinal = m_joint.FlangePlateBoltGroupDistanceToCenter - m_joint.Setback / 2.0;
            }
            else
            {
                leLongitudinal = (m_joint.FlangePlateSpaLongitudinalBetweenGroups - m_joint.Setback) / 2.0;
            }

            ColumnSplice.HoleInfo info = new ColumnSplice.HoleInfo(
            leTransversal,
            leLongitudinal,
            m_joint.MemberVertSlot,
            m_joint.MemberHoleType);
            return info;
        }

        /// <summary>
        /// No doubler is ever added here, since isDoublerAdded is fixed at false. The setback is
        /// passed with the top column section and material.
        /// </summary>
        ColumnSplice.ColumnInfo TopColumnInfo()
        {
            bool isDoublerAdded = false;
            ColumnSplice.ColumnInfo info = new ColumnSplice.ColumnInfo(
                m_joint.TopColumnSection,
                isDoublerAdded,
                m_joint.Setback,
                m_joint.TopColumnMaterial
                );
            return info;
        }

        /// <summary>
        /// Mirrors TopColumnInfo for the bottom column with the same setback and no doubler.
        /// </summary>
        ColumnSplice.ColumnInfo BottomColumnInfo()
        {
            bool isDoublerAdded = false;
            ColumnSplice.ColumnInfo info = new ColumnSplice.ColumnInfo(
                 m_joint.BottomColumnSection,
                 isDoublerAdded,
                 m_joint.Setback,
                 m_joint.BottomColumnMaterial
             );
            return info;
        }

        /// <summary>
        /// Plate width, TopPlateHalfLength, material and type. The same half length is used for the
        /// top and bottom design infos.
        /// </summary>
        ColumnSplice.PlateInfo PlateInfo()
        {
            ColumnSplice.PlateInfo info = new ColumnSplice.PlateInfo(
                m_joint.FlangePlateWidth,
                m_joint.TopPlateHalfLength,
                m_joint.FlangePlateMaterial,
                m_joint.FlangePlateType
                );
            return info;
        }

        /// <summary>
        /// Seeds the optimizer with the joint's current plate thickness, weld size, bolt rows and
        /// bolt columns. AfterOptimization writes back to these same four fields.
        /// </summary>
        ColumnSplice.OptimizableDesignInfo OptimizableInfo()
        {
            ColumnSplice.OptimizableDesignInfo info = new ColumnSplice.OptimizableDesignInfo(
                m_joint.FlangePlateThickness,
                m_joint.FlangePlateWeldSize,
                m_joint.FlangePlateNrow,
                m_joint.FlangePlateNcol
            );
            return info;
        }
        public FlangePlateCSDesignerBuilder(
            FlangePlateColumnSpliceSimpleJoint joint,
            ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCode,
            DesignParametersAS designParameters,
            int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }
        /// <summary>
        /// Each DesignInfo calls the helper methods separately, so top and bottom receive distinct
        /// but equal bolt, hole and plate objects. The helpers read the joint at call time, so
        /// joint changes before a later call, such as a new bolt column count, change the derived
        /// edge distances.
        /// </summary>
        public IDesign CreateDesigner()
        {
            ColumnSplice.DesignInfo topDesignInfo = new ColumnSplice.DesignInfo(
               TopColumnInfo(), BoltInfo(), BeamHoleInfo(), PlateInfo(), PlateHoleInfo()
               );
            ColumnSplice.DesignInfo bottomDesignInfo = new ColumnSplice.DesignInfo(
                BottomColumnInfo(), BoltInfo(), BeamHoleInfo(), PlateInfo(), PlateHoleInfo()
                );

            ColumnSplice.FlangePlateCSFullDesign designer = new ColumnSplice.FlangePlateCSFullDesign(
           m_designLoads, m_designer, m_optimizer, m_designCode, topDesignInfo, bottomDesignInfo, OptimizableInfo());

            // Welds are assigned only for a plate welded at one side, matching the welded-side
            // branch in BeamHoleInfo.
            if (m_joint.WeldedAtOneSide)
            {
                designer.AssignWelds(FilletsWeldsInfo());
            }
            // The inner plate is added only when the joint asks for it, using the joint's inner
            // plate thickness and width.
            if (m_joint.IncludeInnerPlate)
            {
                designer.AssignInnerPlate(
                    m_joint.InnerPlateThickness,
                    m_joint.InnerPlateWidth
                    );
            }
            // Assigned with =, so this replaces any handler already set on the designer rather
            // than adding to it.
            designer.AfterOptimization = () =>
            {
                m_joint.FlangePlateThickness = designer.PlateThickness;
                m_joint.FlangePlateNrow = designer.BoltRows;
                m_joint.FlangePlateNcol = designer.BoltCols;
                m_joint.FlangePlateWeldSize = designer.WeldSize;
            };
            return designer;
        }
    }



    /// <summary>
    /// Beam counterpart of the flange-plate column splice builder. It uses a single beam
    /// description instead of top and bottom columns, passes the location index, and writes the
    /// same four optimized values back.
    /// </summary>
    class FlangePlateBSDesignerBuilder
    {
        int m_location;
        readonly DesignCodeAS m_designCode;
        readonly FlangePlateBeamSpliceSimpleJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersAS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MemberDesignLoadsMomentConnectionsAS m_designLoads;

        /// <summary>
        /// Same bolt data as the column splice version, typed for the beam splice namespace.
        /// </summary>
        BeamSplice.BoltInfo BoltInfo()
        {

            BeamSplice.BoltInfo info = new BeamSplice.BoltInfo(
                m_joint.Bolts,
                m_joint.Bolts.PitchOfThread,
                m_joint.FlangePlateSpaLongitudinal,
                m_joint.FlangePlateSpaTransversal,
                m_joint.FlangePlateSpaLongitudinalBetweenGroups,
                m_joint.FlangePlateSpaTransversalBetweenGroups,
                m_joint.Bolts.MinimumPretension
                );
            return info;
        }

        /// <summary>
        /// Same weld width rule: welded-side plate length less half the setback, used only when
        /// WeldedAtOneSide is set.
        /// </summary>
        BeamSplice.FilletWeldsInfo FilletsWeldsInfo()
        {
            double weldWidth = m_joint.FlangePlateLengthOnWeldedSide - m_joint.Setback / 2;
            BeamSplice.FilletWeldsInfo info = new BeamSplice.FilletWeldsInfo(
                    m_joint.FlangePlateWeld,
                    m_joint.WeldsArrangeF,
                    weldWidth,
                    m_joint.FlangePlateWidth
                );
            return info;
        }

        /// <summary>
        /// Plate-side edge distances come straight from the joint fields.
        /// </summary>
        BeamSplice.HoleInfo PlateHoleInfo()
        {
            BeamSplice.HoleInfo info = new BeamSplice.HoleInfo(
                m_joint.FlangePlateLeTransversal,
                m_joint.FlangePlateLeLongitudinal,
                m_joint.FlangePlateVertSlot,
                m_joint.FlangePlateHoleType);
            return info;
        }


        /// <summary>
        /// Same transSpace and longitudinal rules as the column splice, but the transverse edge
        /// distance uses the beam's MinFlangeWidth from a freshly built BeamInfo.
        /// </summary>
        BeamSplice.HoleInfo BeamHoleInfo()
        {
            double transSpace;
            if (m_joint.FlangePlateNcol > 2)
            {
                transSpace = (m_joint.FlangePlateNcol / 2 - 1) * 2 * m_joint.FlangePlateSpaTransversal + m_joint.FlangePlateSpaTransversalBetweenGroups;
            }
            else
            {
                transSpace = m_joint.FlangePlateSpaTransversal;
            }

            double leTransversal = (BeamInfo().MinFlangeWidth - transSpace) / 2;

            double leLongitudinal;
            if (m_joint.WeldedAtOneSide)
            {
                leLongitudinal = m_joint.FlangePlateBoltGroupDistanceToCenter - m_joint.Setback / 2.0;
            }
            else
            {
                leLongitudinal = (m_joint.FlangePlateSpaLongitudinalBetweenGroups - m_joint.Setback) / 2.0;
            }
            BeamSplice.HoleInfo info = new BeamSplice.HoleInfo(
            leTransversal,
            leLongitudinal,
            m_joint.MemberVertSlot,
            m_joint.MemberHoleType);
            return info;
        }

        /// <summary>
        /// Translates the beam section into dimension and property objects for the two handled
        /// shapes. Any other shape falls through to the parameterless BeamInfo created first.
        /// Reinforcement is never flagged.
        /// </summary>
        BeamSplice.BeamInfo BeamInfo()
        {
            bool isReinfocementAdded = false;
            BeamSplice.BeamInfo info = new BeamSplice.BeamInfo();
            if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                SteelFrameConnectionElements.Design.SectionIInfo sectionInfo = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                AS4100_1998.Design.BeamDimensionsInfo dim = new BeamDimensionsInfo(
                    sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot,
                    sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                AS4100_1998.Design.BeamPropertiesInfo prop = new BeamPropertiesInfo(
                    ConnectionDesignFramework.Database.SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.Zxx);

                info = new BeamSplice.BeamInfo(m_joint.BeamMaterial, dim, prop, isReinfocementAdded, m_joint.Setback);

            }
            else if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
            {
                // A rectangular hollow section is treated as symmetric: bf, tf, k and tw are each
                // repeated for both positions, and T is d less 2k. For example, d 200 and k 15
                // give T = 170.
                AS4100_1998.Design.BeamDimensionsInfo dim = new BeamDimensionsInfo(
                    m_joint.BeamSection.d,
                    m_joint.BeamSection.bf,
                    m_joint.BeamSection.bf,
                    m_joint.BeamSection.tf,
                    m_joint.BeamSection.tf,
                    m_joint.BeamSection.k,
                    m_joint.BeamSection.k,
                    m_joint.BeamSection.tw,
                    m_joint.BeamSection.tw,
                    m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // Sxx fills both the top and bottom section modulus slots, since the section is
                // symmetric.
                AS4100_1998.Design.BeamPropertiesInfo prop = new BeamPropertiesInfo(
                    ConnectionDesignFramework.Database.SectionShapes.HSS_RECT,
                    m_joint.BeamSection.Area,
                    m_joint.BeamSection.Ixx,
                    m_joint.BeamSection.Sxx,
                    m_joint.BeamSection.Sxx,
                    m_joint.BeamSection.Zxx);
                // The setback is carried into the beam description here.
                info = new BeamSplice.BeamInfo(m_joint.BeamMaterial, dim, prop, isReinfocementAdded, m_joint.Setback);
            }
            return info;
        }

        /// <summary>
        /// Plate width, TopPlateHalfLength, material and plate type describe the splice plate for
        /// the beam.
        /// </summary>
        BeamSplice.PlateInfo TopPlateInfo()
        {
            BeamSplice.PlateInfo info = new BeamSplice.PlateInfo(
                m_joint.FlangePlateWidth,
                m_joint.TopPlateHalfLength,
                m_joint.FlangePlateMaterial,
                m_joint.FlangePlateType);
            return info;
        }

        /// <summary>
        /// Current plate thickness, weld size, bolt rows and bolt columns seed the optimizer and
        /// are overwritten by AfterOptimization.
        /// </summary>
        BeamSplice.OptimizableDesignInfo OptimizableInfo()
        {
            BeamSplice.OptimizableDesignInfo info = new BeamSplice.OptimizableDesignInfo(
                    m_joint.FlangePlateThickness,
                    m_joint.FlangePlateWeldSize,
                    m_joint.FlangePlateNrow,
                    m_joint.FlangePlateNcol
                );
            return info;
        }

        public FlangePlateBSDesignerBuilder(
            FlangePlateBeamSpliceSimpleJoint joint,
            MemberDesignLoadsMomentConnectionsAS designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCode,
            DesignParametersAS designParameters,
            int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Each helper is called once here, and BeamHoleInfo builds its own BeamInfo internally.
        /// The beam description is therefore created twice from the same joint data.
        /// </summary>
        public IDesign CreateDesigner()
        {
            BeamSplice.FlangePlateBeamSpliceDesign designer = new BeamSplice.FlangePlateBeamSpliceDesign(
            m_designLoads, m_designer, m_optimizer, m_designCode, BeamInfo(), BoltInfo(), BeamHoleInfo(), TopPlateInfo(), PlateHoleInfo(),
            OptimizableInfo(), m_location);

            if (m_joint.WeldedAtOneSide)
            {
                designer.AssignWelds(FilletsWeldsInfo());
            }
            if (m_joint.IncludeInnerPlate)
            {
                designer.AssignInnerPlate(
                    m_joint.InnerPlateThickness,
                    m_joint.InnerPlateWidth
                    );
            }
            // Replaces any existing handler. It copies the optimized plate thickness, bolt rows,
            // bolt columns and weld size into the joint, so later builder calls derive edge
            // distances from the new layout.
            designer.AfterOptimization = () =>
            {
                m_joint.FlangePlateThickness = designer.PlateThickness;
                m_joint.FlangePlateNrow = designer.BoltRows;
                m_joint.FlangePlateNcol = designer.BoltCols;
                m_joint.FlangePlateWeldSize = designer.WeldSize;
            };

            return designer;
        }
    }
}
